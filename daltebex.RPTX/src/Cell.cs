/*
 * Carries one table cell's text, styling, merge spans, rotation and optional image or nested
 * table; cells are built only inside this assembly, each bound to its ColumnDef.
 */
using System.Drawing;
using System.Windows;

#region Using Directives
#endregion

namespace daltebex.RPTX
{
	public class Cell
	{
		public enum TextRotation 
		{
			None = 0, // Default
			CW90 = 1,
			CCW90 = 2,
			Flip = 3
		}

		private ColumnDef column;
		internal const string XMLTagName = "Cell";

		public ColumnDef Column 
		{
			get{return column;}
		}

		internal Cell(ColumnDef column)
		{
			this.column = column;
		}

		public Thickness Padding { get; set; } = new Thickness(0);
		private AppearanceAttributes _appearance;
		private TextRotation _textRotation;

		/// <summary>
		/// Created on first read, so assigning null makes the next read return a fresh default
		/// instance.
		/// </summary>
		public AppearanceAttributes Appearance 
		{
			get {
				if (_appearance == null)
				{
					_appearance = new AppearanceAttributes();
				} 
				return _appearance;
			}
			set{_appearance = value;}
		}

		public TextRotation TextRotationAngle
		{
			get {return _textRotation;}
			set	{_textRotation = value;}
		}

		public string Value = "";
		public int MergeAcross = 0,MergeDown= 0;

		public float ParagraphIndent = 0;
		public LineStyleEnum BorderStyle = LineStyleEnum.Solid;

		/// <summary>
		/// Chains to the column constructor, then sets Value, which otherwise starts as an empty
		/// string.
		/// </summary>
		internal Cell(ColumnDef column, string value) : this(column)
		{
			Value = value;
		}

		public Bitmap Image {get;set;}
		public Table NestedTable {get;set;}
		public Spacing_Attributes SpacingAttributes {get;set;}
	}
}
