/*
 * Keeps an ordered array of Column definitions for fixed-length records and derives the total
 * record length and the indexes of decimal fields from it. Definitions come from an XML node whose
 * children each describe one field, from a table schema whose rows give column names, or from a
 * plain list of names. Only the two SetColumns paths recompute the record length and decimal-field
 * list. Setting names alone marks the columns as defined but leaves both derived values as they
 * were. The name lookups throw until some path has set the defined flag.
 */
using System;
using System.Collections.Generic;
using System.Data;

using System.Xml;

using daltebex.MsgX;

namespace daltebex.UtilX.Converter {

    /// <summary>
	/// マルチレコードタイプのファイルなど固定長で出力された列定義の
	/// 読み書きを制御するクラスです。
	/// </summary>
	public class ColumnSet {

		private XML xmlUtil;

        /// <summary>
        /// SetColumns and SetColumnNames set this flag. GetColumnNames and GetAdjustedColumnNames
        /// throw while it is false, and the Column[] constructor and the Columns setter leave it
        /// unchanged.
        /// </summary>
        private bool columnsDefined = false;

		private Column[] columns;
        public Column[] Columns {
            get { return this.columns; }
            set { this.columns = value; }
        }

        private int recordLength;

        private List<int> _DecimalFieldList;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public ColumnSet() {
            this.columns = new Column[0];
            this.xmlUtil = XML.Create();
        }

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="columnNames">列名一覧</param>
		public ColumnSet(string[] columnNames)
            : this() {
			this.columns = new Column[columnNames.Length];
			SetColumnNames(columnNames);
		}

        public ColumnSet(Column[] columns)
            : this() {
            this.columns = columns;
        }

        /// <summary>
        /// コンストラクタです。XML定義に読み込んだ列情報から列定義を初期化します。
        /// </summary>
        /// <param name="node">XML定義の兄弟ノードのリスト</param>
        public ColumnSet(XmlNode node)
            : this() {
			SetColumns(node);
		}

        /// <summary>
        /// テーブルスキーマから列定義を初期化します。
        /// </summary>
        /// <param name="schema">テーブルスキーマ</param>
        /// <param name="overrideIfColumnsDefined">定義されていた場合の上書きフラグ</param>
        public void SetColumns(DataTable schema, bool overrideIfColumnsDefined) {
            // An earlier definition is kept unless the caller asks to override it. An empty schema
            // also leaves everything unchanged, including the flag.
            if (this.columnsDefined && !overrideIfColumnsDefined) return;

			// 列が指定されていなければ値の設定は行わない
			if (schema.Rows.Count == 0) return;

			// 配列のサイズ決定は、列数で指定
			this.columns = new Column[schema.Rows.Count];
			
			for (int i=0; i<schema.Rows.Count; i++) {
                // Schema rows carry only a ColumnName, so every width and decimal place is 0. The
                // record length therefore becomes 0 and the decimal-field list is empty.
                this.columns[i] = new Column (schema.Rows[i]["ColumnName"].ToString(), 0);
			}

			this.columnsDefined = true;
			CalcRecordLength();
            PrepareDecimalFieldList();
        }

		/// <summary>
		/// XML定義からの列情報取得。
		/// </summary>
		/// <param name="node">呼出し元からXML定義を渡して処理します。</param>
		public void SetColumns(XmlNode node) {
            // Replaces the current definition with no override check. Each child node is one
            // field, read in document order.
            this.columns = new Column[node.ChildNodes.Count];
            
			for (int i = 0; i < node.ChildNodes.Count; i++) {
				string ft = xmlUtil.GetValue(node.ChildNodes[i]["FIELDTYPE"]);
				FieldType columnFieldType = FieldType.String;
				// The match ignores case: "n" gives Numeric, "a/n" gives AlphaNumeric, and any
				// other value gives String.
				switch(ft.ToUpper()) {
					case "N":
						columnFieldType = FieldType.Numeric;
						break;
					case "A/N":
						columnFieldType = FieldType.AlphaNumeric;
						break;
					default:
						columnFieldType = FieldType.String;
						break;
				}
                this.columns[i] = new Column(
                    xmlUtil.GetValue(node.ChildNodes[i]["NAME"]),
                    xmlUtil.GetIntegerValue(node.ChildNodes[i]["LENGTH"]),
                    xmlUtil.GetValue(node.ChildNodes[i]["FIELDCODE"]),
                    xmlUtil.GetIntegerValue(node.ChildNodes[i]["DECIMALPLACE"]),
                    columnFieldType
                );
			}

			this.columnsDefined = true;
			CalcRecordLength();
            PrepareDecimalFieldList();
        }

		/// <summary>
		/// 列名一覧を設定します。
		/// </summary>
		public void SetColumnNames( string[] values ) {
			this.columns = new Column[values.Length];
			for( int i = 0; i < Columns.Length; i++ ) this.columns[i] = new Column(values[i], 0);
			this.columnsDefined = true;
		}

		/// <summary>
		/// 列名一覧を返します。
		/// </summary>
		public string[] GetColumnNames() {
			if( ! this.columnsDefined ) throw new Exception( GeneralResources.Columns + " " + GeneralResources.ErrorWereNotDefined );
			string[] result = new string[this.columns.Length];
			for( int i = 0; i < Columns.Length; i++ ) result[i] = Columns[i].Name;
			return result;
		}

        /// <summary>
        /// 必要に応じて調整した列名一覧を返します。
        /// </summary>
        public string[] GetAdjustedColumnNames() {
            if (!this.columnsDefined) throw new Exception(GeneralResources.Columns + " " + GeneralResources.ErrorWereNotDefined);
            string[] result = new string[this.columns.Length];
            // A blank name gets a 1-based positional name, so an empty third column (index 2)
            // becomes "Col3".
            for (int i = 0; i < Columns.Length; i++) result[i] = Columns[i].Name != "" ? Columns[i].Name : GetDefaultColName(i);
            return result;
        }

        private string GetDefaultColName(int index) {
            return "Col" + (index + 1).ToString();
        }

        public int GetRecordLength() {
            return this.recordLength;
        }

        public List<int> DecimalFieldList() {
            return _DecimalFieldList;
        }

		/// <summary>
		/// Adds up all the widths; for widths 3, 5 and 2 the record length is 10.
		/// </summary>
		private void CalcRecordLength() {
			int recordLength = 0;
			for( int i = 0; i < this.columns.Length; i++ ) {
				recordLength += columns[i].Width;
			}
			this.recordLength = recordLength;
		}

        /// <summary>
        /// Collects the zero-based indexes of columns with a positive decimal place count; for
        /// counts 0, 2, 0, 1 the list is [1, 3]. Until this runs, DecimalFieldList returns null.
        /// </summary>
        private void PrepareDecimalFieldList() {
            _DecimalFieldList = new List<int>();
            for (int i = 0; i < this.columns.Length; i++) {
                if (columns[i].DecimalPlace > 0) {
                    _DecimalFieldList.Add(i);
                }
            }
        }

	} // daltebex.UtilX.Converter.ColumnSet
} // daltebex.UtilX.Converter
