/*
 * Describes a form's static content in the shape XmlSerializer reads it: header and footer text
 * items, plus figures made of rectangles, lines and check boxes. The separate XmlRoot subclasses
 * let one model load from differently named root elements. Attribute defaults come from the
 * property initializers, which stay in effect when the attribute is absent. Each shape draws
 * itself in black on a WPF DrawingContext at its own coordinates, while a text item only builds
 * its FormattedText and leaves placing it to the caller.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Media;
using System.Xml.Serialization;

namespace daltebex.RPTX.Statements
{
    /// <summary>
    /// Text items of a form's static content (ReportItemsHeader / ReportItemsFooter elements).
    /// Items without a Name are fixed form text; named items are filled from the request element
    /// of the same name.
    /// </summary>
    public class ReportItems
    {
        /// <summary>
        /// With XmlElement and no wrapper, ReportItem elements sit directly under the root; the
        /// list starts empty, so a file with no items yields an empty list, not null.
        /// </summary>
        [XmlElement("ReportItem")]
        public List<ReportItem> ReportItemList { get; set; } = new List<ReportItem>();
    }

    [XmlRoot("ReportItemsHeader")]
    public class ReportItemsHeader : ReportItems { }

    [XmlRoot("ReportItemsFooter")]
    public class ReportItemsFooter : ReportItems { }

    /// <summary>
    /// One text placed at PointX/PointY (WPF units, 96 per inch).
    /// </summary>
    public class ReportItem
    {
        [XmlAttribute] public string Name { get; set; }
        [XmlAttribute] public string Text { get; set; }
        [XmlAttribute] public double PointX { get; set; }
        [XmlAttribute] public double PointY { get; set; }
        /// <summary>
        /// Items that omit FontSize are drawn at 9.
        /// </summary>
        [XmlAttribute] public double FontSize { get; set; } = 9;
        /// <summary>
        /// Only "Bold", in any letter case, gives bold text; any other value or no value gives
        /// normal weight.
        /// </summary>
        [XmlAttribute] public string FWeight { get; set; }
        [XmlAttribute] public TextAlignment TextAlignment { get; set; } = TextAlignment.Left;
        /// <summary>
        /// AddText does not apply these two flags.
        /// </summary>
        [XmlAttribute] public bool IsVertical { get; set; }
        [XmlAttribute] public bool IsMirrored { get; set; }

        /// <summary>
        /// Builds the text in Arial, black, left to right, with invariant culture; a null Text
        /// becomes an empty string rather than failing.
        /// </summary>
        public FormattedText AddText()
        {
            var text = new FormattedText(Text ?? string.Empty, CultureInfo.InvariantCulture, FlowDirection.LeftToRight,
                new Typeface(new FontFamily("Arial"), FontStyles.Normal,
                    string.Equals(FWeight, "Bold", StringComparison.OrdinalIgnoreCase) ? FontWeights.Bold : FontWeights.Normal,
                    FontStretches.Normal),
                FontSize, Brushes.Black);
            // With no MaxTextWidth set, Center and Right align against the drawing point, so that
            // point becomes the text's centre or its right end.
            text.TextAlignment = TextAlignment;
            return text;
        }
    }

    /// <summary>
    /// Shapes of a form's static content (HeaderFigures / FooterFigures elements). Figures with a
    /// Membership are drawn only by the code that owns that membership.
    /// </summary>
    public class Figures
    {
        /// <summary>
        /// Each collection starts empty, so a figures element that lacks Rectangles, Lines or
        /// CheckBoxes still draws without null checks.
        /// </summary>
        public Rectangles Rectangles { get; set; } = new Rectangles();
        public Lines Lines { get; set; } = new Lines();
        public CheckBoxes CheckBoxes { get; set; } = new CheckBoxes();
    }

    [XmlRoot("HeaderFigures")]
    public class HeaderFigures : Figures { }

    [XmlRoot("FooterFigures")]
    public class FooterFigures : Figures { }

    public class Rectangles
    {
        [XmlElement("Rectangle")]
        public List<XpsRectangle> AllRectangles { get; set; } = new List<XpsRectangle>();
    }

    public class Lines
    {
        [XmlElement("Line")]
        public List<Line> AllLines { get; set; } = new List<Line>();
    }

    public class CheckBoxes
    {
        [XmlElement("CheckBox")]
        public List<XpsCheckBox> AllCheckBoxes { get; set; } = new List<XpsCheckBox>();
    }

    public class XpsRectangle
    {
        [XmlAttribute] public string Membership { get; set; }
        [XmlAttribute] public double X { get; set; }
        [XmlAttribute] public double Y { get; set; }
        [XmlAttribute] public double Width { get; set; }
        [XmlAttribute] public double Height { get; set; }
        [XmlAttribute] public double Thickness { get; set; } = 1;
        [XmlAttribute] public bool Filled { get; set; }

        public void Draw(DrawingContext context)
        {
            // Filled rectangles get a black fill inside the same black outline; a null brush draws
            // the outline alone. For example, X=10, Width=100 spans 10 to 110, and the pen
            // straddles that edge by half its thickness.
            context.DrawRectangle(Filled ? Brushes.Black : null, new Pen(Brushes.Black, Thickness), new Rect(X, Y, Width, Height));
        }
    }

    public class Line
    {
        [XmlAttribute] public string Membership { get; set; }
        [XmlAttribute] public double X1 { get; set; }
        [XmlAttribute] public double Y1 { get; set; }
        [XmlAttribute] public double X2 { get; set; }
        [XmlAttribute] public double Y2 { get; set; }
        [XmlAttribute] public double Thickness { get; set; } = 1;

        public void Draw(DrawingContext context)
        {
            // The line runs from (X1,Y1) to (X2,Y2) with the given thickness, which is 1 when the
            // attribute is absent.
            context.DrawLine(new Pen(Brushes.Black, Thickness), new Point(X1, Y1), new Point(X2, Y2));
        }
    }

    /// <summary>
    /// A box that is crossed when Value is true; Value is set from the request element named Name.
    /// </summary>
    public class XpsCheckBox
    {
        [XmlAttribute] public string Name { get; set; }
        [XmlAttribute] public string Membership { get; set; }
        [XmlAttribute] public double X { get; set; }
        [XmlAttribute] public double Y { get; set; }
        /// <summary>
        /// Boxes that omit Size are 10 units square.
        /// </summary>
        [XmlAttribute] public double Size { get; set; } = 10;
        [XmlAttribute] public bool Value { get; set; }

        public void Draw(DrawingContext context)
        {
            var pen = new Pen(Brushes.Black, 1);
            context.DrawRectangle(null, pen, new Rect(X, Y, Size, Size));
            // An unchecked box draws only its square.
            if (!Value)
                return;
            // The cross joins opposite corners: X=50, Y=60, Size=10 gives lines (50,60)-(60,70)
            // and (60,60)-(50,70).
            context.DrawLine(pen, new Point(X, Y), new Point(X + Size, Y + Size));
            context.DrawLine(pen, new Point(X + Size, Y), new Point(X, Y + Size));
        }
    }
}
