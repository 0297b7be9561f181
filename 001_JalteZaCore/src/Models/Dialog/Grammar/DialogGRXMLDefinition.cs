/*
 * Object model for a speech grammar that XmlSerializer maps to and from XML text. OneOfItems and
 * Item each hold an ordered array of rule parts, and the XML element name of each part selects its
 * concrete class. Tag holds its element's text. GrammarObjectModelUtilities forces voice mode and
 * version 1.0 on a Grammar, serializes it through NonXsiTextWriter, and parses text back into a
 * Grammar.
 */
using System;

using System.Xml.Serialization;
using System.IO;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Models.Dialog.Grammar
{
	public class OneOfItems: IRulePart
	{
		private IRulePart[] ruleParts;
		public OneOfItems()
		{
		}
		/// <summary>
		/// The element names let XmlSerializer pick the class to create on read, and pick the
		/// element to write from each part's runtime type. The setter copies the parts into a typed
		/// array, so an element that is not an IRulePart makes the copy throw. The getter returns
		/// the stored array itself.
		/// </summary>
		[XmlElement("one-of", typeof(OneOfItems))]
		[XmlElement("tag", typeof(Tag))]
		[XmlElement("ruleref", typeof(RuleRef))]
		[XmlElement("item", typeof(Item))]
		[XmlElement("token", typeof(Token))]
		public object[] RuleParts
		{
			get
			{
				return ruleParts;
			}
			set
			{
				if (value == null)
				{
					ruleParts = null;
				}
				else
				{
					IRulePart[] newRuleParts = new IRulePart[value.Length];
					value.CopyTo(newRuleParts,0);
					ruleParts = newRuleParts;
				}
			}
		}

		/// <summary>
		/// A RuleRef is first wrapped in a new Item, so this list never holds a bare rule
		/// reference. Each append builds an array one longer: for example, three parts become a
		/// four-slot copy with the new part at index 3.
		/// </summary>
		public void AddRulePart(IRulePart rulePart)
		{
			if (rulePart is RuleRef)
			{
				Item item = new Item();
				item.AddRulePart(rulePart);
				rulePart = item;
			}
			if (ruleParts ==null)
				ruleParts = new IRulePart[] {rulePart};
			else
			{
				IRulePart[] temp = new IRulePart[ruleParts.Length +1];
				ruleParts.CopyTo(temp,0);
				temp[ruleParts.Length]=rulePart;
				ruleParts = temp;
			}
		}

		/// <summary>
		/// Goes through AddRulePart so that the RuleRef wrapping applies to each part; passing a
		/// null array throws in the foreach.
		/// </summary>
		public void AddRuleParts(IRulePart[] ruleParts)
		{
			foreach (IRulePart part in ruleParts)
			{
				AddRulePart(part);
			}
		}
	}

	public class Item : IRulePart
	{
		/// <summary>
		/// Zero means unset: the string getters return null for it, so the serializer omits the
		/// attribute.
		/// </summary>
		private float weight ;
		private string repeat ;
		private float repeatProb;
		private IRulePart[] parts;
		
		//default constructor
		public Item()
		{
		}

		public Item(string token)
		{
			AddRulePart(new Token(token));
		}

		public Item(string token, string repeatString)
		{
			AddRulePart(new Token(token));
			repeat = repeatString;
		}

		[XmlAttribute("weight")]
		public string Weight
		{
			get 
			{
				if (weight == 0)
					return null;
				else
					return weight.ToString();
			}
			set 
			{
				// Parses with the current culture; a non-numeric string throws FormatException.
				weight = Single.Parse(value);
			}
		}

		public void SetWeight(float value)
		{
			weight = value;
		}

		[XmlAttribute("repeat")]
		public string Repeat
		{
			get 
			{
				return repeat;
			}
			set 
			{
				repeat = value;
			}
		}

		[XmlAttribute("repeat-prob")]
		public string RepeatProb
		{
			get 
			{
				if (repeatProb == 0)
					return null;
				else
					return repeatProb.ToString();
			}
			set 
			{
				repeatProb = Single.Parse(value);
			}
		}

		public void SetRepeatProb(float value)
		{
			repeatProb = value;
		}

		[XmlElement("token", typeof(Token))]
		[XmlElement("one-of", typeof(OneOfItems))]
		[XmlElement("item", typeof(Item))]
		[XmlElement("ruleref", typeof(RuleRef))]
		[XmlElement("tag", typeof(Tag))]
		public object[] Parts
		{
			get
			{
				return parts;
			}
			set
			{
				if (value == null)
				{
					parts = null;
				}
				else
				{
					IRulePart[] partsTemp = new IRulePart[value.Length];
					value.CopyTo(partsTemp,0);
					parts = partsTemp;
				}
			}
		}

		/// <summary>
		/// Uses the same append-by-copy as OneOfItems, but does not wrap rule references.
		/// </summary>
		public void AddRulePart(IRulePart rulePart)
		{
			if (parts == null)
				parts = new IRulePart[] {rulePart};
			else
			{
				IRulePart[] temp = new IRulePart[parts.Length +1];
				parts.CopyTo(temp,0);
				temp[parts.Length]=rulePart;
				parts = temp;
			}
		}
	}

	//**********Tag Class********
	public class Tag :IRulePart
	{
		private string tagData;
		
		//default constructor
		public Tag()
		{
		}

		public Tag(string tagData)
		{
			this.tagData = tagData;
		}

		[XmlText]
		public string TagData
		{
			get
			{
				return tagData;
			}
			set
			{
				tagData = value;
			}
		}
	}
	public class GrammarObjectModelUtilities
	{
		private GrammarObjectModelUtilities()
		{
		}
	

		/// <summary>
		/// Mode and Version are written onto the caller's own grammar object before it is
		/// serialized.
		/// </summary>
		public static string GetGRXMLTextFromGOM(Grammar grammar)
		{
			//make us voice, this is readonly, so assure it
			grammar.Mode = GrammarMode.voice;
			grammar.Version = "1.0";//from w3

			//now serialize to xml text
			StringWriter stringWriter = new StringWriter();
			try
			{
				XmlSerializer grammarSerializer = new XmlSerializer(typeof(Grammar));
				grammarSerializer.Serialize(new NonXsiTextWriter(stringWriter),grammar);
				return stringWriter.ToString();
			}
			finally
			{
				stringWriter.Close();
			}
		}
	
		/// <summary>
		/// Malformed text, or a root element the serializer does not expect, throws
		/// InvalidOperationException; the reader is closed either way.
		/// </summary>
		public static Grammar GetGOMFromGRXMLText(string xml)
		{
			StringReader stringReader = new StringReader(xml);
			try
			{
				XmlSerializer grammarSerializer = new XmlSerializer(typeof(Grammar));
				return grammarSerializer.Deserialize(stringReader) as Grammar;
			}
			finally
			{
				stringReader.Close();
			}
		}
	}
}
