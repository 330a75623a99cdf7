/*
 * Holds the settings for reading and writing delimited text: the field separator, whether the
 * first line holds column names, and the mark that encloses each field. These sit on top of
 * whatever DataSourceConvertOptions supplies. The constructors come in pairs, and the overload
 * that takes an enclosing mark chains to the one without it and then sets the mark. The properties
 * are plain get/set wrappers with no validation.
 */
using System;
using daltebex.MsgX;

namespace daltebex.UtilX.Converter
{
	/// <summary>
	/// CSV形式やTSV形式のABC変換オプションを保持する
	/// </summary>
	public class TextDelimitedOptions	: DataSourceConvertOptions
	{
		private FieldSeparator separator;		/// <summary>区切り文字</summary>
		private bool colNameHeaderExists;		/// <summary>カラム名のヘッダ行あり／なし</summary>
		private ColumnEnclosingMark columnEnclosingMark;/// <summary>項目を囲む記号</summary>

        /// <summary>区切り文字属性</summary>
        public FieldSeparator Separator
		{
			get { return separator; }
			set { separator = value; }
		}

		/// <summary>カラム名のヘッダ行の有無属性</summary>
		public bool ColNameHeaderExists
		{
			get { return colNameHeaderExists; }
			set { colNameHeaderExists = value; }
		}

        /// <summary>項目を囲む記号属性</summary>
        public ColumnEnclosingMark ColumnEnclosingMark
        {
            get { return columnEnclosingMark; }
            set { columnEnclosingMark = value; }
        }

        /// <summary>コンストラクタ
		/// <param name="separator">区切り文字</param>
		/// <param name="colNameHeaderExists">カラム名のヘッダ行の有無</param>
		/// </summary>
		public TextDelimitedOptions(FieldSeparator separator, bool colNameHeaderExists)
            :this( separator, ColumnEnclosingMark.Unknown, colNameHeaderExists )
		{
		}

        /// <summary>コンストラクタ
		/// <param name="separator">区切り文字</param>
        /// <param name="enclosingMark">項目を囲む記号</param>
        /// <param name="colNameHeaderExists">カラム名のヘッダ行の有無</param>
		/// </summary>
		public TextDelimitedOptions(FieldSeparator separator, ColumnEnclosingMark enclosingMark, bool colNameHeaderExists)
		{
            // The two-argument constructor reaches this point with ColumnEnclosingMark.Unknown.
            // Because no base constructor is named, the base's parameterless constructor runs
            // first.
            this.separator = separator;
            columnEnclosingMark = enclosingMark;
            this.colNameHeaderExists = colNameHeaderExists;
        }

        /// <summary>コンストラクタ
		/// <param name="columnSet">項目設定</param>
		/// <param name="separator">区切り文字</param>
		/// <param name="colNameHeaderExists">カラム名のヘッダ行の有無</param>
		/// </summary>
		public TextDelimitedOptions(ColumnSet columnSet, FieldSeparator separator, bool colNameHeaderExists) : base(columnSet)
		{
			// The enclosing mark is not assigned here, so it keeps the enum's default value unless
			// the chaining overload below replaces it.
			this.separator = separator;
			this.colNameHeaderExists = colNameHeaderExists;
		}

        /// <summary>コンストラクタ
		/// <param name="columnSet">項目設定</param>
		/// <param name="separator">区切り文字</param>
        /// <param name="enclosingMark">項目を囲む記号</param>
        /// <param name="colNameHeaderExists">カラム名のヘッダ行の有無</param>
		/// </summary>
		public TextDelimitedOptions(ColumnSet columnSet, FieldSeparator separator, ColumnEnclosingMark enclosingMark, bool colNameHeaderExists)
            : this( columnSet, separator, colNameHeaderExists )
        {
            // Runs after the chained constructor has set the column set, separator and header
            // flag, so only the mark is left to set.
            columnEnclosingMark = enclosingMark;
        }

        /// <summary>コンストラクタ
		/// <param name="typeSettingsFilename">種類対応のXMLファイル名</param>
		/// <param name="type">種類</param>
		/// <param name="separator">区切り文字</param>
		/// <param name="colNameHeaderExists">カラム名のヘッダ行の有無</param>
		/// </summary>
		public TextDelimitedOptions(string typeSettingsFilename, string type, FieldSeparator separator, bool colNameHeaderExists) : base(typeSettingsFilename, type)
		{
			// The base constructor has already loaded settings from the given XML file for the
			// given type. Here, too, the enclosing mark is left at the enum default.
			this.separator = separator;
			this.colNameHeaderExists = colNameHeaderExists;
		}

        /// <summary>コンストラクタ
		/// <param name="typeSettingsFilename">種類対応のXMLファイル名</param>
		/// <param name="type">種類</param>
		/// <param name="separator">区切り文字</param>
        /// <param name="enclosingMark">項目を囲む記号</param>
        /// <param name="colNameHeaderExists">カラム名のヘッダ行の有無</param>
		/// </summary>
		public TextDelimitedOptions(string typeSettingsFilename, string type, FieldSeparator separator, ColumnEnclosingMark enclosingMark, bool colNameHeaderExists) 
            : this( typeSettingsFilename, type, separator, colNameHeaderExists )
        {
            // Overrides the default mark left by the chained constructor.
            columnEnclosingMark = enclosingMark;
        }

    }
}
