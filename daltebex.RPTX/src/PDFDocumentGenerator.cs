/*
 * Defines event arguments that carry an error message, and a Margin type that holds four float
 * edge widths and can be written to or read from an XmlNode as a "Margin" element.
 */
using System;
using System.Xml;
using System.Windows;
using PdfSharp.Pdf;
using daltebex.Helpers.Data;
using daltebex.DABOX;
using daltebex.CommonX;
using System.Drawing.Imaging;
using daltebex.UtilX;

namespace daltebex.RPTX
{
	/// <summary>
	/// ErrorMessage is an empty string unless the message constructor sets it, and it cannot be
	/// changed afterwards.
	/// </summary>
	public class PDFDocumentGeneratorEventArgs:System.EventArgs
	{
		private string _ErrorMessage = string.Empty;
		public PDFDocumentGeneratorEventArgs()
			: base()
		{
		}
		public PDFDocumentGeneratorEventArgs(string errorMessage) 
		{
			_ErrorMessage = errorMessage;
		}
		public string ErrorMessage
		{
			get { return _ErrorMessage; }
		}
	}

    public class Margin
    {
        public float Left;
        public float Top;
        public float Right;
        public float Bottom;
        internal static string XMLNodeName = "Margin";
        /// <summary>
        /// Write-only shortcut that sets all four edges to one value; the one-argument constructor
        /// uses it.
        /// </summary>
        public float All
        {
            set
            {
                Left = value;
                Top = value;
                Right = value;
                Bottom = value;
            }
        }

        public Margin()
        { }

        public Margin(float all)
        {
            All = all;
        }
        public Margin(float left, float top, float right, float bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }
        /// <summary>
        /// Appends a new Margin element to parentNode. The node must belong to a document, because
        /// an XmlDocument passed itself has no OwnerDocument. Values are written with
        /// float.ToString() in the current culture, so 1.5 may be written as "1,5".
        /// </summary>
        internal void SaveToXml(System.Xml.XmlNode parentNode)
        {
            XmlElement nodeElement = parentNode.OwnerDocument.CreateElement(XMLNodeName);
            parentNode.AppendChild(nodeElement);
            nodeElement.SetAttribute("left", Left.ToString());
            nodeElement.SetAttribute("top", Top.ToString());
            nodeElement.SetAttribute("right", Right.ToString());
            nodeElement.SetAttribute("bottom", Bottom.ToString());
        }
        /// <summary>
        /// Each missing attribute leaves that edge at its current value, so a partial element
        /// updates only the edges it names.
        /// </summary>
        internal void ParseXML(System.Xml.XmlNode node)
        {
            XmlAttribute att = node.Attributes["left"];
            if (att != null) Left = Helper.ParseString(att.Value);
            att = node.Attributes["top"];
            if (att != null) Top = Helper.ParseString(att.Value);
            att = node.Attributes["right"];
            if (att != null) Right = Helper.ParseString(att.Value);
            att = node.Attributes["bottom"];
            if (att != null) Bottom = Helper.ParseString(att.Value);
        }
    }
}
