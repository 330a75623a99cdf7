/*
 * Fills the dependent reference fields of a ComplianceValidationData entry for each MD field code
 * according to the file's version. It also writes segment-level values and orphaned-key markers
 * onto MailDatForeignKeys records. The SetDependentReferences methods form a chain from newest to
 * oldest version. Each one handles the field codes whose references it overrides and passes every
 * other code to the version before it, ending at SetDependentReferencesCommon. The two Store
 * methods query the SQL temp tables on a connection they open and close themselves. They turn each
 * result row into a RowNum range and update the records GetForeignValidationFieldData returns for
 * that range, reporting failure by logging a validation message and returning false rather than
 * throwing.
 */
namespace daltebex.DABOEF
{
   using System;
   using System.Collections.Generic;
   using System.Data;
   using System.Text;
   using System.Data.SqlClient;
   using Xml.Schema.Linq;

   using NLog;

   using daltebex.CommonX;
   using daltebex.CommonX.Enumerations;
   
   using daltebex.DABOX.MailDatCore;

   using daltebex.Helpers;
   using daltebex.Helpers.Data;
   using daltebex.Helpers.Misc;

   using daltebex.Shasta.Framework;

   public partial class MDImportManager : MailDatCore
   {
      #region INTERNALCLASSES
      internal partial class ThreadValidateMDData
      {
         #region METHODS
         #region MDDOMAINVALIDATIONMETHODS
         #region INDIVIDUALMDFILESFIELDDEPENDENTVALIDATION

         /// <summary>
         /// Adds no version-specific cases: every field code goes straight to
         /// SetDependentReferencesCommon, which is the last step of the version chain.
         /// </summary>
         private void SetDependentReferencesV1102(IDataReader dr, ref ComplianceValidationData cvData, string tableName)
         {
            string iDEAllianceFieldCode = cvData.IDEAllianceFieldCode;

            this.SetDependentReferencesCommon(dr, ref cvData, tableName);
         }

         // Setting dependent references for versions 12-1.
         private void SetDependentReferencesV1201(IDataReader dr, ref ComplianceValidationData cvData, string tableName)
         {
            string iDEAllianceFieldCode = cvData.IDEAllianceFieldCode;
            // Only CQT-1008 and MPU-1113 get 12-1 references here; any other code falls through to
            // the 11-2 rules.
            switch (iDEAllianceFieldCode)
            {
               #region CQT
               // CQT-1008 mixes two sources: RefFld1 and RefFld2 come from the segment-level
               // foreign validation data, while RefFld3 and RefFld4 come from the current CQT row.
               case "CQT-1008":
                  cvData.RefFld1 = this._mdForeignValidationData.ClassDefiningPreparation;
                  cvData.RefFld2 = this._mdForeignValidationData.PrincipleProcessingCategory;
                  // Convert.ToString turns a DBNull column into an empty string, so a missing
                  // value becomes "" instead of throwing.
                  cvData.RefFld3 = Convert.ToString(dr["NotCountyInCounty"]);
                  cvData.RefFld4 = Convert.ToString(dr["ServiceLevelIndicator"]);
                  break;
               #endregion CQT
               #region MPU
               // V1202 has its own MPU-1113 case, so this two-field form is used only when the
               // chain is entered at V1201 itself.
               case "MPU-1113":
                  cvData.RefFld1 = Convert.ToString(dr["MailClass"]);
                  cvData.RefFld2 = Convert.ToString(dr["RateType"]);
                  break;
               #endregion MPU
               default:
                  this.SetDependentReferencesV1102(dr, ref cvData, tableName);
                  break;
            }
         }

         /// <summary>
         /// A code matched here shadows any case for the same code in V1201 or V1102 whenever the
         /// chain is entered at 12-2 or later.
         /// </summary>
         private void SetDependentReferencesV1202(IDataReader dr, ref ComplianceValidationData cvData, string tableName)
         {
            string iDEAllianceFieldCode = cvData.IDEAllianceFieldCode;
            switch (iDEAllianceFieldCode)
            {
               #region CSM
               // All of these CSM codes take the same two references: the segment's class-defining
               // preparation and the container row's entry point facility type.
               case "CSM-1103":
               case "CSM-1105":
               case "CSM-1106":
               case "CSM-1112":
               case "CSM-1125":
               case "CSM-1126":
               case "CSM-1160":
               case "CSM-1104":
               case "CSM-1167":
               case "CSM-1168":
               case "CSM-1189":
               case "CSM-1190":
               case "CSM-1191":
               case "CSM-1192":
               case "CSM-1193":
               case "CSM-1194":
               case "CSM-1195":
                  cvData.RefFld1 = this._mdForeignValidationData.ClassDefiningPreparation;
                  cvData.RefFld2 = Convert.ToString(dr["EntryPointFacilityType"]);

                  // SiblingFlag is upper-cased first, so "y" and "Y" both set RequiredOption to NA
                  // for a sibling container; any other flag leaves RequiredOption as it came in.
                  if (dr["SiblingFlag"].ToString().ToUpper() == "Y")
                  {
                     cvData.RequiredOption = RequiredOptions.NA;
                  }
                  break;
               // V1401 also handles MPA-1111, so this single-reference form applies only when the
               // chain starts at V1202 or V1301.
               case "MPA-1111":
                  cvData.RefFld1 = this._mdForeignValidationData.MailPieceUnitClass;
                  break;
               // Four of the five references come from the container row; the full service
               // indicator comes from the foreign validation data.
               case "CSM-1117":
                  cvData.RefFld1 = Convert.ToString(dr["PostageStatementMailingDate"]);
                  cvData.RefFld2 = Convert.ToString(dr["ContainerStatus"]);
                  cvData.RefFld3 = Convert.ToString(dr["USPSPickUp"]);
                  cvData.RefFld4 = this._mdForeignValidationData.FullServiceIndicator;
                  cvData.RefFld5 = Convert.ToString(dr["ScheduledInductionTime"]);
                  break;
               case "CSM-1118":
                  cvData.RefFld1 = Convert.ToString(dr["ScheduledInductionDate"]);
                  break;
               case "CSM-1184":
                  cvData.RefFld1 = Convert.ToString(dr["ContainerStatus"]);
                  break;
               #endregion CSM
               #region MPU
               case "MPU-1113":
                  cvData.RefFld1 = Convert.ToString(dr["MailClass"]);
                  cvData.RefFld2 = Convert.ToString(dr["RateType"]);
                  cvData.RefFld3 = this._mdForeignValidationData.PrincipleProcessingCategory;
                  break;
               #endregion MPU
               #region HDR
               case "HDR-1154":
                  // RefFld1 is reset before appending, so it holds only this call's codes as a
                  // comma-terminated list. For example, codes A and B give "A,B,", and no codes
                  // give "".
                  cvData.RefFld1 = "";
                  //get a list of codes from the co-pal related mail classes from the CodeSet database
                  this.GetCSMCoPalRelatedCodes();
                  //add the elements of the map to the cvData object
                  foreach (string element in this._csmCoPalCodes)
                  {
                     cvData.RefFld1 += element + ",";
                  }
                  break;
               #endregion HDR
               #region CCR
               case "CCR-1005":
                  cvData.RefFld1 = "";
                  // The row's ComponentID decides which content type codes are allowed.
                  string componentId = dr["ComponentID"].ToString();
                  // Holds the allowable Content Type codes for this record's component
                  HashSet<string> allowedCodes = new HashSet<string>();
                  // GetCCRTypeCodePairs fills the set it is given. Duplicate codes therefore
                  // collapse, and the order of the resulting list follows HashSet enumeration
                  // rather than any sort.
                  this.GetCCRTypeCodePairs(allowedCodes, componentId);
                  // Passes the allowable codes to the cvData object
                  foreach (string element in allowedCodes)
                  {
                     cvData.RefFld1 += element + ",";
                  }
                  break;
               #endregion CCR
               #region SEG
               case "SEG-1146":
                  // The count of piece detail files present in the job is passed as text; for
                  // example, 2 becomes "2".
                  cvData.RefFld1 = this._numPieceDetailFilesThatExistInJob.ToString();
                  break;

               #endregion SEG
               #region HDR
               case "HDR-1172":
                  #region COUNT HDR CHILD FILE RECORDS

                  // This call fills cvData through ref. RefFld3 is then reset and rebuilt below,
                  // so anything this helper writes into RefFld3 is replaced.
                  this.GetHeaderChildFileRecordCounts(dr, ref cvData);

                  #endregion COUNT HDR CHILD FILE RECORDS
                  #region CO PALLETIZATION

                  cvData.RefFld3 = "";
                  //get a list of codes from the co-pal related mail classes from the CodeSet database
                  this.GetCSMCoPalRelatedCodes();
                  //add the elements of the map to the cvData object
                  foreach (string element in this._csmCoPalCodes)
                  {
                     cvData.RefFld3 += element + ",";
                  }

                  #endregion CO PALLETIZATION
                  break;

               #endregion HDR
               // No override instructions were given for any other MDFile; pass along original reference fields
               default:
                  // Codes with no 12-2 override take the 12-1 rules, which in turn fall back to
                  // 11-2.
                  this.SetDependentReferencesV1201(dr, ref cvData, tableName);
                  break;
            }
         }

         /// <summary>
         /// 13-1 adds no overrides, so every code takes the 12-2 rules.
         /// </summary>
         private void SetDependentReferencesV1301(IDataReader dr, ref ComplianceValidationData cvData, string tableName)
         {
            string iDEAllianceFieldCode = cvData.IDEAllianceFieldCode;

            this.SetDependentReferencesV1202(dr, ref cvData, tableName);
         }

         /// <summary>
         /// Codes matched here, such as HDR-1154, MPA-1111 and MPU-1112, win over older cases for
         /// the same code whenever the chain is entered at 14-1 or later.
         /// </summary>
         private void SetDependentReferencesV1401(IDataReader dr, ref ComplianceValidationData cvData, string tableName)
         {
            string iDEAllianceFieldCode = cvData.IDEAllianceFieldCode;
            switch (iDEAllianceFieldCode)
            {
               #region CPT
               case "CPT-1111":
                  cvData.RefFld1 = this._mdForeignValidationData.ClassDefiningPreparation;
                  // The mail class is upper-cased, and the presentation category comes from the
                  // header value stored on this instance.
                  cvData.RefFld2 = dr["MailClass"].ToString().ToUpper();
                  cvData.RefFld3 = this._hdrPresentationCategory;
                  break;
               #endregion CPT
               #region CQT
               case "CQT-1101":
                  cvData.RefFld1 = dr["NotCountyInCounty"].ToString().ToUpper();
                  break;
               #endregion CQT
               #region CSM
               case "CSM-1005":
                  cvData.RefFld1 = this._mdForeignValidationData.ClassDefiningPreparation;
                  // GetCsmNumberOfSiblings runs first so _csmMapOfNumberOfSiblingRecords is
                  // available for the lookup. TryGetValue leaves numSiblings at 0 for a container
                  // ID that is not in the map. So an unknown container yields "0", and one with 3
                  // siblings yields "3".
                  this.GetCsmNumberOfSiblings();
                  int numSiblings;
                  string containerId = dr["ContainerID"].ToString();
                  this._csmMapOfNumberOfSiblingRecords.TryGetValue(containerId, out numSiblings);
                  cvData.RefFld2 = numSiblings.ToString();
                  break;
               #endregion CSM
               #region HDR
               // Five comma-terminated lists are built here. RefFld1 holds the co-pal CSM codes,
               // RefFld2 and RefFld3 the CPT mail class and rate type codes, and RefFld4 and
               // RefFld5 the MPU mail class and rate type codes. Each element is appended with +=
               // after whatever the field already holds.
               case "HDR-1154":
                  //get a list of codes from the co and pal related mail classes from the CodeSet database
                  this.GetCSMCoPalRelatedCodes();
                  //add the elements of the map to the cvData object
                  foreach (string element in this._csmCoPalCodes)
                  {
                     cvData.RefFld1 += element + ",";
                  }
                  //gets a list of codes from the Component component that are co or pal related
                  this.GetComponentMailClassRateTypeCodes();
                  //adds the mail class codes in the CPT component to the dependent references
                  foreach (string element in this._cptMailClassCodes)
                  {
                     cvData.RefFld2 += element + ",";
                  }
                  //adds the rate type codes in the CPT component to the dependent references
                  foreach (string element in this._cptRateTypeCodes)
                  {
                     cvData.RefFld3 += element + ",";
                  }
                  //gets a list of codes from the MTS component corresponding with the CPT component
                  this.GetMpuMailClassAndProcessingCategories();
                  foreach (string element in this._mpuMailClassCodes)
                  {
                     cvData.RefFld4 += element + ",";
                  }
                  foreach (string element in this._mpuRateTypeCodes)
                  {
                     cvData.RefFld5 += element + ",";
                  }
                  break;
               #endregion HDR
               #region MPA
               // MPA-1111 carries the unit's class, comma-terminated lists of MPU mail classes and
               // processing categories, and the header presentation category. The lists are
               // appended after any existing text in RefFld2 and RefFld3.
               case "MPA-1111":
                  cvData.RefFld1 = this._mdForeignValidationData.MailPieceUnitClass;
                  this.GetMpuMailClassAndProcessingCategories();
                  foreach (string element in this._mpuMailClassCodes)
                  {
                     cvData.RefFld2 += element + ",";
                  }
                  foreach (string element in this._mpuProcCategoryCodes)
                  {
                     cvData.RefFld3 += element + ",";
                  }
                  cvData.RefFld4 = this._hdrPresentationCategory;
                  break;
               #endregion MPA
               #region MPU
               case "MPU-1112":
                  cvData.RefFld1 = this._mdForeignValidationData.ClassDefiningPreparation;
                  cvData.RefFld2 = dr["MailClass"].ToString().ToUpper();
                  cvData.RefFld3 = this._hdrPresentationCategory;
                  break;
               // MPU-1125, SEG-1112, SEG-1140 and SFR-1019 each pass the fixed reference "0"
               // rather than a value from the row.
               case "MPU-1125":
                  cvData.RefFld1 = "0";
                  break;
               #endregion MPU
               #region PDR_PBC
               // PDR and PBC share one rule for code 1122. Two references come from the foreign
               // validation data and the barcode construct code comes from the row, upper-cased.
               case "PDR-1122":
               case "PBC-1122":
                  cvData.RefFld1 = this._mdForeignValidationData.FullServiceIndicator;
                  cvData.RefFld2 = this._mdForeignValidationData.ServiceLevelIndicator;
                  cvData.RefFld3 = dr["IMpbBarcodeConstructCode"].ToString().ToUpper();
                  break;
               case "PBC-1118":
                  // The barcode is passed as read, without upper-casing.
                  cvData.RefFld1 = dr["Barcode"].ToString();
                  break;
               case "PDR-1131":
                  cvData.RefFld1 = dr["State4Barcode"].ToString();
                  break;
               #endregion PDR_PBC
               #region SEG
               case "SEG-1112":
                  cvData.RefFld1 = "0";
                  break;
               case "SEG-1140":
                  cvData.RefFld1 = "0";
                  break;
               case "SEG-1141":
                  // The class-defining preparation is upper-cased so case differences in the row
                  // don't matter.
                  cvData.RefFld1 = dr["ClassDefPreparation"].ToString().ToUpper();
                  break;
               #endregion SEG
               #region SFR
               case "SFR-1019":
                  cvData.RefFld1 = "0";
                  break;
               #endregion SFR
               default:
                  // Codes with no 14-1 override take the 13-1 rules, which are the 12-2 rules.
                  this.SetDependentReferencesV1301(dr, ref cvData, tableName);
                  break;
            }
         }

         /// <summary>
         /// 14-2 adds no overrides and hands every code to the 14-1 rules.
         /// </summary>
         private void SetDependentReferencesV1402(IDataReader dr, ref ComplianceValidationData cvData, string tableName)
         {
            string iDEAllianceFieldCode = cvData.IDEAllianceFieldCode;

            this.SetDependentReferencesV1401(dr, ref cvData, tableName);
         }

         /// <summary>
         /// 15-1 adds no overrides and hands every code to the 14-2 rules, and through them to
         /// 14-1.
         /// </summary>
         private void SetDependentReferencesV1501(IDataReader dr, ref ComplianceValidationData cvData, string tableName)
         {
            string iDEAllianceFieldCode = cvData.IDEAllianceFieldCode;


            this.SetDependentReferencesV1402(dr, ref cvData, tableName);
         }

         private void SetDependentReferencesV1701(IDataReader dr, ref ComplianceValidationData cvData, string tableName)
         {
            string iDEAllianceFieldCode = cvData.IDEAllianceFieldCode;
            switch (iDEAllianceFieldCode)
            {
               #region CSM
               // These two codes set no reference value; they only change RequiredOption to NA.
               case "CSM-1199":
               case "CSM-1200":
                  cvData.RequiredOption = RequiredOptions.NA;
                  break;
               #endregion CSM
               #region RMR
               case "RMR-1002":
                  // IDType chooses both the reference key and the file name in RefFldName1. P
                  // gives the piece ID with "PDR", B gives the PBC unique ID with "PBC", and C
                  // gives the component ID with "CPT". Any other value, including empty, leaves
                  // RefFld1 and RefFldName1 unchanged.
                  switch (dr["IDType"].ToString())
                  {
                     case "P":
                        cvData.RefFld1 = this._mdForeignValidationData.PieceID;
                        cvData.RefFldName1 = "PDR";
                        break;
                     case "B":
                        cvData.RefFld1 = this._mdForeignValidationData.PBCUniqueID;
                        cvData.RefFldName1 = "PBC";
                        break;
                     case "C":
                        cvData.RefFld1 = this._mdForeignValidationData.ComponentID;
                        cvData.RefFldName1 = "CPT";
                        break;
                     default:
                        break;
                  }
                  break;
               case "RMR-1005":
                  // The content type is upper-cased before it is passed on.
                  cvData.RefFld1 = dr["ContentType"].ToString().ToUpper();
                  break;
               #endregion RMR
               default:
                  this.SetDependentReferencesV1501(dr, ref cvData, tableName);
                  break;
            }
         }

         private void SetDependentReferencesV1702(IDataReader dr, ref ComplianceValidationData cvData, string tableName)
         {
            string iDEAllianceFieldCode = cvData.IDEAllianceFieldCode;
            switch (iDEAllianceFieldCode)
            {
               #region RMR
               case "RMR-1009":
                  // RMR-1009 references the RMS_ID held in the foreign validation data and names
                  // RMS as its file.
                  cvData.RefFld1 = this._mdForeignValidationData.RMS_ID;
                  cvData.RefFldName1 = "RMS";
                  break;
               #endregion RMR
               default:
                  this.SetDependentReferencesV1701(dr, ref cvData, tableName);
                  break;
            }
         }

         private void SetDependentReferencesV2101(IDataReader dr, ref ComplianceValidationData cvData, string tableName)
         {
            string iDEAllianceFieldCode = cvData.IDEAllianceFieldCode;
            switch (iDEAllianceFieldCode)
            {
               #region SEG
               case "SEG-1186":
                  // The informed address indicator is passed as read from the row, and SEG is
                  // named as its file.
                  cvData.RefFld1 = dr["InformedAddressIndicator"].ToString();
                  cvData.RefFldName1 = "SEG";
                  break;
               #endregion SEG
               default:
                  this.SetDependentReferencesV1702(dr, ref cvData, tableName);
                  break;
            }
         }

         private void SetDependentReferencesV2201(IDataReader dr, ref ComplianceValidationData cvData, string tableName)
         {
            string iDEAllianceFieldCode = cvData.IDEAllianceFieldCode;
            switch (iDEAllianceFieldCode)
            {
               case "SFR-1121":
                  // Only the second reference slot is set, so RefFld1 and RefFldName1 keep
                  // whatever values cvData arrived with.
                  cvData.RefFld2 = dr["ServiceType"].ToString();
                  cvData.RefFldName2 = "SFR";
                  break;
               default:
                  this.SetDependentReferencesV2101(dr, ref cvData, tableName);
                  break;
            }
         }

         /// <summary>
         /// This is the newest version in the chain and adds no overrides, so a 23-1 file uses the
         /// 22-1 rules and everything beneath them.
         /// </summary>
         private void SetDependentReferencesV2301(IDataReader dr, ref ComplianceValidationData cvData, string tableName)
         {
            string iDEAllianceFieldCode = cvData.IDEAllianceFieldCode;

            this.SetDependentReferencesV2201(dr, ref cvData, tableName);
         }
         #endregion INDIVIDUALMDFILESFIELDDEPENDENTVALIDATION
         #endregion MDDOMAINVALIDATIONMETHODS.

         #region TEMPTABLESQUERYPROCESSINGMETHODS

         /// <summary>
         /// Stores required data in segment standard file fields
         /// </summary>
         private bool StoreExternalValFieldDataSEG()
         {
            bool success = true;
            SqlCommand sc = new SqlCommand();
            // The method creates this connection and command itself and releases both in the
            // finally block, on success and on failure.
            SqlConnection conn = new SqlConnection(this._context.ConnStrInUse);
            MDFiles tableType = this._context.Table.TableNameType;
            string tableName = string.Empty;
            string tableNameFinal = string.Empty;
            // The temp table name is spliced directly into the SQL text as a table identifier.
            string tableNameTemp = this._context.Table.TableNameTemp;
            string searchTableName = string.Empty;
            try
            {
               conn.Open();
               sc.CommandText = string.Empty;
               // Check for existence of each MD file type table then build SQL to store
               // foreign validation data respective to the alphabetically later MD file 
               // record ordinal row numbers.
               switch (tableType)
               {
                  // MCR rows reach their segment through MCRTemp's SegmentID, matched to the temp
                  // table on ComponentID.
                  case MDFiles.MDFileTypeMCR:
                     // The inner query returns one row per temp-table RowNum, with a PartitionNum
                     // counting that segment's rows down from the highest RowNum. RowNumMin +
                     // PartitionNum stays equal across a contiguous run, so the outer group by
                     // collapses each run into one range. Example: segment S on rows 5, 6, 7 and
                     // 10 gets PartitionNum 4, 3, 2, 1 and sums 9, 9, 9, 11, which gives ranges
                     // 5-7 and 10-10.
                     sc.CommandText = "Select ClassDefPreparation,FullServiceIndicator,PrinProcessCategory,SegmentID,Min(IT.RowNumMin) as RowNumMin,Max(IT.RowNumMax) as RowNumMax" + Environment.NewLine
                         + " from" + Environment.NewLine
                         + "( Select ClassDefPreparation,FullServiceIndicator,PrinProcessCategory,SEGTemp.SegmentID as SegmentID,Min("
                         + tableNameTemp + ".RowNum) as RowNumMin,Max(" + tableNameTemp + ".RowNum) as RowNumMax,(row_number() over (Partition By SEGTemp.SegmentID order by "
                         + tableNameTemp + ".RowNum desc)) as PartitionNum" + Environment.NewLine
                         + " from SEGTemp join MCRTemp on SEGTemp.SegmentID=MCRTemp.SegmentID join " + tableNameTemp + " on MCRTemp.ComponentID=" + tableNameTemp + ".ComponentID" + Environment.NewLine
                         + " group by " + tableNameTemp + ".RowNum,ClassDefPreparation,FullServiceIndicator,PrinProcessCategory,SEGTemp.SegmentID" + Environment.NewLine
                         + ") as IT group by (IT.RowNumMin + IT.PartitionNum),IT.ClassDefPreparation,IT.FullServiceIndicator,IT.PrinProcessCategory,IT.SegmentID" + Environment.NewLine
                         + " order by RowNumMin";
                     break;
                  // PDR rows reach their segment through CSMTemp, matched on ContainerID.
                  case MDFiles.MDFileTypePDR:
                     sc.CommandText = "Select ClassDefPreparation,FullServiceIndicator,PrinProcessCategory,SegmentID,Min(IT.RowNumMin) as RowNumMin,Max(IT.RowNumMax) as RowNumMax" + Environment.NewLine
                         + " from" + Environment.NewLine
                         + "( Select ClassDefPreparation,FullServiceIndicator,PrinProcessCategory,SEGTemp.SegmentID as SegmentID,Min("
                         + tableNameTemp + ".RowNum) as RowNumMin,Max(" + tableNameTemp + ".RowNum) as RowNumMax,(row_number() over (Partition By SEGTemp.SegmentID order by "
                         + tableNameTemp + ".RowNum desc)) as PartitionNum" + Environment.NewLine
                         + " from SEGTemp join CSMTemp on SEGTemp.SegmentID=CSMTemp.SegmentID join " + tableNameTemp + " on CSMTemp.ContainerID=" + tableNameTemp + ".ContainerID" + Environment.NewLine
                         + " group by " + tableNameTemp + ".RowNum,ClassDefPreparation,FullServiceIndicator,PrinProcessCategory,SEGTemp.SegmentID" + Environment.NewLine
                         + ") as IT group by (IT.RowNumMin + IT.PartitionNum),IT.ClassDefPreparation,IT.FullServiceIndicator,IT.PrinProcessCategory,IT.SegmentID" + Environment.NewLine
                         + " order by RowNumMin";
                     break;
                  // SFR also joins MPUTemp on MailPieceUnitID to return MailClass. MailClass is in
                  // both group bys, so a change of mail class also starts a new range.
                  case MDFiles.MDFileTypeSFR:
                     sc.CommandText = "Select ClassDefPreparation,FullServiceIndicator,PrinProcessCategory,SegmentID,Min(IT.RowNumMin) as RowNumMin,Max(IT.RowNumMax) as RowNumMax,MailClass" + Environment.NewLine
                         + " from" + Environment.NewLine
                         + "( Select ClassDefPreparation,FullServiceIndicator,PrinProcessCategory,SEGTemp.SegmentID as SegmentID,Min("
                         + tableNameTemp + ".RowNum) as RowNumMin,Max(" + tableNameTemp + ".RowNum) as RowNumMax,MailClass,(row_number() over (Partition By SEGTemp.SegmentID order by "
                         + tableNameTemp + ".RowNum desc)) as PartitionNum" + Environment.NewLine
                         + " from SEGTemp join CSMTemp on SEGTemp.SegmentID=CSMTemp.SegmentID join " + tableNameTemp + " on CSMTemp.ContainerID=" + tableNameTemp + ".ContainerID join MPUTemp on MPUTemp.MailPieceUnitID=" + tableNameTemp + ".MailPieceUnitID" + Environment.NewLine
                         + " group by " + tableNameTemp + ".RowNum,ClassDefPreparation,FullServiceIndicator,PrinProcessCategory,SEGTemp.SegmentID,MailClass" + Environment.NewLine
                         + ") as IT group by (IT.RowNumMin + IT.PartitionNum),IT.ClassDefPreparation,IT.FullServiceIndicator,IT.PrinProcessCategory,IT.SegmentID,IT.MailClass" + Environment.NewLine
                         + " order by RowNumMin";
                     break;
                  // MPA rows match MCRTemp.PrimaryMPAID on MPAUniqueSeqGroupID. MCRTemp supplies
                  // the segment, and MPUTemp supplies MailClass.
                  case MDFiles.MDFileTypeMPA:
                     sc.CommandText = "Select ClassDefPreparation,FullServiceIndicator,PrinProcessCategory,SegmentID,Min(IT.RowNumMin) as RowNumMin,Max(IT.RowNumMax) as RowNumMax,MailClass" + Environment.NewLine
                         + " from" + Environment.NewLine
                         + "( Select ClassDefPreparation,FullServiceIndicator,PrinProcessCategory,SEGTemp.SegmentID as SegmentID,Min("
                         + tableNameTemp + ".RowNum) as RowNumMin,Max(" + tableNameTemp + ".RowNum) as RowNumMax,MailClass,(row_number() over (Partition By SEGTemp.SegmentID order by "
                         + tableNameTemp + ".RowNum desc)) as PartitionNum" + Environment.NewLine
                         + " from SEGTemp join MCRTemp on SEGTemp.SegmentID=MCRTemp.SegmentID join MPUTemp on MCRTemp.MailPieceUnitID=MPUTemp.MailPieceUnitID join "
                         + tableNameTemp + " on MCRTemp.PrimaryMPAID=" + tableNameTemp + ".MPAUniqueSeqGroupID" + Environment.NewLine
                         + " group by " + tableNameTemp + ".RowNum,ClassDefPreparation,FullServiceIndicator,PrinProcessCategory,SEGTemp.SegmentID,MailClass" + Environment.NewLine
                         + ") as IT group by (IT.RowNumMin + IT.PartitionNum),IT.ClassDefPreparation,IT.FullServiceIndicator,IT.PrinProcessCategory,IT.SegmentID,IT.MailClass" + Environment.NewLine
                         + " order by RowNumMin";
                     break;
                  // CQT returns ServiceLevelIndicator and numbers rows within each
                  // ServiceLevelIndicator instead of each SegmentID. The outer group by still
                  // includes SegmentID, so a range ends where either value changes.
                  case MDFiles.MDFileTypeCQT:
                     sc.CommandText = "Select ClassDefPreparation,FullServiceIndicator,PrinProcessCategory,SegmentID,Min(IT.RowNumMin) as RowNumMin,Max(IT.RowNumMax) as RowNumMax,ServiceLevelIndicator" + Environment.NewLine
                         + " from" + Environment.NewLine
                         + "( Select ClassDefPreparation,FullServiceIndicator,PrinProcessCategory,SEGTemp.SegmentID as SegmentID,Min("
                         + tableNameTemp + ".RowNum) as RowNumMin,Max(" + tableNameTemp + ".RowNum) as RowNumMax,CQTTemp.ServiceLevelIndicator as ServiceLevelIndicator" + Environment.NewLine
                         + " -- Create a field that allows the outer group by to break the records into contiguous row number ranges." + Environment.NewLine
                         + ",(row_number() over (PARTITION BY CQTTemp.ServiceLevelIndicator order by " + tableNameTemp + ".RowNum desc)) as PartitionNum" + Environment.NewLine
                         + " from SEGTemp join CSMTemp on SEGTemp.SegmentID=CSMTemp.SegmentID join CQTTemp on CSMTemp.ContainerID=CQTTemp.ContainerID join "
                         + tableNameTemp + " on CQTTemp.CQTDBID=" + tableNameTemp + ".CQTDBID" + Environment.NewLine
                         + " group by " + tableNameTemp + ".RowNum,ClassDefPreparation,FullServiceIndicator,PrinProcessCategory,SEGTemp.SegmentID,CQTTemp.ServiceLevelIndicator" + Environment.NewLine
                         + ") as IT" + Environment.NewLine
                         + " group by (IT.RowNumMin + IT.PartitionNum),IT.ClassDefPreparation,IT.FullServiceIndicator,IT.PrinProcessCategory,IT.SegmentID,IT.ServiceLevelIndicator" + Environment.NewLine
                         + " order by RowNumMin";
                     break;
                  // MPU rows reach their segment through CSMTemp and CQTTemp, matched on the temp
                  // table's CQTDBID.
                  case MDFiles.MDFileTypeMPU:
                     sc.CommandText = "Select ClassDefPreparation,FullServiceIndicator,PrinProcessCategory,SegmentID,Min(IT.RowNumMin) as RowNumMin,Max(IT.RowNumMax) as RowNumMax" + Environment.NewLine
                         + " from" + Environment.NewLine
                         + "( Select ClassDefPreparation,FullServiceIndicator,PrinProcessCategory,SEGTemp.SegmentID as SegmentID,Min("
                         + tableNameTemp + ".RowNum) as RowNumMin,Max(" + tableNameTemp + ".RowNum) as RowNumMax,(row_number() over (Partition By SEGTemp.SegmentID order by "
                         + tableNameTemp + ".RowNum desc)) as PartitionNum" + Environment.NewLine
                         + " from SEGTemp join CSMTemp on SEGTemp.SegmentID=CSMTemp.SegmentID join CQTTemp on CSMTemp.ContainerID=CQTTemp.ContainerID join "
                         + tableNameTemp + " on CQTTemp.CQTDBID=" + tableNameTemp + ".CQTDBID" + Environment.NewLine
                         + " group by " + tableNameTemp + ".RowNum,ClassDefPreparation,FullServiceIndicator,PrinProcessCategory,SEGTemp.SegmentID" + Environment.NewLine
                         + ") as IT group by(IT.RowNumMin + IT.PartitionNum),IT.ClassDefPreparation,IT.FullServiceIndicator,IT.PrinProcessCategory,IT.SegmentID" + Environment.NewLine
                         + " order by RowNumMin";
                     break;
                  // These file types carry SegmentID themselves, so they join SEGTemp directly.
                  // For SEG itself, SEGTemp is joined to itself.
                  case MDFiles.MDFileTypeSEG:
                  case MDFiles.MDFileTypeCPT:
                  case MDFiles.MDFileTypeCSM:
                  case MDFiles.MDFileTypePBC:
                  case MDFiles.MDFileTypeRMR:
                  case MDFiles.MDFileTypeRMS:
                  case MDFiles.MDFileTypeSFR_Services:
                     sc.CommandText = "Select ClassDefPreparation,FullServiceIndicator,PrinProcessCategory,SegmentID,Min(IT.RowNumMin) as RowNumMin,Max(IT.RowNumMax) as RowNumMax" + Environment.NewLine
                         + " from" + Environment.NewLine
                         + "( Select ClassDefPreparation,FullServiceIndicator,PrinProcessCategory,SEGTemp.SegmentID as SegmentID,Min("
                         + tableNameTemp + ".RowNum) as RowNumMin,Max(" + tableNameTemp + ".RowNum) as RowNumMax,(row_number() over (Partition By SEGTemp.SegmentID order by "
                         + tableNameTemp + ".RowNum desc)) as PartitionNum" + Environment.NewLine
                         + " from SEGTemp join " + tableNameTemp + " on SEGTemp.SegmentID=" + tableNameTemp + ".SegmentID" + Environment.NewLine
                         + " group by " + tableNameTemp + ".RowNum,ClassDefPreparation,FullServiceIndicator,PrinProcessCategory,SEGTemp.SegmentID" + Environment.NewLine
                         + ") as IT group by (IT.RowNumMin + IT.PartitionNum),IT.ClassDefPreparation,IT.FullServiceIndicator,IT.PrinProcessCategory,IT.SegmentID" + Environment.NewLine
                         + " order by RowNumMin";
                     break;
                  default:
                     // Any other file type leaves the command empty, so no query runs and the
                     // method returns true.
                     sc.CommandText = string.Empty;
                     break;
               }

               // The query runs only when a case above produced SQL text.
               if (sc.CommandText.Length > 0)
               {
                  sc.Connection = conn;
                  // A CommandTimeout of 0 lets the query run with no time limit.
                  sc.CommandTimeout = 0;
                  using (IDataReader oReader = sc.ExecuteReader())
                  {
                     // Find field ordinal positions of data, if they exist in this MD File type
                     int ord = 1;
                     // A value of -1 marks a column the query did not return. MailClass comes back
                     // only for SFR and MPA, and ServiceLevelIndicator only for CQT, so the
                     // optional assignments below run only for those types.
                     int posMailCl = -1;
                     int posServInd = -1;
                     for (int i = 0; i < oReader.FieldCount; i++)
                     {
                        ord = oReader.GetOrdinal(oReader.GetName(i));
                        // Names are upper-cased before matching, so the column lookup ignores
                        // case.
                        switch (oReader.GetName(i).ToUpper())
                        {
                           case "MAILCLASS":
                              posMailCl = ord;
                              break;
                           case "SERVICELEVELINDICATOR":
                              posServInd = ord;
                              break;
                        }
                     }

                     // One range object and one list are reused for every result row.
                     MDPrimaryKeyValueMinMax primKeyValRange = new MDPrimaryKeyValueMinMax();
                     List<MailDatForeignKeys> listFKFieldData = new List<MailDatForeignKeys>();
                     // Store SEGMENT record's Class Definition Preparation and 
                     // Entry and Finalization Position Code to all records ordinally 
                     // at and between snapped row numbers.
                     while (oReader.Read())
                     {
                        primKeyValRange.valueMin = (int)oReader["RowNumMin"];
                        primKeyValRange.valueMax = (int)oReader["RowNumMax"];
                        // The list and the current range are passed to
                        // GetForeignValidationFieldData. The loop below then writes the row's
                        // segment values onto the entries that call leaves in the list.
                        this.GetForeignValidationFieldData(listFKFieldData, primKeyValRange);

                        foreach (MailDatForeignKeys fk in listFKFieldData)
                        {
                           // These direct string casts throw on a DBNull value. That ends the loop
                           // and is reported by the catch, while entries updated for earlier rows
                           // keep their new values.
                           fk.ClassDefiningPreparation = (string)oReader["ClassDefPreparation"];
                           fk.FullServiceIndicator = (string)oReader["FullServiceIndicator"];
                           fk.PrincipleProcessingCategory = (string)oReader["PrinProcessCategory"];
                           fk.SegmentID = (string)oReader["SegmentID"];
                           if (posMailCl > -1)
                              fk.MailPieceUnitClass = oReader.GetString(posMailCl);
                           if (posServInd > -1)
                              fk.ServiceLevelIndicator = oReader.GetString(posServInd);
                        }
                     }
                  }
               }
            }
            catch (Exception oException)
            {
               // The error is logged at error level under the final table name, and the method
               // returns false instead of rethrowing.
               this._mdComplianceValidator.StoreValidationMsg(MDImportErrorLevels.MDImportErrorLevelError
                   , 1
                   , this._context.Table.TableNameFinal
                   , ""
                   , ""
                   , MDImportErrorNumbers.MDValToTempDataAssignErrorType
                   , "StoreExternalValFieldDataSEG Errors occurred. " + StringHelpers.GetExceptionMessage(oException));
               success = false;
            }
            finally
            {
               // Runs whether the query succeeded, failed, or was skipped.
               conn.Close();
               conn.Dispose();
               sc.Dispose();
            }

            return (success);
         }

         /// <summary>
         ///  Stores qualitative values of orphaned foreign keys to the temp tables primary keys.
         /// </summary>
         private bool StoreExternalValFieldDataOrphanedForeignKeys(string tableNameForeign, string foreignKeyFieldName)
         {
            bool success = true;
            DateTime dtStart = System.DateTime.Now;

            SqlCommand sc = new SqlCommand();
            SqlConnection conn = new SqlConnection(this._context.ConnStrInUse);
            string sqlCommandText = string.Empty;

            try
            {
               conn.Open();

               // GetSqlQueryOrphanedForeignKeys builds the SQL from the key name, file type, temp
               // table and foreign table. A null or empty result skips the query, and the method
               // returns true.
               sqlCommandText = this.GetSqlQueryOrphanedForeignKeys(foreignKeyFieldName
                   , this._context.Table.TableNameType
                   , this._context.Table.TableNameTemp
                   , tableNameForeign);

               if (!string.IsNullOrEmpty(sqlCommandText))
               {
                  sc.CommandText = sqlCommandText;
                  sc.Connection = conn;
                  sc.CommandTimeout = 0;
                  using (IDataReader oReader = sc.ExecuteReader())
                  {
                     MDPrimaryKeyValueMinMax primKeyValRange = new MDPrimaryKeyValueMinMax();
                     List<MailDatForeignKeys> listFKFieldData = new List<MailDatForeignKeys>();
                     // Mark the orphaned foreign key of each returned record's
                     // foreign validation data.
                     while (oReader.Read())
                     {
                        // Each returned row is a single orphaned record, so the range is one row
                        // wide; for example, RowNum 42 gives 42..42.
                        primKeyValRange.valueMin = (int)oReader["RowNum"];
                        primKeyValRange.valueMax = primKeyValRange.valueMin;
                        this.GetForeignValidationFieldData(listFKFieldData, primKeyValRange);

                        foreach (MailDatForeignKeys fk in listFKFieldData)
                        {
                           // The key name is matched through ToUpper, so case doesn't matter. Each
                           // recognised name sets its matching key field to "0", and an
                           // unrecognised name changes nothing.
                           switch (foreignKeyFieldName.ToUpper())
                           {
                              case "COMPONENTID":
                                 fk.ComponentID = "0";
                                 break;
                              case "CONTAINERID":
                                 fk.ContainerID = "0";
                                 break;
                              case "CQTDBID":
                                 fk.ContainerQuantityID = "0";
                                 break;
                              case "MAILPIECEUNITID":
                                 fk.MailPieceUnitID = "0";
                                 break;
                              case "PACKAGEID":
                                 fk.PackageID = "0";
                                 break;
                              case "PIECEID":
                                 fk.PieceID = "0";
                                 break;
                              case "SEGMENTID":
                                 fk.SegmentID = "0";
                                 break;
                              case "RMS_ID":
                                 fk.RMS_ID = "0";
                                 break;
                              case "PBCUNIQUEID":
                                 fk.PBCUniqueID = "0";
                                 break;
                           }
                        }
                     }
                  }
               }
            }
            catch (Exception oException)
            {
               // Failure is reported through the compliance validator's message store and the
               // false return, not by throwing.
               success = false;

               this._mdComplianceValidator.StoreValidationMsg(MDImportErrorLevels.MDImportErrorLevelError
                   , 1
                   , this._context.Table.TableNameFinal
                   , string.Empty
                   , string.Empty
                   , MDImportErrorNumbers.MDValToTempDataAssignErrorType
                   , "StoreExternalValFieldDataOrphanedForeignKeys Errors occurred. " + StringHelpers.GetExceptionMessage(oException));
            }
            finally
            {
               // Runs whether the query succeeded, failed, or was skipped.
               conn.Close();
               conn.Dispose();
               sc.Dispose();
            }

            return (success);
         }
         #endregion TEMPTABLESQUERYPROCESSINGMETHODS.
         #endregion METHODS.

      }
      #endregion INTERNALCLASSES
   }
}
