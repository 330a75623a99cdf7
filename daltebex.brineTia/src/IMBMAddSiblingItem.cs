/*
 * Creates the next sibling barcode from an existing one and stores it as a new IMBMAddSibling row.
 * The constructor records the type and the mailer ID length, and SetProperties derives from them
 * the barcode layout and the allowed sequence range. CreateNewSibling must run after that: it cuts
 * the barcode base, picks a sequence number by taking MAX+1 or filling a gap, formats it, inserts
 * the row and deletes old rows. Each SQL command opens its own connection, and no transaction
 * spans the separate steps.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;
using daltebex.DABOEF;

namespace daltebex.brineTia
{
	public class IMBMAddSiblingItem
	{
		/// <summary>
		/// Top of each sequence range, chosen in SetProperties by type and mailer ID length.
		/// </summary>
		const long IMTL6Max = 99899998;
		const long IMTL9HMax = 89998;
		const long IMCL6HMax = 4738381338320616894;
		const long IMCL9HMax = 101559955668414;
		string connectionString;

		public string MailerID { get; set; }
		public int IType { get; set; }
		public int MIDLenght { get; set; }
		public int SNLenght { get; set; }
		public int iMB24BarcodeBaseLength { get; set; }
		public int BarcodeLenght { get; set; }

		/// <summary>
		/// The trailing character appended to type 1 barcodes: '1' or '8', depending on mailer ID
		/// length.
		/// </summary>
		public char LabelType { get; set; }
		public long MinRangeValue { get; set; }
		public long MaxRangeValue { get; set; }
		public long RangeLength { get; set; }
		public string OldBarcode { get; set; }
		public string BarcodeBase { get; set; }
		public string NewBarcode { get; set; }
		public long SequenceNumber { get; set; }
		public string OldMailerID { get; set; }
		public APIwbDB.Tray Tray { get; set; }

		/// <summary>
		/// The fields are assigned before SetProperties, which reads IType and MIDLenght.
		/// </summary>
		public IMBMAddSiblingItem(string mailerID, brineTiaManager.ItemForAddSibling existing, string barcode, string connString)
		{
			MailerID = mailerID;
			IType = existing.IMBType;
			MIDLenght = mailerID.Length;
			OldBarcode = barcode;
			OldMailerID = existing.MID;
			connectionString = connString;
			Tray = existing.ExistingTray;
			SetProperties();
		}

		public void CreateNewSibling()
		{
			GetBarcodeBase();
			SequenceNumber = GetNextSN();
			// When MAX+1 reaches or passes MaxRangeValue, the lowest free number is searched for
			// instead, so the top value is never produced by the MAX+1 path.
			if (SequenceNumber >= MaxRangeValue)
			{
				SequenceNumber = FindGap();
			}

			// Zero means the gap search found no free number.
			if (SequenceNumber == 0)
			{
				throw new Exception(APIwbDB.ErrorAddSiblingSNsNotAvailable);
			}

			// Decimal layout: the base, the sequence number padded to SNLenght, then LabelType.
			// With a 6-digit mailer ID, sequence number 42 adds "00000042" and "1". Any type other
			// than IMTL takes the base-36 branch.
			if (IType == (int)IMBM.IMBTypes.IMTL) // IMT
			{
				StringBuilder BCSB = new StringBuilder(BarcodeBase);
				BCSB.AppendFormat("{0}{1}", SequenceNumber.ToString(CultureInfo.InvariantCulture).PadLeft(SNLenght, '0'), LabelType);
				NewBarcode = BCSB.ToString();
			}
			else  // IMCB
			{
				// Base-36 layout: 71 becomes "1Z", and with SNLenght 12 that is padded to
				// "00000000001Z".
				string hex = PositiveNumberToBase36(SequenceNumber);
				NewBarcode = string.Format("{0}{1}", BarcodeBase, hex.PadLeft(SNLenght, '0'));
			}

			// The insert and the cleanup use separate connections, so the new row stays stored
			// even if the cleanup then throws.
			InsertInIMBAddSibling();
			ClearOldRecords();
		}

		public void InsertInIMBAddSibling()
		{
				// SiteID is stored as the literal 0, and DateOfMailing is the local current time.
				string SQL = @"INSERT INTO [wbdb].[dbo].[IMBMAddSibling]
           ([USPSMailerID],[IMBType],[DateOfMailing],[SequenceNumber],[IMB24Barcode],[SiteID]
,[LabelDestLine1],[LabelDestLine2],[LabelContentLine1],[LabelContentLine2],[EntryOriginPoint]
,[LabelUserLine1],[LabelUserLine2],[ContainerLabelCINCode],[OriginalJobID],[ContainerDestZip]
,[DisplayContainerID],[ContainerType],[TrayPreparationType],[LocaleKey],[ClaSysID], [SiblingParentContainerID])
			VALUES (@USPSMailerID, @IMBType, @DateOfMailing, @SequenceNumber, @IMB24Barcode, 0, 
@LabelDestLine1, @LabelDestLine2, @LabelContentLine1, @LabelContentLine2, @EntryOriginPoint,
@LabelUserLine1, @LabelUserLine2, @ContainerLabelCINCode, @OriginalJobID, @ContainerDestZip, 
@DisplayContainerID, @ContainerType, @TrayPreparationType, @LocaleKey, @ClaSysID, @SiblingParentContainerID)";

			using (var sqlcon = new SqlConnection(connectionString))
			using (var sqlcmd = new SqlCommand { CommandText = SQL, Connection = sqlcon, CommandTimeout = 180 })
			{
				AddParameter(sqlcmd, "@USPSMailerID", MailerID);
				AddParameter(sqlcmd, "@IMBType", IType);
				AddParameter(sqlcmd, "@DateOfMailing", DateTime.Now);
				AddParameter(sqlcmd, "@SequenceNumber", SequenceNumber);
				AddParameter(sqlcmd, "@IMB24Barcode", NewBarcode);
				AddParameter(sqlcmd, "@LabelDestLine1", Tray.LabelDestLine1);
				AddParameter(sqlcmd, "@LabelDestLine2", Tray.LabelDestLine2);
				AddParameter(sqlcmd, "@LabelContentLine1", Tray.LabelContentLine1);
				AddParameter(sqlcmd, "@LabelContentLine2", Tray.LabelContentLine2);
				AddParameter(sqlcmd, "@EntryOriginPoint", Tray.EntryOriginPoint);
				AddParameter(sqlcmd, "@LabelUserLine1", Tray.LabelUserLine1);
				AddParameter(sqlcmd, "@LabelUserLine2", Tray.LabelUserLine2);
				AddParameter(sqlcmd, "@ContainerLabelCINCode", Tray.ContainerLabelCINCode);
				AddParameter(sqlcmd, "@OriginalJobID", Tray.OriginalJobID);
				AddParameter(sqlcmd, "@ContainerDestZip", Tray.ContainerDestZip);
				AddParameter(sqlcmd, "@DisplayContainerID", Tray.DisplayContainerID);
				AddParameter(sqlcmd, "@ContainerType", Tray.ContainerType);
				AddParameter(sqlcmd, "@TrayPreparationType", Tray.TrayPreparationType);
				AddParameter(sqlcmd, "@LocaleKey", Tray.LocaleKey);
				AddParameter(sqlcmd, "@ClaSysID", Tray.ClaSysID);
				// The parent is chosen the same way as in AddSiblingResponse.
				AddParameter(sqlcmd, "@SiblingParentContainerID", Tray.IsSibling == 1 ? Tray.SiblingParentContainerID : Tray.ContainerID);
				sqlcon.Open();
				// Anything other than exactly one affected row is treated as a failed insert.
				if (sqlcmd.ExecuteNonQuery() != 1)
				{
					throw new Exception(APIwbDB.ErrorAddSiblingCanNotInsert);
				}
			}
		}

		/// <summary>
		/// Only rows with a negative ID, mailed more than 45 days ago, are removed.
		/// </summary>
		public void ClearOldRecords() 
		{
			var SQL = @"DELETE FROM [wbdb].[dbo].[IMBMAddSibling] WHERE IMBMAddSiblingID < 0 AND DateOfMailing < @CutoffDate";
			using (var sqlcon = new SqlConnection(connectionString))
			using (var sqlcmd = new SqlCommand { CommandText = SQL, Connection = sqlcon, CommandTimeout = 180 })
			{
				// The cutoff is 45 days before the local current time, the same clock used for
				// DateOfMailing.
				AddParameter(sqlcmd, "@CutoffDate", DateTime.Now.Subtract(TimeSpan.FromDays(45)));
				sqlcon.Open();
				sqlcmd.ExecuteNonQuery();
			}

		}

		private static void AddParameter(SqlCommand command, string name, object value)
		{
			// Null values are stored as empty strings, not as database NULL.
			command.Parameters.AddWithValue(name, value ?? string.Empty);
		}

		/// <summary>
		/// Builds the digits from most to least significant by recursion. For 1331: 1331/36 = 36
		/// remainder 35 gives "Z"; 36/36 = 1 remainder 0 gives "0"; and 1 gives "1". The result is
		/// "10Z".
		/// </summary>
		private static string PositiveNumberToBase36(long numericValue)
		{
			if (numericValue < 36)
			{
				return NumberToBase36Digit((byte)numericValue).ToString(CultureInfo.InvariantCulture);
			}

			// Not least significant digit, work on right to left
			return PositiveNumberToBase36(numericValue / 36) +
				   NumberToBase36Digit((byte)(numericValue % 36)).ToString(CultureInfo.InvariantCulture);
		}
		/// <summary>
		/// 0 to 9 map to '0' to '9', and 10 to 35 map to 'A' to 'Z'.
		/// </summary>
		private static char NumberToBase36Digit(byte numericValue)
		{
			if (numericValue <= 9)
				// Digit
				return numericValue.ToString(CultureInfo.InvariantCulture)[0];

			// Above 9, so must be in the range 'A'-'Z'
			return (char)(((byte)'A') + (byte)(numericValue - 10));
		}

		/// <summary>
		/// Ranks this mailer's sequence numbers 1, 2, 3 and so on, and returns the rank of the
		/// first number that is larger than its rank. For stored numbers 1, 2, 4, 5, the number 4
		/// has rank 3, so 3 is returned. When there is no gap the query returns no row, which gives
		/// 0.
		/// </summary>
		private long FindGap()
		{
			string SQL = @"SELECT TOP 1 RN FROM
(SELECT [SequenceNumber], DENSE_RANK() over (ORDER BY [SequenceNumber]) AS RN
FROM [wbdb].[dbo].[IMBMAddSibling] WHERE [USPSMailerID]=@MailerID AND IMBType = @IType) AS T
WHERE [SequenceNumber] > RN ORDER BY [SequenceNumber]";

			return SqlExecuteScalar(SQL,
				new SqlParameter("@MailerID", (object)MailerID ?? string.Empty),
				new SqlParameter("@IType", (object)IType));
		}

		private long GetNextSN()
		{
			// Only numbers inside the current range count, so values outside
			// MinRangeValue..MaxRangeValue do not affect the next number.
			string SQL = @"SELECT Max([SequenceNumber]) as RN 
							from [wbdb].[dbo].[IMBMAddSibling] 
								WHERE [USPSMailerID]=@MailerID AND IMBType = @IType AND [SequenceNumber] >= @MinRangeValue AND [SequenceNumber] <= @MaxRangeValue";
			
			var maxSN = SqlExecuteScalar(SQL,
				new SqlParameter("@MailerID", (object)MailerID ?? string.Empty),
				new SqlParameter("@IType", (object)IType),
				new SqlParameter("@MinRangeValue", (object)MinRangeValue),
				new SqlParameter("@MaxRangeValue", (object)MaxRangeValue));
			// No rows gives MinRangeValue (1). A maximum of 57 gives 58.
			return (maxSN == 0) ? MinRangeValue : maxSN + 1;
		}

		private long SqlExecuteScalar(string sql, params SqlParameter[] parameters)
		{
			long retVal;
			using (var sqlcon = new SqlConnection(connectionString))
			using (var sqlcmd = new SqlCommand { CommandText = sql, Connection = sqlcon, CommandTimeout = 180 })
			{
				if (parameters != null)
					sqlcmd.Parameters.AddRange(parameters);
				sqlcon.Open();
				var result = sqlcmd.ExecuteScalar();
				// No row and a NULL aggregate both come back as 0.
				if (result == null || result is DBNull)
					return 0;

				retVal = Convert.ToInt64(result);
			}
			return retVal;
		}

		/// <summary>
		/// Type 1 barcodes are 24 characters long with a decimal sequence and a trailing LabelType.
		/// Type 2 barcodes are 21 characters long with a base-36 sequence. Mailer ID lengths other
		/// than 6 or 9 leave SNLenght and MaxRangeValue at 0.
		/// </summary>
		private void SetProperties()
		{
			BarcodeLenght = 0;
			MinRangeValue = 1;
			switch (IType)
			{
				case 1:
					BarcodeLenght = 24;
					switch (MIDLenght)
					{
						case 6:
							SNLenght = 8;
							LabelType = '1';
							MaxRangeValue = IMTL6Max;
							break;
						case 9:
							SNLenght = 5;
							LabelType = '8';
							MaxRangeValue = IMTL9HMax;
							break;
					}

					// The base length is 24 - 8 - 1 = 15 for a 6-digit mailer ID and 24 - 5 - 1 =
					// 18 for a 9-digit one.
					iMB24BarcodeBaseLength = BarcodeLenght - SNLenght - 1;

					break;
				case 2:
					BarcodeLenght = 21;
					switch (MIDLenght)
					{
						case 6:
							MaxRangeValue = IMCL6HMax;
							SNLenght = 12;
							break;
						case 9:
							MaxRangeValue = IMCL9HMax;
							SNLenght = 9;
							break;
					}
					// The base length is 21 - 12 = 9 for a 6-digit mailer ID and 21 - 9 = 12 for a
					// 9-digit one.
					iMB24BarcodeBaseLength = BarcodeLenght - SNLenght;
					break;
			}
			RangeLength = MaxRangeValue - MinRangeValue + 1;
		}

		private void GetBarcodeBase()
		{
			// OldBarcode must be at least as long as the base. Replace swaps every occurrence of
			// the old mailer ID inside the base for the new one.
			var barcodeBase = OldBarcode.Substring(0, iMB24BarcodeBaseLength);
			BarcodeBase = barcodeBase.Replace(OldMailerID, MailerID);
		}
	}
}
