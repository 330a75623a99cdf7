/*
 * Reads and writes worksheet rows through an ODBC connection to the Excel workbook named by
 * SourceName. For input, InitInput opens the connection, counts the sheet's rows to set the
 * progress total, opens a reader over the whole sheet and registers its schema as the column set.
 * ReadRecord then returns one row of strings per call, and CloseInput closes the connection and
 * reader. For output, InitOutput opens a writable connection and tries to create the sheet with
 * all-TEXT columns, WriteRecord inserts one row per call, and CloseOutput closes the connection.
 * The connection and reader fields are shared between these calls, so the matching Init method
 * must run before any read or write.
 */
using System;
using daltebex.UtilX;
using System.Data.Odbc;
using System.Data;
using System.Windows.Forms;
using daltebex.MsgX;

namespace daltebex.UtilX.Converter
{
	/// <summary>
	/// Excelファイルの入出力を行うためのデータソースクラス
	/// </summary>
	public class ExcelDataSource : FileDataSource
	{
		private Text txtUtil;	//内部文字列関数ユーティリティ
        string sheetName;	//シート名
		private OdbcConnection connection;	//Excel文書用のコネクション
		private OdbcDataReader reader;		//Excel入力用

		/// <summary>コンストラクタ</summary>
		/// <remarks>ファイル名とシート名を指定する</remarks>
		/// <param name="fileName">Excelファイル名</param>
        /// <param name="sheetName">シート名</param>
        /// <param name="options">入出力時の設定</param>
        /// <param name="direction">方向(入力・出力)</param>
        /// <exception cref="UtilXException"/>
        /// <exception cref="DataSourceException"/>
        public ExcelDataSource(string fileName, string sheetName,
			DataSourceConvertOptions options, Direction direction) : base(fileName, options, direction)
		{
			txtUtil = Text.Create();
			this.sheetName = sheetName;
		}

        /// <summary>入力時の初期化リアライゼーション</summary>
        /// <param name="name">ソース名</param>
        /// <param name="options">入力時の設定</param>
        protected override void InitInput(string name, DataSourceConvertOptions options)
		{
			// Runs before the connection string is built, because that string reads SourceName.
			base.InitInput(name, options);

			try
			{
				string connectionString = "Driver={Microsoft Excel Driver (*.xls)};"
										+ "DriverId=790;Dbq=" + SourceName;
				connection = new OdbcConnection(connectionString);
				connection.Open();

				// Worksheets are addressed as bracketed tables with a trailing $, so a sheet
				// "Data" becomes "SELECT COUNT(*) FROM [Data$]".
				OdbcCommand countCmd = new OdbcCommand("SELECT COUNT(*) FROM [" + sheetName + "$]", connection);
				// The cast expects the scalar as a boxed int; any other type throws here, and the
				// catch below wraps that as a read error.
				Progress.TotalValue = (int)countCmd.ExecuteScalar();

				OdbcCommand command = new OdbcCommand("SELECT * FROM [" + sheetName + "$]", connection);
				// This reader stays open after the method returns and is consumed row by row by
				// ReadRecord.
				reader = command.ExecuteReader();
                //カラムの設定
                SourceConvertOptions.ColumnSet.SetColumns( reader.GetSchemaTable(), false );
            }
			catch (Exception e)
			{
				//エラーは例外で親にそのまま伝播する
				throw new DataSourceException(MsgX.GeneralResources.ErrorReadingExcelDocument,e);
			}

			// Reached only when the connection and reader opened without error, since the catch
			// always rethrows.
			Progress.UnitName = MsgX.GeneralResources.records;		//単位は「件」
		}

        // レコードの読込み
        public override string[] ReadRecord()
		{
			//値なし終了チェック
			if( !reader.HasRows ) return null;
			//レコードが終了したかチェックしてから読込む
			if( !reader.Read() ) return null;
			
			// Both arrays are allocated fresh for every row, so a returned array is never reused
			// by a later call.
			object[] objValues = new object[reader.FieldCount];
			string[] sValues = new string[reader.FieldCount];

			reader.GetValues(objValues);	// DBからレコードを取得

			for( int i=0; i<objValues.Length; i++ )
			{
				sValues[i] = objValues[i].ToString();	//文字列化
			}

			//進捗の更新
			base.ReadRecord();

			// A null return, from either check above, signals the end of the sheet to the caller.
			return sValues;
        }

        /// <summary>入力のクローズ</summary>
        protected override void CloseInput()
		{
			//接続オブジェクトを閉じて破棄
			if( connection != null )
				if( connection.State == ConnectionState.Open) connection.Close();
			//DBオブジェクトをを閉じて破棄
			if( reader != null )
				if( !reader.IsClosed ) reader.Close();
			//変数の破棄はデストラクタ任せ
		}

        /// <summary>出力時の初期化リアライゼーション</summary>
        /// <param name="name">ソース名</param>
        /// <param name="options">出力時の設定</param>
        protected override void InitOutput(string name, DataSourceConvertOptions options)
		{
			// Runs before the connection string below reads SourceName.
			base.InitOutput(name, options);

			try
			{
				// READONLY=FALSE allows inserts, and FIRSTROWHASNAMES=1 treats the first sheet row
				// as column names.
				string connectionString = "Driver={Microsoft Excel Driver (*.xls)};"
					+ "READONLY=FALSE;"
					+ "FIRSTROWHASNAMES=1;"
					+ "DriverId=790;Dbq=" + SourceName;
				connection = new OdbcConnection(connectionString);
				connection.Open();

				try	//TEXT型としてテーブルを新規作成する
				{
					string[] names = options.ColumnSet.GetColumnNames(); //カラム名定義
					// Appending a type to each name turns {"ID","Name"} into "ID TEXT,Name TEXT"
					// inside the CREATE TABLE statement.
					for( int i=0; i<names.Length; i++ ) names[i] += " TEXT";	//すべて文字型

					OdbcCommand tblcmd = new OdbcCommand("CREATE TABLE "+sheetName+" ("+string.Join(",",names)+")", connection);
					tblcmd.ExecuteNonQuery();	//テーブルを作成する
				}
				catch{ /*テーブルが存在していても、エラーにはしない*/ }
			}
			catch (Exception e)
			{
				//エラーは例外で親にそのまま伝播する
				throw new DataSourceException(MsgX.GeneralResources.ErrorCreatingExcelDocument,e);
			}
		}

        public override void WriteRecord(string[] values)
        {
			// A null array counts as zero values and builds an empty VALUES list.
			int count = ( values != null ) ? values.Length : 0;
			string[] marks = new string[count];
			for( int i=0; i<count; i++ ) marks[i] = "?";	//値はパラメータで渡す

			// Values are matched to the sheet's columns by position only, so their order must
			// follow the column order used at creation. For example, three values give
			// "VALUES(?,?,?)".
			OdbcCommand cmd = new OdbcCommand("INSERT INTO ["+ sheetName  + "$] VALUES("
				+ string.Join(",", marks) + ")", connection);
			for( int i=0; i<count; i++ )
				cmd.Parameters.AddWithValue("@p" + i, (object)values[i] ?? DBNull.Value);
			cmd.ExecuteNonQuery();	//データベースにレコードを作成する

        }

        /// <summary>出力のクローズ</summary>
        protected override void CloseOutput()
		{
			try
			{
				// Closing the connection is the step whose failure is reported as a save error.
				if( connection != null )
					if( connection.State == ConnectionState.Open) connection.Close();
			}
			catch (Exception e)
			{
				//エラーは例外で親にそのまま伝播する
				throw new DataSourceException(MsgX.GeneralResources.ErrorSavingExcelDocument,e);
			}
		}

		/// <summary>
		/// 作業ディレクトリの名称を取得する
		/// </summary>
		/// <returns>ディレクトリ名</returns>
		protected override string GetDefaultWorkDirectoryName()
		{
			// The fixed name of the working directory used for Excel sources.
			return "FILES";
		}

		/// <summary>
		/// ソースの種類名の取得
		/// </summary>
		/// <returns>種類名</returns>
		public override string GetName()
		{
			// The type name reported for this source.
			return "Excel";
		}

    }

}
