/*
 * Serializable record pairing an original text with its translation and a flag that excludes it
 * from translation. Constructors that take no translation leave the flag true.
 */
using System;

namespace JalteZa.Framework.Translation
{
   /// <summary>
   /// Metadata object that represents translation entry
   /// </summary>
   [Serializable()]
   public class TranslationEntry
   {
      public TranslationEntry()
      {
         original = string.Empty;
         val = string.Empty;
         ignore = true;
      }
      public TranslationEntry(string from) 
      {
         // Value and Ignore keep their field initializers here, so Value is empty and Ignore is
         // true.
         original = from;
      }
      public TranslationEntry(string from, string translation) : this (from)
      {
         val = translation;
         // Supplying a translation marks the entry as translated, with Ignore set to false.
         ignore = false;
      }
      public TranslationEntry(string from, string translation, bool ignoring) : this (from,translation)
      {
         // Runs after the two-argument constructor, so the given flag overrides its false.
         ignore = ignoring;
      }
      /// <summary>
      /// original text
      /// </summary>
      private string original = string.Empty;
      public string Original
      { 
         get { return original; } 
         set { original= value; }
      }

      /// <summary>
      /// Translated text
      /// </summary>
      private string val = string.Empty;
      public string Value 
      {
         get { return val; }
         set { val=value; }
      }

      /// <summary>
      /// Do not translate 
      /// </summary>
      private bool ignore = true;
      public bool Ignore 
      {
         get { return ignore; }
         set { ignore = value; }
      }
   }
}
