/*
 * Describes one property or field found by reflection, and reads or writes it on an instance
 * through PropertyInfo or FieldInfo, as chosen by IsProperty. Instances compare by Name, so arrays
 * of them can be sorted.
 */
namespace JalteZa.Core.Data
{
	using System;

	public class PropertyOrVariableInfo : IComparable
	{
		public String Name;
		public Type DataType;
		public Boolean IsProperty;
		public Boolean CanWrite = true;
		public System.Reflection.MemberInfo Target;

		public Object GetValue(Object target)
		{
			if (this.IsProperty)
			{
				System.Reflection.PropertyInfo propInfo = (System.Reflection.PropertyInfo)Target;
				// GetGetMethod() with no arguments finds only a public getter.
				return propInfo.GetGetMethod().Invoke(target, null);
			}
			else
			{
				System.Reflection.FieldInfo fieldInfo = (System.Reflection.FieldInfo)Target;
				return fieldInfo.GetValue(target);
			}
		}

		public void SetValue(Object target, Object value)
		{
			if (this.IsProperty)
			{
				System.Reflection.PropertyInfo propInfo = (System.Reflection.PropertyInfo)Target;
				propInfo.GetSetMethod().Invoke(target, new Object[] { value });
			}
			else
			{
				System.Reflection.FieldInfo fieldInfo = (System.Reflection.FieldInfo)Target;
				fieldInfo.SetValue(target, value);
			}
		}


		/// <summary>
		/// An object of any other type compares as equal, giving 0.
		/// </summary>
		public int CompareTo(object obj)
		{
			if (obj is PropertyOrVariableInfo)
				return Name.CompareTo((obj as PropertyOrVariableInfo).Name);
			return 0;
		}
	}
}
