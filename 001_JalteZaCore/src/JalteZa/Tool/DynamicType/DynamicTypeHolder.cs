/*
 * Keeps the current dynamic type definition, its file name, its project and the last save time in
 * static fields. Every caller in the process reads and writes the same shared values.
 */
using System;
using JalteZa.Core;
using JalteZa.Core.Models.Virtuoso;

namespace JalteZa.Tool.DynamicType
{
	/// <summary>
	/// holds the current dynamic type definition, its file name and project.
	/// </summary>
	public class DynamicTypeHolder
	{
		/// <summary>
		/// Each field starts null and changes only through its property's setter, which stores the
		/// value without any check.
		/// </summary>
		static IDynamicTypeDefinition current;
		static string fileName;
		static VirtuosoProject virtuosoLibrary;
		private static DateTime? lastSave = null;

		public static IDynamicTypeDefinition CurrentDataType
		{
			set { current = value; }
			get { return current; }
		}

		public static string FileName
		{
			set { fileName = value; }
			get { return fileName; }
		}
        
        public static VirtuosoProject VirtuosoLibrary
        {
            set {
                virtuosoLibrary = value; 
            }
            get { return virtuosoLibrary; }
        }                   
    
        public static DateTime? LastSave
        {
            get { return lastSave; }
            set { lastSave = value; }
        }
    }
}
