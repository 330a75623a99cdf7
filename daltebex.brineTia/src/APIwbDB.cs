/*
 * Turns barcode requests into validated changes recorded through a brineTiaManager log write, and
 * builds label data for callers. Each public operation has a request-object overload that only
 * forwards to a string overload. The string overload looks rows up through the manager, checks its
 * rules in a fixed order and then writes one log record. AddSibling hands barcode generation and
 * the insert to IMBMAddSiblingItem, and ReprintTray returns Tray rows read by the manager. The
 * constructor creates the one manager every operation shares, and Dispose releases it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using daltebex.Helpers.Data;
using daltebex.DABOEF;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using daltebex.brineTia;

namespace daltebex.brineTia
{

    /// <summary>
    /// This is the public entry point. Each operation validates its input and then records the
    /// change as a row in the WelleviaLog. Every failure is thrown again as a plain Exception
    /// carrying the flattened message chain.
    /// </summary>
    public class APIwbDB : IDisposable
    {
        /// <summary>
        /// Built once in the constructor and passed both to the manager and to every
        /// IMBMAddSiblingItem, which runs its own SQL commands with it.
        /// </summary>
        private readonly string _connectionString;

        /// <summary>
        /// These message texts are public so callers can match them. When the catch blocks rewrap
        /// one of them there is no inner exception, so the text arrives unchanged.
        /// </summary>
        public const string ErrorNoConnection = "Connection to database could not be established.";
        public const string ErrorCanNotAddRecordToWelleviaLog = "Can not add record to WelleviaLog table";
        public const string ErrorDeleteSiblingNotFound = "Sibling Not Found";
        public const string ErrorDeleteSiblingNotLogical = "Not Logical";

        public const string ErrorDeleteSiblingOnlySiblingForLogical = "The scanned container is the only sibling for a logical container";
        public const string ErrorAddSiblingFailed = "Failed to create sibling";
        public const string ErrorAddSiblingCanNotCreateNewBarcode = "Can not create new barcode.";
        public const string ErrorAddSiblingNotFound = "Barcode not found";
        public const string ErrorAddSiblingSNsNotAvailable = "Latest Sequence Number is occupied. Can not find available Sequence Number. Contact Northbridge Software support.";
        public const string ErrorAddSiblingCanNotInsert = "Can not insert new record in IMBMAddSibling table";
        public const string ErrorReprintTrayEmptyBarcode = "Requested Barcode value must not be empty";
        public const string ErrorReprintTrayRecordEmpty = "PieceBarcode record is empty";

        public const string ErrorMergeReplaceBarcodeSurvivorBarcodeNotFound = "Surviving barcode not found";
        public const string ErrorMergeReplaceBarcodeDeletedBarcodeNotFound = "Deleted barcode not found";
        public const string ErrorMergeReplaceBarcodeBarcodeNotSameType = "Barcodes must be of the same type";
        public const string ErrorMergeReplaceBarcodeBarcodesCannotBeSiblings = "Barcodes cannot be siblings";
        public const string ErrorMergeReplaceBarcodeContainersMustBeSameJob = "Containers must be from the same job";
        public const string ErrorMergeReplaceBarcodeFromDifferentDestinations = "Can not merge and replace containers from different destinations";

        /// <summary>
        /// The single data access object used by every operation. Dispose sets it to null, so any
        /// operation called after that finds no manager.
        /// </summary>
        private brineTiaManager manager;

        private readonly string modelName = "wbDBModel";
        private readonly string dbName = "wbDB";


        public APIwbDB(string serverInstanceName)
		{

			// Model, database and server are set on dbHelper before either connection string is
			// requested from it.
			dbHelper.ModelName = modelName;
            dbHelper.DBName = dbName;
			dbHelper.ServerInstance = serverInstanceName;
			// A plain SQL connection string and an Entity Framework one are made for the same
			// database name, and the manager receives both.
			_connectionString = dbHelper.GetSQLConnectionStringBuilder(dbName).ConnectionString;
            var cont = new wbDBEntities(dbHelper.EFConnectionStringBuilder(modelName, dbName));
			manager = new brineTiaManager(cont, _connectionString);
		}

        [Serializable]
        public class AddSiblingResponse
        {
            public string ClaSysID { get; set; }
            public int SiblingParentContainerID { get; set; }
            public string LabelDestLine1 { get; set; }
            public string LabelDestLine2 { get; set; }
            public string LabelContentLine1 { get; set; }
            public string LabelContentLine2 { get; set; }
            public string EntryOriginPoint { get; set; }
            public string LabelUserLine1 { get; set; }
            public string LabelUserLine2 { get; set; }
            public string ContainerLabelCINCode { get; set; }

            public string OriginalJobID { get; set; }
            public string ContainerDestZip { get; set; }
            public string DisplayContainerID { get; set; }
            public string ContainerType { get; set; }
            public string TrayPreparationType { get; set; }
            public string LocaleKey { get; set; }
            public string IMB24Barcode { get; set; }
            public string AutoRoute { get; set; }

			public AddSiblingResponse() { }

			public AddSiblingResponse(Tray tray)
            {
                OriginalJobID = tray.OriginalJobID;
                ClaSysID = tray.ClaSysID;
                ContainerDestZip = tray.ContainerDestZip;
                DisplayContainerID = tray.DisplayContainerID;
                ContainerType = tray.ContainerType;
                TrayPreparationType = tray.TrayPreparationType;
                LabelDestLine1 = tray.LabelDestLine1;
                LabelDestLine2 = tray.LabelDestLine2;
                LabelContentLine1 = tray.LabelContentLine1;
                LabelContentLine2 = tray.LabelContentLine2;
                EntryOriginPoint = tray.EntryOriginPoint;
                LabelUserLine1 = tray.LabelUserLine1;
                LabelUserLine2 = tray.LabelUserLine2;
                ContainerLabelCINCode = tray.ContainerLabelCINCode;
                LocaleKey = tray.LocaleKey;
                IMB24Barcode = tray.IMB24Barcode;
                AutoRoute = tray.AutoRoute;
                // Points at the parent container for a sibling and at the tray itself otherwise.
                // For example, IsSibling 1 with SiblingParentContainerID 500 gives 500, and
                // IsSibling 0 with ContainerID 720 gives 720.
                SiblingParentContainerID = tray.IsSibling == 1 ? tray.SiblingParentContainerID : tray.ContainerID;
            }
        }

        /// <summary>
        /// Request wrappers give each operation a single-argument form. Their overloads only unpack
        /// the fields into the string overloads.
        /// </summary>
        public class AddSiblingRequest
        {
            public string barcode { get; set; }
            public string uspsMailerID { get; set; }
        }

        public class DeleteSiblingRequest
        {
            public string barcode { get; set; }

        }

        public class MergeReplaceBarcodeRequest
        {
            public string barCodeDelete { get; set; }
            public string barCodeSurvivor { get; set; }
        }

        public class ReprintTrayRequest
        {
            public string barcode { get; set; }

        }

        public class ReprintTrayResponse
        {
            public List<Tray> ReprintTrays { get; set; }
        }

        [Serializable]
        public class Tray
        {
            public string ClaSysID { get; set; }
            public string LabelDestLine1 { get; set; }
            public string LabelDestLine2 { get; set; }
            public string LabelContentLine1 { get; set; }
            public string LabelContentLine2 { get; set; }
            public string EntryOriginPoint { get; set; }
            public string LabelUserLine1 { get; set; }
            public string LabelUserLine2 { get; set; }
            public string ContainerLabelCINCode { get; set; }

            public string OriginalJobID { get; set; }
            public string ContainerDestZip { get; set; }
            public string DisplayContainerID { get; set; }
            public string ContainerType { get; set; }
            public string TrayPreparationType { get; set; }
            public string LocaleKey { get; set; }
            public string IMB24Barcode { get; set; }
            public string AutoRoute { get; set; }

			public int SiblingParentContainerID { get; set; }

			/// <summary>
			/// Compared with 1 to decide whether SiblingParentContainerID or ContainerID names the
			/// parent, both here and when a sibling row is inserted.
			/// </summary>
			public byte IsSibling { get; set; }
			public int ContainerID { get; set; }

            public Tray()
            {
            }

			public Tray(SqlDataReader reader)
			{
				// Column names are collected so that optional columns can be detected by name.
				// IndexOf returns -1 for a column that is absent.
				var ColumnNames = new List<string>();
				for (int i = 0; i < reader.FieldCount; i++)
				{
					ColumnNames.Add(reader.GetName(i));
				}
				// Every column read here without a presence check has to be in the result set,
				// because a -1 index is not a valid ordinal for IsDBNull or GetString.
				IMB24Barcode = reader.IsDBNull(ColumnNames.IndexOf("IMB24Barcode")) ? null : reader.GetString(ColumnNames.IndexOf("IMB24Barcode"));
				// When there is no ClaSysID column, a nullable integer JobID column supplies the
				// value instead. Either integer is stored as text.
				if (ColumnNames.IndexOf("ClaSysID") < 0)
				{
					ClaSysID = reader.IsDBNull(ColumnNames.IndexOf("JobID")) ? null : reader.GetInt32(ColumnNames.IndexOf("JobID")).ToString();
				}
				else
				{
					ClaSysID = reader.GetInt32(ColumnNames.IndexOf("ClaSysID")).ToString();
				}
				LabelDestLine1 = reader.IsDBNull(ColumnNames.IndexOf("LabelDestLine1")) ? null : reader.GetString(ColumnNames.IndexOf("LabelDestLine1"));
				LabelDestLine2 = reader.IsDBNull(ColumnNames.IndexOf("LabelDestLine2")) ? null : reader.GetString(ColumnNames.IndexOf("LabelDestLine2"));
				LabelContentLine1 = reader.IsDBNull(ColumnNames.IndexOf("LabelContentLine1")) ? null : reader.GetString(ColumnNames.IndexOf("LabelContentLine1"));
				LabelContentLine2 = reader.IsDBNull(ColumnNames.IndexOf("LabelContentLine2")) ? null : reader.GetString(ColumnNames.IndexOf("LabelContentLine2"));
				EntryOriginPoint = reader.IsDBNull(ColumnNames.IndexOf("EntryOriginPoint")) ? null : reader.GetString(ColumnNames.IndexOf("EntryOriginPoint"));
				LabelUserLine1 = reader.IsDBNull(ColumnNames.IndexOf("LabelUserLine1")) ? null : reader.GetString(ColumnNames.IndexOf("LabelUserLine1"));
				LabelUserLine2 = reader.IsDBNull(ColumnNames.IndexOf("LabelUserLine2")) ? null : reader.GetString(ColumnNames.IndexOf("LabelUserLine2"));
				ContainerLabelCINCode = reader.IsDBNull(ColumnNames.IndexOf("ContainerLabelCINCode")) ? null : reader.GetString(ColumnNames.IndexOf("ContainerLabelCINCode"));
				OriginalJobID = reader.IsDBNull(ColumnNames.IndexOf("OriginalJobID")) ? null : reader.GetString(ColumnNames.IndexOf("OriginalJobID"));
				ContainerDestZip = reader.IsDBNull(ColumnNames.IndexOf("ContainerDestZip")) ? null : reader.GetString(ColumnNames.IndexOf("ContainerDestZip"));
				DisplayContainerID = reader.IsDBNull(ColumnNames.IndexOf("DisplayContainerID")) ? null : reader.GetString(ColumnNames.IndexOf("DisplayContainerID"));
				ContainerType = reader.IsDBNull(ColumnNames.IndexOf("ContainerType")) ? null : reader.GetString(ColumnNames.IndexOf("ContainerType"));
				TrayPreparationType = reader.IsDBNull(ColumnNames.IndexOf("TrayPreparationType")) ? null : reader.GetString(ColumnNames.IndexOf("TrayPreparationType"));
				LocaleKey = reader.IsDBNull(ColumnNames.IndexOf("LocaleKey")) ? null : reader.GetString(ColumnNames.IndexOf("LocaleKey"));
				SiblingParentContainerID = reader.GetInt32(ColumnNames.IndexOf("SiblingParentContainerID"));
                // A result set without IsSibling is treated as a sibling (1), so later steps take
                // SiblingParentContainerID as the parent.
                if (ColumnNames.Contains("IsSibling"))
                {
					IsSibling = reader.GetByte(ColumnNames.IndexOf("IsSibling"));
                } 
                else
                {
                    IsSibling = 1;
                }
                // A result set without ContainerID gets -1.
                if (ColumnNames.Contains("ContainerID"))
                {
                    ContainerID = reader.GetInt32(ColumnNames.IndexOf("ContainerID"));
                }
                else
                {
                    ContainerID = -1;
                }
				// Runs last because it reads IMB24Barcode and both content lines set above, and it
				// may remove the route text from those lines.
				AutoRoute = GetAutoRoute(this);
			}

			/// <summary>
			/// Tries three sources in order and stops at the first hit. A route found in a content
			/// line is cut out of that line on the tray. When nothing matches it returns null,
			/// because carrierRoute is never assigned.
			/// </summary>
			private string GetAutoRoute(Tray tray)
			{
				string carrierRoute = null;
				if (!string.IsNullOrEmpty(tray.LabelContentLine1))
				{
					// Matches a word character and a whitespace character followed, at the end of
					// the line, by one of C, G, H, B or R and three digits. "AB 12345 C012" yields
					// "C012" and leaves "AB 12345 ".
					Regex reg = new Regex(@"\w\s(?<carrierRoute>[CcGgHhBbRr]{1}[\d]{3})$");
					var cRoute = reg.Match(tray.LabelContentLine1).Groups["carrierRoute"].Value;
					if (!string.IsNullOrEmpty(cRoute))
					{
						// Replace removes every occurrence of the route text in the line, not only
						// the one at the end.
						tray.LabelContentLine1 = tray.LabelContentLine1.Replace(cRoute, "");
						return cRoute;
					}
				}
				// The line must be longer than four characters and start with the route. "R003
				// LTRS" yields "R003" and leaves " LTRS".
				if (!string.IsNullOrEmpty(tray.LabelContentLine2) && tray.LabelContentLine2.Length > 4)
				{
					Regex reg = new Regex(@"^(?<carrierRoute>[CcGgHhBbRr]{1}[\d]{3})");
					var cRoute = reg.Match(tray.LabelContentLine2).Groups["carrierRoute"].Value;
					if (!string.IsNullOrEmpty(cRoute))
					{
						tray.LabelContentLine2 = tray.LabelContentLine2.Replace(cRoute, "");
						return cRoute;
					}
				}

				// If the barcode is longer than nine characters and its ninth character is "1",
				// the route is the literal "AUTO".
				if (!string.IsNullOrEmpty(tray.IMB24Barcode) && tray.IMB24Barcode.Length > 9 && string.Equals(tray.IMB24Barcode.Substring(8, 1), "1", StringComparison.InvariantCultureIgnoreCase))
				{
					return "AUTO";
				}

				return carrierRoute;
			}
        }

        public AddSiblingResponse AddSibling(AddSiblingRequest req)
        {
            return AddSibling(req.barcode, req.uspsMailerID);
        }

        /// <summary>
        /// Finds the source row, checks the mailer ID length, has IMBMAddSiblingItem create and
        /// store the new barcode, and then logs the old/new pair with the code "1". The response is
        /// the source tray carrying the new barcode.
        /// </summary>
        public AddSiblingResponse AddSibling(string barcode, string uspsMailerID)
        {
            try
			{
				// The second lookup is tried only when the first returns null.
				brineTiaManager.ItemForAddSibling existing = manager.GetIMBMByBarcode(barcode);
				if (existing == null)
                {
					existing = manager.GetIMBMAddSiblingByBarcode(barcode);
                }

                if (existing != null)
                {
					// The new barcode is cut from the old one with the old mailer ID replaced by
					// the new one, and the sequence width depends on mailer ID length, so both
					// lengths must match. A null uspsMailerID fails here and reaches the catch.
					if (existing.MID.Length != uspsMailerID.Length)
					{
						throw new Exception($"USPS MailerID length must be the same length as existing Sibling. MailerID length of existing sibling record is '{existing.MID.Length}', length of MailerID in reqest is '{uspsMailerID.Length}'. Must be the same.");
					}
					// The constructor fixes the lengths and ranges. CreateNewSibling inserts the
					// new row and clears old rows before it returns, so that row already exists
					// when the log write runs.
					IMBMAddSiblingItem newIMB = new IMBMAddSiblingItem(uspsMailerID, existing, barcode, _connectionString);
					newIMB.CreateNewSibling();
					if (!string.IsNullOrEmpty(newIMB.NewBarcode))
					{
						if (manager.WriteRecordToWittierLog(existing.ClaSysID, "1", newIMB.OldBarcode, newIMB.NewBarcode))
						{
							// The tray's barcode is overwritten before the response copies it, so
							// the response shows the new barcode.
							existing.ExistingTray.IMB24Barcode = newIMB.NewBarcode;
							return new AddSiblingResponse(existing.ExistingTray);
						}
						else
						{
							throw new Exception(ErrorCanNotAddRecordToWelleviaLog);
						}
					}
					else
						throw new Exception(ErrorAddSiblingCanNotCreateNewBarcode);
                }
                else
                {
					throw new Exception(ErrorAddSiblingNotFound);
                }
			}
			catch (Exception ex)
			{
				// Replaces every failure with a plain Exception whose message is the flattened
				// chain, so the original exception type is not passed on.
				throw new Exception(GetFullExceptionMessage(ex));
			}
		}

        public bool DeleteSibling(DeleteSiblingRequest req)
        {
            return DeleteSibling(req.barcode);
        }

        /// <summary>
        /// Returns true or throws; it never returns false. The barcode is first looked up in the
        /// main table and then, failing that, in the log.
        /// </summary>
        public bool DeleteSibling(string barcode)
        {
            try
			{
                brineTiaManager.ItemForDeleteSibling record = manager.GetBarcodeFromIMBMForDelete(barcode);
				if (record != null)
                {
                    // A row with IsSibling 0 is a non-sibling container and cannot be deleted
                    // here.
                    if (record.IsSibling == 0)
                    {
                        throw new Exception(ErrorDeleteSiblingNotLogical);
                    }
                    // The only-sibling check runs only for rows found in the main table, not for
                    // rows found through the log lookup.
                    if (manager.CheckBarcodeIsOnlySiblingForLogical(record))
                    {
                        throw new Exception(ErrorDeleteSiblingOnlySiblingForLogical);
                    }
                }
                else
                {
                    record = manager.GetBarcodeFromWelleviaLogForDelete(barcode);
                    if (record == null)
                    {
                        throw new Exception(ErrorDeleteSiblingNotFound);
                    }
                    if (record.IsSibling == 0)
                    {
                        throw new Exception(ErrorDeleteSiblingNotLogical);
                    }
                }
                
                // Logs the code "3" with the barcode and an empty second value.
                if (!manager.WriteRecordToWittierLog(record.ClaSysID, "3", record.IMB24Barcode, ""))
                {
                    throw new Exception(ErrorCanNotAddRecordToWelleviaLog);
                }
                else
                {
                    return true;
                }
			}
			catch (Exception ex)
			{
				throw new Exception(GetFullExceptionMessage(ex));
			}
		}

		public bool MergeReplaceBarcode(MergeReplaceBarcodeRequest req)
		{
			return MergeReplaceBarcode(req.barCodeDelete, req.barCodeSurvivor);
		}

		/// <summary>
		/// The checks run in this order, so the first one that fails decides which error message is
		/// thrown: survivor found, deleted found, same type, neither a sibling, same ClaSysID, same
		/// destination.
		/// </summary>
		public bool MergeReplaceBarcode(string barCodeDelete, string barCodeSurvivor)
        {
            try
            {
				IMBM survivor = manager.GetIMBMByIMB24Barcode(barCodeSurvivor, false);
				if (survivor == null)
				{
					throw new Exception(ErrorMergeReplaceBarcodeSurvivorBarcodeNotFound);
				}
				IMBM deleted = manager.GetIMBMByIMB24Barcode(barCodeDelete, false);
				if (deleted == null)
				{
					throw new Exception(ErrorMergeReplaceBarcodeDeletedBarcodeNotFound);
				}
                if (survivor.IMBType != deleted.IMBType)
                {
                    throw new Exception(ErrorMergeReplaceBarcodeBarcodeNotSameType);
                }
				// Both barcodes must have IsSibling 0. If either one is a sibling, the request is
				// rejected.
				if (survivor.IsSibling != 0 || deleted.IsSibling != 0)
                {
                    throw new Exception(ErrorMergeReplaceBarcodeBarcodesCannotBeSiblings);
                }
                if (survivor.ClaSysID != deleted.ClaSysID)
                {
                    throw new Exception(ErrorMergeReplaceBarcodeContainersMustBeSameJob);
                }
                if (!manager.AreDestinationsTheSame(survivor.IMB24Barcode, deleted.IMB24Barcode))
                {
                    throw new Exception(ErrorMergeReplaceBarcodeFromDifferentDestinations);
                }
                
                // Unlike the other operations, the log write's result is returned directly, so a
                // failed write gives false instead of an exception.
                return 
                    manager.WriteRecordToWittierLog(survivor.ClaSysID, "11", survivor.IMB24Barcode, deleted.IMB24Barcode);
			}
			catch (Exception ex)
			{
				throw new Exception(GetFullExceptionMessage(ex));
			}
		}

        public ReprintTrayResponse ReprintTray(ReprintTrayRequest req)
        {
            return ReprintTray(req.barcode);
        }

        /// <summary>
        /// The barcode must be exactly 31 characters. Its piece record must have a positive
        /// ClaSysID and ContainerID before the trays under that container are fetched.
        /// </summary>
        public ReprintTrayResponse ReprintTray(string barcode)
        {
            try
            {
                if (string.IsNullOrEmpty(barcode))
                {
                    throw new Exception(ErrorReprintTrayEmptyBarcode);
                }
                if (barcode.Length != 31)
                {
                    throw new Exception($"Requested Barcode value length is {barcode.Length}, must be 31.");
                }
                var pieceBarcodeRecord = manager.GetContainerIDClaSysIDByPieceBarcode(barcode);
                // A null record or an ID of zero or below ends in the "record empty" error.
                if ( pieceBarcodeRecord != null && pieceBarcodeRecord.ClaSysID > 0 && pieceBarcodeRecord.ContainerID > 0)
                {
                    return new ReprintTrayResponse() { ReprintTrays = manager.GetIMBMsByParentContainerID(pieceBarcodeRecord) };
                }
                else
                {
                    throw new Exception(ErrorReprintTrayRecordEmpty);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(GetFullExceptionMessage(ex));
            }
        }

        /// <summary>
        /// Joins the message of an exception with the messages of all its inner exceptions,
        /// separated by "; ". For example, messages "A", "B" and "C" give "A; B; C".
        /// </summary>
        private string GetFullExceptionMessage(Exception ex)
        {
            StringBuilder messageSB = new StringBuilder(ex.Message);
            if (ex.InnerException != null)
            {
                AppendInnerException(ex.InnerException, messageSB);
            }
            // The hint phrases are removed after joining, so they are dropped at every level. Only
            // these two exact casings are matched.
            messageSB.Replace("See the InnerException for details", "");
            messageSB.Replace("See the inner exception for details", "");
            return messageSB.ToString();
        }

        /// <summary>
        /// Recurses until InnerException is null, appending one segment per level.
        /// </summary>
        private void AppendInnerException(Exception ex, StringBuilder sb)
        {
            sb.AppendFormat("; {0}", ex.Message);
            if (ex.InnerException != null)
            {
                AppendInnerException(ex.InnerException, sb);
            }
        }

        /// <summary>
        /// Disposes the manager once and sets it to null, so a second Dispose call does nothing.
        /// </summary>
        public void Dispose()
        {
            if (manager != null)
            {
                manager.Dispose();
                manager = null;
            }
        }
    }
}
