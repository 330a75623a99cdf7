/*
 * Keeps a table's column definitions, looked up by name and auto-named by position. Unlike the
 * base Add, these Add overloads set the column's back-reference but do not notify the container.
 */
#region Using Directives
#endregion

namespace daltebex.RPTX
{
	public class ColumnDefList : Items<ColumnDef>
	{
		public ColumnDef this[string name] 
		{
			get {return FindByName(name);}
		}

		/// <summary>
		/// Linear scan that returns the first match, or null when no column has that name.
		/// </summary>
		private ColumnDef FindByName(string name)
		{
			foreach(ColumnDef c in list)
				if (c.Name == name)
					return c;
			return null;
		}

		public ColumnDefList(ElementContainer container) : base(container){}

		public override ColumnDef Add()
		{
			ColumnDef column = new ColumnDef();
			list.Add(column);
			column.list = this;
			// Named after adding, so the count already includes it: on an empty list the first
			// column becomes 1.
			column.Name = Count.ToString();
			return column;
		}

		public ColumnDef Add(float width)
		{
			return Add("",width);
		}

		public override ColumnDef Add(ColumnDef columnDef)
		{
			list.Add(columnDef);
			columnDef.list = this;
			// Only an empty name is replaced; a null name is kept.
			if (columnDef.Name == string.Empty)
			{
				columnDef.Name = Count.ToString();
			}
			return columnDef;
		}

		public ColumnDef Add(string caption)
		{
			ColumnDef column = Add();
			column.Caption = caption;
			return column;
		}
		public ColumnDef Add(string caption, float width)
		{
			ColumnDef column = Add(caption);
			column.Width = width;
			return column;
		}

		public ColumnDef Add(string caption, string name, float width)
		{
			ColumnDef column = Add(caption);
			column.Width = width;
			column.Name = name;
			return column;
		}

	}
}
