/*
 * Holds a diagram's display settings and stores them through a keyed object stream. These cover
 * link stroke and scaling, ten link colours, the background, the layout mode, tree options and
 * swimlane orientation. Each setting is a private field behind a property whose attributes give
 * the property sheet its category, order, editor and hide conditions. WriteToStream and
 * ReadFromStream must use matching keys. Keys read with a fallback let streams that lack them
 * still load, while the first group is read with none. LinkColors hands out the live array behind
 * the ten LinkNNColor properties.
 */
using JalteZa.Framework;
using System.ComponentModel;
using System.Drawing;
using JalteZa.Framework.Loader;
using JalteZa.Core.PropertySheets;
using System.Xml.Serialization;
using JalteZa.Core.Utilities.PropertySheets;

namespace JalteZa.Core
{
	#region  DiagramStyle  
	[PropertyPageJoin("General", "Diagram Style", "Tree Layout", "Free Form Layout")]
	public class DiagramStyle : IStorable
	{
		/// <summary>
		/// Backs UseToolPreferences and is stored under the key 'useDefaults', not under the
		/// property name.
		/// </summary>
		bool useDefaults = false;
		bool smallNodes = false;
		SwimlanesOrientation swimlanesOrientation = SwimlanesOrientation.Vertical;
		/// <summary>
		/// Has no initializer, so a new instance holds the enum's zero value, whereas reading a
		/// stream that lacks a 'layout' key yields FreeForm.
		/// </summary>
		DiagramStyleLayout layout;
		bool compactTreeLayout;
		bool expandedTreeNodes;

		StrokeStyle strokeStyle = StrokeStyle.RoundedLineWithJumpOvers;
		LinkAdjustingStyle scaleStyle = LinkAdjustingStyle.Scale;
		bool orthogonal = true;
		/// <summary>
		/// Exposed as StrokeCurvyness and stored as a single-precision value under 'curvyness'; 0.1
		/// is the value before any read or set.
		/// </summary>
		float curvyness = 0.1f;

		Color linkSelectedColor = Color.DarkRed;
		/// <summary>
		/// Ten slots, indices 0 to 9, matching the keys 'link01Color' to 'link10Color' and the
		/// properties Link01Color to Link10Color; the constructor fills every slot with DarkBlue.
		/// </summary>
		Color[] linkColors = new Color[10];

		Color diagramBackgroundColor = Color.White;

		public DiagramStyle()
		{
			for (int i = 0; i < linkColors.Length; i++)
				linkColors[i] = Color.DarkBlue;
		}

		/// <summary>
		/// Writes every field, with swimlanesOrientation as an enum; the boolean
		/// 'horizontalSwimlanes' key that ReadFromStream checks is never written here.
		/// </summary>
		public void WriteToStream(ObjectWriteStream stream)
		{
			stream.AddValue("strokeStyle", strokeStyle);
			stream.AddValue("scaleStyle", scaleStyle);
			stream.AddValue("orthogonal", orthogonal);
			stream.AddValue("curvyness", curvyness);

			stream.AddValue("linkSelectedColor", linkSelectedColor);
			stream.AddValue("link01Color", linkColors[0]);
			stream.AddValue("link02Color", linkColors[1]);
			stream.AddValue("link03Color", linkColors[2]);
			stream.AddValue("link04Color", linkColors[3]);
			stream.AddValue("link05Color", linkColors[4]);
			stream.AddValue("link06Color", linkColors[5]);
			stream.AddValue("link07Color", linkColors[6]);
			stream.AddValue("link08Color", linkColors[7]);
			stream.AddValue("link09Color", linkColors[8]);
			stream.AddValue("link10Color", linkColors[9]);
			stream.AddValue("smallNodes", smallNodes);
			stream.AddValue("diagramBackgroundColor", diagramBackgroundColor);
			stream.AddValue("useDefaults", useDefaults);
			stream.AddValue("swimlanesOrientation", swimlanesOrientation);
			stream.AddValue("layout", layout);
			stream.AddValue("compactTreeLayout", compactTreeLayout);

			stream.AddValue("expandedTreeNodes", expandedTreeNodes);

		}

		public void ReadFromStream(ObjectReadStream stream)
		{
			// The keys from here through 'smallNodes' are read without a fallback value, unlike
			// the group below.
			strokeStyle = stream.GetValue<StrokeStyle>("strokeStyle");
			scaleStyle = stream.GetValue<LinkAdjustingStyle>("scaleStyle");
			orthogonal = stream.GetBoolean("orthogonal");
			curvyness = stream.GetSingle("curvyness");

			linkSelectedColor = stream.GetValue<Color>("linkSelectedColor");
			linkColors[0] = stream.GetValue<Color>("link01Color");
			linkColors[1] = stream.GetValue<Color>("link02Color");
			linkColors[2] = stream.GetValue<Color>("link03Color");
			linkColors[3] = stream.GetValue<Color>("link04Color");
			linkColors[4] = stream.GetValue<Color>("link05Color");
			linkColors[5] = stream.GetValue<Color>("link06Color");
			linkColors[6] = stream.GetValue<Color>("link07Color");
			linkColors[7] = stream.GetValue<Color>("link08Color");
			linkColors[8] = stream.GetValue<Color>("link09Color");
			linkColors[9] = stream.GetValue<Color>("link10Color");
			smallNodes = stream.GetBoolean("smallNodes");

			// Read with fallbacks. A stream lacking these keys loads with a white background,
			// UseToolPreferences off, FreeForm layout and both tree options off.
			diagramBackgroundColor = stream.GetValue("diagramBackgroundColor", Color.White);
			useDefaults = stream.GetValue("useDefaults", false);
			layout = stream.GetValue("layout", DiagramStyleLayout.FreeForm);
			compactTreeLayout = stream.GetValue("compactTreeLayout", false);
			expandedTreeNodes = stream.GetValue("expandedTreeNodes", false);

			// When the boolean 'horizontalSwimlanes' is present it takes precedence, mapping true
			// to Horizontal and false to Vertical; otherwise 'swimlanesOrientation' is read,
			// defaulting to Vertical.
			if (stream.ContainsValue("horizontalSwimlanes"))
				swimlanesOrientation = stream.GetBoolean("horizontalSwimlanes") ? SwimlanesOrientation.Horizontal : SwimlanesOrientation.Vertical;
			else
				swimlanesOrientation = stream.GetValue("swimlanesOrientation", SwimlanesOrientation.Vertical);
		}

		/// <summary>
		/// Properties marked HideIfValueIs("UseToolPreferences", true) depend on this value;
		/// Layout, the two tree options and SwimlanesOrientation carry no such mark.
		/// </summary>
		[PropertyIndex(0)]
		[Category("Diagram Style")]
		public bool UseToolPreferences
		{
			set
			{
				useDefaults = value;
			}
			get
			{
				return useDefaults;
			}
		}

		[PropertyIndex(1)]
		[JalteZa.Core.Utilities.PropertySheets.HideIfValueIs("UseToolPreferences", true)]
		[Category("Diagram Style")]
		public Color DiagramBackgroundColor
		{
			set
			{
				diagramBackgroundColor = value;
			}
			get
			{
				return diagramBackgroundColor;
			}
		}

		/// <summary>
		/// Drives visibility through the HideIfValueIsNot marks: SmallNodes and Orthogonal are tied
		/// to FreeForm, and CompactTreeLayout and ExpandedTreeNodes to Tree.
		/// </summary>
		[PropertyIndex(2)]
		[Category("Diagram Style")]
		public DiagramStyleLayout Layout
		{
			set
			{
				layout = value;
			}
			get
			{
				return layout;
			}
		}
		/// <summary>
		/// Carries two conditions: it is shown only with FreeForm layout and with
		/// UseToolPreferences false.
		/// </summary>
		[JalteZa.Core.Utilities.PropertySheets.HideIfValueIsNot("Layout", DiagramStyleLayout.FreeForm)]
		[Category("Free Form Layout")]
		[JalteZa.Core.Utilities.PropertySheets.HideIfValueIs("UseToolPreferences", true)]
		public bool SmallNodes
		{
			set
			{
				smallNodes = value;
			}
			get
			{
				return smallNodes;
			}
		}

		/// <summary>
		/// Tied only to Tree layout, so UseToolPreferences does not affect it; the same holds for
		/// ExpandedTreeNodes.
		/// </summary>
		[JalteZa.Core.Utilities.PropertySheets.HideIfValueIsNot("Layout", DiagramStyleLayout.Tree)]
		[Category("Tree Layout")]
		public bool CompactTreeLayout
		{
			set
			{
				compactTreeLayout = value;
			}
			get
			{
				return compactTreeLayout;

			}
		}
		[JalteZa.Core.Utilities.PropertySheets.HideIfValueIsNot("Layout", DiagramStyleLayout.Tree)]
		[Category("Tree Layout")]
		public bool ExpandedTreeNodes
		{
			set
			{
				expandedTreeNodes = value;
			}
			get
			{
				return expandedTreeNodes;
			}
		}

		/// <summary>
		/// Edited through RadioButtonGroup, like ScaleStyle and SwimlanesOrientation.
		/// </summary>
		[PropertyEditor(typeof(JalteZa.Core.Utilities.PropertySheets.RadioButtonGroup))]
		[JalteZa.Core.Utilities.PropertySheets.HideIfValueIs("UseToolPreferences", true)]
		[Category("Link Style")]
		public StrokeStyle StrokeStyle
		{
			set
			{
				strokeStyle = value;
			}
			get
			{
				return strokeStyle;
			}
		}

		[PropertyEditor(typeof(JalteZa.Core.Utilities.PropertySheets.RadioButtonGroup))]
		[JalteZa.Core.Utilities.PropertySheets.HideIfValueIs("UseToolPreferences", true)]
		[Category("Link Style")]
		public LinkAdjustingStyle ScaleStyle
		{
			set
			{
				scaleStyle = value;
			}
			get
			{
				return scaleStyle;
			}
		}

		/// <summary>
		/// Defaults to true and, like SmallNodes, is hidden outside FreeForm layout.
		/// </summary>
		[JalteZa.Core.Utilities.PropertySheets.HideIfValueIsNot("Layout", DiagramStyleLayout.FreeForm)]
		[JalteZa.Core.Utilities.PropertySheets.HideIfValueIs("UseToolPreferences", true)]
		[Category("Link Style")]
		public bool Orthogonal
		{
			set
			{
				orthogonal = value;
			}
			get
			{
				return orthogonal;
			}
		}

		/// <summary>
		/// No range check is made; any float is stored and written to the stream as given.
		/// </summary>
		[JalteZa.Core.Utilities.PropertySheets.HideIfValueIs("UseToolPreferences", true)]
		[Category("Link Style")]
		public float StrokeCurvyness
		{
			set
			{
				curvyness = value;
			}
			get
			{
				return curvyness;
			}
		}

		[Category("Link Colors")]
		[JalteZa.Core.Utilities.PropertySheets.HideIfValueIs("UseToolPreferences", true)]
		public Color LinkSelectedColor
		{
			set
			{
				linkSelectedColor = value;
			}
			get
			{
				return linkSelectedColor;
			}
		}

		/// <summary>
		/// Hidden from the property sheet. It returns the backing array itself, so writing to its
		/// elements changes the same colours as Link01Color to Link10Color, and those changes are
		/// persisted.
		/// </summary>
		[Browsable(false)]
		public Color[] LinkColors
		{
			get
			{
				return linkColors;
			}
		}
		/// <summary>
		/// Each LinkNNColor property reads and writes slot NN minus one, so Link01Color is index 0
		/// and Link10Color is index 9.
		/// </summary>
		[Category("Link Colors")]
		[JalteZa.Core.Utilities.PropertySheets.HideIfValueIs("UseToolPreferences", true)]
		public Color Link01Color
		{
			set
			{
				linkColors[0] = value;
			}
			get
			{
				return linkColors[0];
			}
		}
		[Category("Link Colors")]
		[JalteZa.Core.Utilities.PropertySheets.HideIfValueIs("UseToolPreferences", true)]
		public Color Link02Color
		{
			set
			{
				linkColors[1] = value;
			}
			get
			{
				return linkColors[1];
			}
		}
		[Category("Link Colors")]
		[JalteZa.Core.Utilities.PropertySheets.HideIfValueIs("UseToolPreferences", true)]
		public Color Link03Color
		{
			set
			{
				linkColors[2] = value;
			}
			get
			{
				return linkColors[2];
			}
		}
		[Category("Link Colors")]
		[JalteZa.Core.Utilities.PropertySheets.HideIfValueIs("UseToolPreferences", true)]
		public Color Link04Color
		{
			set
			{
				linkColors[3] = value;
			}
			get
			{
				return linkColors[3];
			}
		}
		[Category("Link Colors")]
		[JalteZa.Core.Utilities.PropertySheets.HideIfValueIs("UseToolPreferences", true)]
		public Color Link05Color
		{
			set
			{
				linkColors[4] = value;
			}
			get
			{
				return linkColors[4];
			}
		}
		[Category("Link Colors")]
		[JalteZa.Core.Utilities.PropertySheets.HideIfValueIs("UseToolPreferences", true)]
		public Color Link06Color
		{
			set
			{
				linkColors[5] = value;
			}
			get
			{
				return linkColors[5];
			}
		}
		[Category("Link Colors")]
		[JalteZa.Core.Utilities.PropertySheets.HideIfValueIs("UseToolPreferences", true)]
		public Color Link07Color
		{
			set
			{
				linkColors[6] = value;
			}
			get
			{
				return linkColors[6];
			}
		}
		[Category("Link Colors")]
		[JalteZa.Core.Utilities.PropertySheets.HideIfValueIs("UseToolPreferences", true)]
		public Color Link08Color
		{
			set
			{
				linkColors[7] = value;
			}
			get
			{
				return linkColors[7];
			}
		}
		[Category("Link Colors")]
		[JalteZa.Core.Utilities.PropertySheets.HideIfValueIs("UseToolPreferences", true)]
		public Color Link09Color
		{
			set
			{
				linkColors[8] = value;
			}
			get
			{
				return linkColors[8];
			}
		}
		[Category("Link Colors")]
		[JalteZa.Core.Utilities.PropertySheets.HideIfValueIs("UseToolPreferences", true)]
		public Color Link10Color
		{
			set
			{
				linkColors[9] = value;
			}
			get
			{
				return linkColors[9];
			}
		}

		/// <summary>
		/// Shares PropertyIndex 0 with UseToolPreferences but sits in the 'Swimlane Style'
		/// category.
		/// </summary>
		[PropertyIndex(0)]
		[PropertyEditor(typeof(JalteZa.Core.Utilities.PropertySheets.RadioButtonGroup))]
		[Category("Swimlane Style")]
		public SwimlanesOrientation SwimlanesOrientation
		{
			set
			{
				swimlanesOrientation = value;
			}
			get
			{
				return swimlanesOrientation;
			}
		}
	}
	#endregion
}
