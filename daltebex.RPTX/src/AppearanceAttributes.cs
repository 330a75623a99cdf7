/*
 * Holds optional styling for a report element (alignments, text and background colors, font,
 * border width, color and lines) and moves it to and from an "Appearance" child element in the
 * report XML. GetAdditionalAttributes builds an instance from a parent node's Appearance child, or
 * returns null when there is none. SaveToXml writes that child back, but only for alignments,
 * colors and the font field. MergeAttributes layers two instances field by field: each field comes
 * from the primary unless the primary holds the unset marker (Undefined, Color.Empty, null), and
 * then the secondary's value is used.
 */
using System;
using System.Globalization;
using System.Xml;
using System.Drawing;

namespace daltebex.RPTX
{
	/// <summary>
	/// Provides additional configuration
	/// values for most elements.
	/// </summary>
	public class AppearanceAttributes
	{
		/// <summary>
		/// HAlignment.Undefined and VAlignment.Undefined count as unset in SaveToXml and
		/// MergeAttributes.
		/// </summary>
		public HAlignment HorizontalAlignment;
		public VAlignment VerticalAlignment;

		/// <summary>
		/// BorderLines.Undefined marks the value as unset, so MergeAttributes takes the secondary's
		/// value instead.
		/// </summary>
		private BorderLines _borderLines = BorderLines.Undefined;


		public BorderLines BorderLines
		{
			get { return _borderLines; }
			set { _borderLines = value; }
		}

		/// <summary>
		/// Color.Empty means unset. SaveToXml skips it, and MergeAttributes falls back to the
		/// secondary color.
		/// </summary>
		public Color Color = Color.Empty;
		public Color BackgroundColor = Color.Empty;

		/// <summary>
		/// Stays null until it is assigned or first read through Font. SaveToXml and
		/// MergeAttributes test this field rather than the property.
		/// </summary>
		private Font font;

		public Font Font
		{
			get
			{
				// The default 8-point generic sans-serif font is stored in the field. After any
				// read of Font it is therefore saved and merged exactly like an explicitly set
				// font.
				if(font == null)
				{
					font = new Font(FontFamily.GenericSansSerif, 8);
				}
				return font;
			}
			set
			{
				font = value;
			}
		}

		private const string TagHAlignment = "hAlignment";
		private const string TagVAlignment = "vAlignment";
		private const string TagColor      = "color";
		private const string TagBgColor     = "bgcolor";
		private const string TagFontSize    = "fontSize";

		/// <summary>
		/// Null means unset, and MergeAttributes uses HasValue to choose between primary and
		/// secondary.
		/// </summary>
		private float? _borderWidth;

		public float? BorderWidth
		{   
			get { return _borderWidth; }
			set { _borderWidth = value; }  
		}

		private Color? _borderColor;

		public Color? BorderColor
		{   
			get { return _borderColor; }
			set { _borderColor = value; }  
		}

		/// <summary>
		/// Returns null when ParentNode has no Appearance child, so callers must handle null rather
		/// than an empty instance. Otherwise the result has only the values found in the XML set.
		/// </summary>
		internal static AppearanceAttributes GetAdditionalAttributes(XmlNode ParentNode)
		{
			AppearanceAttributes result = null;
			XmlNode AppearanceNode = ParentNode["Appearance"];

			if(AppearanceNode!=null)
			{
				result = new AppearanceAttributes();

				XmlNode RegularNode = AppearanceNode["Font"];
				if(RegularNode != null)
				{
					XmlAttributeCollection AttributeCollection = RegularNode.Attributes;
					// The Font child needs all three attributes: FontStyle, Size and FamilyName.
					// FontStyle is parsed by enum name, for example "Bold, Italic", which is the
					// form Style.ToString writes in SaveToXml.
					FontStyle style = (FontStyle)Enum.Parse(typeof(FontStyle), AttributeCollection["FontStyle"].Value);
					float size = Helper.ParseString(AttributeCollection["Size"].Value);
					result.font = new Font(AttributeCollection["FamilyName"].Value,size, style);
				}
				XmlAttributeCollection CollectionNode = AppearanceNode.Attributes;
				// With no attributes on the Appearance element, the result carries only the font
				// read above.
				if(CollectionNode.Count==0)
					return result;

				XmlAttribute AttrNode;
				AttrNode = CollectionNode[TagHAlignment];
				if(AttrNode!=null)
				{
					// Enum.Parse throws on a name the enum does not define, so one bad value stops
					// the whole read.
					result.HorizontalAlignment = (HAlignment)Enum.Parse(typeof(HAlignment), AttrNode.Value);
				}

				AttrNode = CollectionNode[TagVAlignment];
				if(AttrNode!=null)
				{
					result.VerticalAlignment = (VAlignment)Enum.Parse(typeof(VAlignment), AttrNode.Value);
				}
				
				AttrNode = CollectionNode[TagColor];
				if(AttrNode!=null)
				{
					string aValue = AttrNode.Value;
					// Known color names are read by name; other values are read as the hex ARGB
					// that Color.Name writes for non-named colors, and anything else is ignored.
					if (Enum.IsDefined(typeof(KnownColor), aValue))
					{
					result.Color = Color.FromName(AttrNode.Value);
				}
					else
					{
						int argb;
						// HexNumber parsing into an int takes up to eight hex digits as a signed
						// value. For example "ff336699" gives alpha 0xFF, red 0x33, green 0x66 and
						// blue 0x99.
						if (int.TryParse(aValue, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out argb))
							result.Color = Color.FromArgb(argb);
					}
				}

				AttrNode = CollectionNode[TagBgColor];
				if(AttrNode!=null)
				{
					string aValue = AttrNode.Value;
					// Background color uses the same rule: a known color name first, then hex
					// ARGB, otherwise the value is left as Color.Empty.
					if( Enum.IsDefined(typeof( KnownColor ), aValue ) )
					{
					result.BackgroundColor = Color.FromName(AttrNode.Value);
				}
					else
					{
						int argb;
						if (int.TryParse(aValue, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out argb))
							result.BackgroundColor = Color.FromArgb(argb);
					}
			}  
			}
			return result;
		}
		
		internal void SaveToXml(XmlElement parentNode)
		{
			if(HorizontalAlignment != HAlignment.Undefined ||
				VerticalAlignment != VAlignment.Undefined ||
				Color != Color.Empty ||
				BackgroundColor != Color.Empty ||
				font != null)
			{
				XmlElement AppearanceElement = parentNode.OwnerDocument.CreateElement("Appearance");
				parentNode.AppendChild(AppearanceElement);

				if(HorizontalAlignment!=HAlignment.Undefined)
				{
					AppearanceElement.SetAttribute(TagHAlignment,HorizontalAlignment.ToString());
				}
				
				if(VerticalAlignment!=VAlignment.Undefined)
				{
					AppearanceElement.SetAttribute(TagVAlignment,VerticalAlignment.ToString());
				}

				if(Color!=Color.Empty)
				{
					AppearanceElement.SetAttribute(TagColor,Color.Name);
				}
				
				if(BackgroundColor!=Color.Empty)
				{
					AppearanceElement.SetAttribute(TagBgColor,BackgroundColor.Name);
				}

				if(font!=null)
				{
					XmlElement FontElement = AppearanceElement.OwnerDocument.CreateElement("Font");
					AppearanceElement.AppendChild(FontElement);
					FontElement.SetAttribute("FamilyName",font.FontFamily.Name);  
					// Size is written in points using the current culture's number format and read
					// back through Helper.ParseString.
					FontElement.SetAttribute("Size",font.SizeInPoints.ToString());  
					FontElement.SetAttribute("FontStyle",font.Style.ToString());  
				}			

			}
		}


		/// <summary>
		/// When either argument is null, the other one is returned itself rather than a copy.
		/// Otherwise a new instance is built, but the font is shared by reference. Example: primary
		/// with Color Red and Undefined alignment plus secondary with Color Blue and Center
		/// alignment gives Red and Center.
		/// </summary>
		internal static AppearanceAttributes MergeAttributes(AppearanceAttributes primary, 
			AppearanceAttributes secondary)
		{
			if(primary == null)
				return secondary;

			if(secondary == null)
				return primary;

			AppearanceAttributes result = new AppearanceAttributes();

			//Merge colors
			if(primary.Color != Color.Empty)
			{
				result.Color = primary.Color;
			}
			else
			{
				result.Color = secondary.Color;
			}


			if(primary.BackgroundColor != Color.Empty)
			{
				result.BackgroundColor = primary.BackgroundColor;
			}
			else
			{
				result.BackgroundColor = secondary.BackgroundColor;
			}

			//Merge alignments
			if(primary.HorizontalAlignment != HAlignment.Undefined)
				result.HorizontalAlignment = primary.HorizontalAlignment;
			else
				result.HorizontalAlignment = secondary.HorizontalAlignment;

			if(primary.VerticalAlignment != VAlignment.Undefined)
				result.VerticalAlignment = primary.VerticalAlignment;
			else
				result.VerticalAlignment = secondary.VerticalAlignment;

			//Merge Font
			if(primary.font != null)
				result.font = primary.font;
			else
				result.font = secondary.font;

			if (primary.BorderWidth.HasValue)
				result.BorderWidth = primary.BorderWidth;
			else
				result.BorderWidth = secondary.BorderWidth;

			if (primary.BorderColor.HasValue)
				result.BorderColor = primary.BorderColor;
			else
				result.BorderColor = secondary.BorderColor;

			result.BorderLines = primary.BorderLines == BorderLines.Undefined
				? secondary.BorderLines
				: primary.BorderLines;


			return result;
		}

		/// <summary>
		/// True only when every flag of singleEnum is set in compositeEnum. Bold|Italic contains
		/// Bold, but Bold does not contain Bold|Italic, and FontStyle.Regular is 0, so it is
		/// contained in any value.
		/// </summary>
		internal static bool ContainsFontStyle(FontStyle compositeEnum, FontStyle singleEnum)
		{
			return((compositeEnum & singleEnum) == singleEnum);
		}

	}
}
