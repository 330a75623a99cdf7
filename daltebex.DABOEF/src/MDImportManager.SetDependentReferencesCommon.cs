/*
 * Fills the reference fields of one compliance-validation record, choosing what to copy by the
 * record's IDEAllianceFieldCode. Values come from three places: the current row of the data
 * reader, the shared _mdForeignValidationData holding values already gathered for related records,
 * and instance state such as _hdrJobID, _countriesList, the MPU code lists and
 * _numPieceDetailFilesThatExistInJob. Several codes pick their source by
 * _context.Table.TableNameType, because one rule code can come up while different tables are
 * processed. Some cases load lookup lists on demand, and one runs a summing query against CSMTemp.
 * Each case assigns only the fields it names, so every other field keeps its earlier value.
 */
using System;
using System.Data;
using System.Linq;
using daltebex.CommonX;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;
using daltebex.Helpers.Misc;

namespace daltebex.DABOEF
{
    public partial class MDImportManager : MailDatCore
    {

        internal partial class ThreadValidateMDData
        {
            /// <summary>
            /// Reads named columns from dr, so dr must already be on the row being validated and
            /// must carry every column the matched case names. Convert.ToString and ToString on a
            /// DBNull column both give an empty string, so null database values arrive as "" rather
            /// than null. tableName is used only to label the NumberOfCopies reference in the
            /// CQT-1103/CSM-1121/PQT-1104 case. Changes to cvData reach the caller through the ref
            /// parameter.
            /// </summary>
            private void SetDependentReferencesCommon(IDataReader dr, ref ComplianceValidationData cvData, string tableName)
            {
                // Matching is exact and case-sensitive on the code string. A code with no case
                // here falls out of the switch with cvData unchanged, so a new rule that needs
                // references only gets them once its code is added here.
                switch (cvData.IDEAllianceFieldCode)
                {
                    // Every header code in this list is handled in one shared place:
                    // GetHeaderChildFileRecordCounts receives the reader and the record and fills
                    // whatever references it needs itself. The order of the labels does not
                    // matter, so 1181 listed before 1180 has no effect.
                    case "HDR-1111":
                    case "HDR-1112":
                    case "HDR-1113":
                    case "HDR-1114":
                    case "HDR-1115":
                    case "HDR-1116":
                    case "HDR-1118":
                    case "HDR-1119":
                    case "HDR-1120":
                    case "HDR-1121":
                    case "HDR-1126":
                    case "HDR-1127":
                    case "HDR-1128":
                    case "HDR-1129":
                    case "HDR-1130":
                    case "HDR-1131":
                    case "HDR-1132":
                    case "HDR-1133":
                    case "HDR-1134":
                    case "HDR-1135":
                    case "HDR-1136":
                    case "HDR-1137":
                    case "HDR-1138":
                    case "HDR-1139":
                    case "HDR-1140":
                    case "HDR-1141":
                    case "HDR-1142":
                    case "HDR-1143":
                    case "HDR-1144":
                    case "HDR-1145":
                    case "HDR-1146":
                    case "HDR-1147":
                    case "HDR-1159":
                    case "HDR-1169":
                    case "HDR-1170":
                    case "HDR-1171":
                    case "HDR-1172":
                    case "HDR-1173":
                    case "HDR-1178":
                    case "HDR-1179":
                    case "HDR-1181":
                    case "HDR-1180":
                    case "HDR-1185":
                    case "HDR-1184":
                    case "HDR-1186":
                    case "HDR-1187":
                    case "HDR-1188":
                    case "HDR-1189":
                    case "HDR-1190":
                    case "HDR-1191":
                        // The record goes on by ref, so whatever the helper sets is seen by this
                        // method's caller once both return.
                        GetHeaderChildFileRecordCounts(dr, ref cvData);
                        break;
                    // The *-1002 codes here (CSM, MCR, MPU, MSR, PAR, WSR) all point at the
                    // segment. RefFld1 takes the segment ID kept in _mdForeignValidationData, and
                    // RefFldName1 names the SEG file, so the value and its source are recorded
                    // together.
                    case "CSM-1002":
                        cvData.RefFld1 = _mdForeignValidationData.SegmentID;
                        cvData.RefFldName1 = MDFiles.SEG.ToString();
                        break;
                    case "MCR-1002":
                        cvData.RefFld1 = _mdForeignValidationData.SegmentID;
                        cvData.RefFldName1 = MDFiles.SEG.ToString();
                        break;
                    case "MPU-1002":
                        cvData.RefFld1 = _mdForeignValidationData.SegmentID;
                        cvData.RefFldName1 = MDFiles.SEG.ToString();
                        break;
                    case "MSR-1002":
                        cvData.RefFld1 = _mdForeignValidationData.SegmentID;
                        cvData.RefFldName1 = MDFiles.SEG.ToString();
                        break;
                    case "PAR-1002":
                        cvData.RefFld1 = _mdForeignValidationData.SegmentID;
                        cvData.RefFldName1 = MDFiles.SEG.ToString();
                        break;
                    case "WSR-1002":
                        cvData.RefFld1 = _mdForeignValidationData.SegmentID;
                        cvData.RefFldName1 = MDFiles.SEG.ToString();
                        break;
                    case "CSM-1109":
                        // The ?? fallback fires only when the foreign value is null. An empty
                        // string in ParentContainerID is kept as is, and the row is not read. When
                        // the row is read, a DBNull column gives "".
                        cvData.RefFld1 = _mdForeignValidationData.ParentContainerID ?? Convert.ToString(dr["ParentContainerID"]);
                        cvData.RefFldName1 = MDFiles.CSM.ToString();
                        break;
                    // This group sets only RefFld2, and only when
                    // _mdForeignValidationData.PrimaryKeyNotUnique is true. When the flag is
                    // false, RefFld2 keeps whatever value it already had, so the "0" marker
                    // depends on the flag's state at the moment of this call.
                    case "CPT-1004":
                        if (_mdForeignValidationData.PrimaryKeyNotUnique)
                        {
                            cvData.RefFld2 = "0";
                        }
                        break;
                    case "CQT-1034":
                        if (_mdForeignValidationData.PrimaryKeyNotUnique)
                        {
                            cvData.RefFld2 = "0";
                        }
                        break;
                    case "CSM-1006":
                        if (_mdForeignValidationData.PrimaryKeyNotUnique)
                        {
                            cvData.RefFld2 = "0";
                        }
                        break;
                    case "IMR-1002":
                        if (_mdForeignValidationData.PrimaryKeyNotUnique)
                        {
                            cvData.RefFld2 = "0";
                        }
                        break;
                    case "MPA-1002":
                        if (_mdForeignValidationData.PrimaryKeyNotUnique)
                        {
                            cvData.RefFld2 = "0";
                        }
                        break;
                    case "MPU-1003":
                        if (_mdForeignValidationData.PrimaryKeyNotUnique)
                        {
                            cvData.RefFld2 = "0";
                        }
                        break;
                    case "MSR-1023":
                        if (_mdForeignValidationData.PrimaryKeyNotUnique)
                        {
                            cvData.RefFld2 = "0";
                        }
                        break;
                    case "PAR-1024":
                        if (_mdForeignValidationData.PrimaryKeyNotUnique)
                        {
                            cvData.RefFld2 = "0";
                        }
                        break;
                    case "PDR-1018":
                        if (_mdForeignValidationData.PrimaryKeyNotUnique)
                        {
                            cvData.RefFld2 = "0";
                        }
                        break;
                    case "PLR-1012":
                        if (_mdForeignValidationData.PrimaryKeyNotUnique)
                        {
                            cvData.RefFld2 = "0";
                        }
                        break;
                    case "PQT-1012":
                        if (_mdForeignValidationData.PrimaryKeyNotUnique)
                        {
                            cvData.RefFld2 = "0";
                        }
                        break;
                    case "RMR-1002":
                        if (_mdForeignValidationData.PrimaryKeyNotUnique)
                        {
                            cvData.RefFld2 = "0";
                        }
                        break;
                    case "RMS-1002":
                        if (_mdForeignValidationData.PrimaryKeyNotUnique)
                        {
                            cvData.RefFld2 = "0";
                        }
                        break;
                    case "SEG-1002":
                        if (_mdForeignValidationData.PrimaryKeyNotUnique)
                        {
                            cvData.RefFld2 = "0";
                        }
                        break;
                    case "SNR-1016":
                        if (_mdForeignValidationData.PrimaryKeyNotUnique)
                        {
                            cvData.RefFld2 = "0";
                        }
                        break;
                    case "WSR-1013":
                        if (_mdForeignValidationData.PrimaryKeyNotUnique)
                        {
                            cvData.RefFld2 = "0";
                        }
                        
                        break;
                    case "PBC-1002":
                        if (_mdForeignValidationData.PrimaryKeyNotUnique)
                        {
                            cvData.RefFld2 = "0";
                        }
                        break;
                    // These SEG codes need only the row's ClassDefPreparation column. SEG-1104 to
                    // SEG-1106 further down also read SubContainerPrep into RefFld2.
                    case "SEG-1103":
                        cvData.RefFld1 = Convert.ToString(dr["ClassDefPreparation"]);
                        break;
                    case "SEG-1110":
                        cvData.RefFld1 = Convert.ToString(dr["ClassDefPreparation"]);
                        break;
                    case "SEG-1111":
                        cvData.RefFld1 = Convert.ToString(dr["ClassDefPreparation"]);
                        break;
                    case "SEG-1113":
                        cvData.RefFld1 = Convert.ToString(dr["ClassDefPreparation"]);
                        break;
                    case "SEG-1116":
                        cvData.RefFld1 = Convert.ToString(dr["ClassDefPreparation"]);
                        break;
                    // MPU-1113 records MailClass and RateType from the same MPU row, in RefFld1
                    // and RefFld2.
                    case "MPU-1113":
                        cvData.RefFld1 = Convert.ToString(dr["MailClass"]);
                        cvData.RefFld2 = Convert.ToString(dr["RateType"]);
                        break;
                    case "SEG-1104":
                        cvData.RefFld1 = Convert.ToString(dr["ClassDefPreparation"]);
                        cvData.RefFld2 = Convert.ToString(dr["SubContainerPrep"]);
                        break;
                    case "SEG-1105":
                        cvData.RefFld1 = Convert.ToString(dr["ClassDefPreparation"]);
                        cvData.RefFld2 = Convert.ToString(dr["SubContainerPrep"]);
                        break;
                    case "SEG-1106":
                        cvData.RefFld1 = Convert.ToString(dr["ClassDefPreparation"]);
                        cvData.RefFld2 = Convert.ToString(dr["SubContainerPrep"]);
                        break;
                    // These *-1003 codes refer to the owning mail piece unit. RefFld1 gets the MPU
                    // ID from the foreign data, and RefFldName1 names the MPU file.
                    case "CQT-1003":
                        cvData.RefFld1 = _mdForeignValidationData.MailPieceUnitID;
                        cvData.RefFldName1 = MDFiles.MPU.ToString();
                        break;
                    case "MCR-1003":
                        cvData.RefFld1 = _mdForeignValidationData.MailPieceUnitID;
                        cvData.RefFldName1 = MDFiles.MPU.ToString();
                        break;
                    case "PAR-1003":
                        cvData.RefFld1 = _mdForeignValidationData.MailPieceUnitID;
                        cvData.RefFldName1 = MDFiles.MPU.ToString();
                        break;
                    case "MIR-1003":
                        cvData.RefFld1 = _mdForeignValidationData.MailPieceUnitID;
                        cvData.RefFldName1 = MDFiles.MPU.ToString();
                        break;
                    case "SNR-1003":
                        cvData.RefFld1 = _mdForeignValidationData.MailPieceUnitID;
                        cvData.RefFldName1 = MDFiles.MPU.ToString();
                        break;
                    // Reads MailClass straight from the row, so the table being processed must
                    // have that column.
                    case "CPT-1102":
                        cvData.RefFld1 = Convert.ToString(dr["MailClass"]);
                        break;
                    // The same codes serve several tables. MPU and CPT rows carry their own
                    // MailClass column, while MIR rows take the class already gathered in the
                    // foreign data. For any other table type, RefFld1 is left unchanged.
                    case "CPT-1103":
                    case "MIR-1134":
                    case "MPU-1104":
                    case "CPT-1104":
                    case "MIR-1135":
                    case "MPU-1105":
                        switch (_context.Table.TableNameType)
                        {
                            case MDFiles.MPU:
                            case MDFiles.CPT:
                                cvData.RefFld1 = Convert.ToString(dr["MailClass"]);
                                break;
                            case MDFiles.MIR:
                                cvData.RefFld1 = _mdForeignValidationData.MailPieceUnitClass;
                                break;
                        }
                        break;
                    // These CPT/MPU codes take three values from the current row: MailClass into
                    // RefFld1, ProcessingCategory into RefFld2 and RateType into RefFld3.
                    case "CPT-1105":
                    case "MPU-1106":
                    case "CPT-1106":
                    case "MPU-1107":
                    case "CPT-1107":
                    case "MPU-1108":
                        cvData.RefFld1 = Convert.ToString(dr["MailClass"]);
                        cvData.RefFld2 = Convert.ToString(dr["ProcessingCategory"]);
                        cvData.RefFld3 = Convert.ToString(dr["RateType"]);
                        break;
                    // Every code here starts from the ClassDefiningPreparation held in the foreign
                    // data. RefFld2 and RefFld5 are filled only when that value is exactly the
                    // string "6". For any other value, including null or "", they keep their
                    // earlier contents.
                    case "CPT-1108":
                    case "CPT-1109":
                    case "CPT-1111":
                    case "MIR-1105":
                    case "MPU-1112":
                    case "PAR-1126":
                    case "CSM-1005":
                    case "CQT-1105":
                    case "CQT-1009":
                    case "MIR-1108":
                    case "CQT-1010":
                    case "CQT-1011":
                    case "MIR-1118":
                    case "PQT-1102":
                    case "WSR-1014":
                    case "WSR-1015":
                    case "WSR-1102":
                    case "WSR-1103":
                    case "WSR-1104":
                    case "WSR-1101":
                    case "MPA-1109":
                        cvData.RefFld1 = _mdForeignValidationData.ClassDefiningPreparation;
                        if (cvData.RefFld1 == "6")
                        {
                            // Must run before the two joins below, since they read
                            // _mpuMailClassCodes and _mpuRateTypeCodes. It is called again each
                            // time a matching record has the value "6".
                            GetMpuMailClassAndProcessingCategories();
                            // Joins the codes with commas and no spaces; for example, codes "1"
                            // and "2" give "1,2", and an empty list gives "". RefFld5 is filled
                            // from _mpuRateTypeCodes.
                            cvData.RefFld2 = string.Join(",", _mpuMailClassCodes.ToArray());
                            cvData.RefFld5 = string.Join(",", _mpuRateTypeCodes.ToArray());
                        }
                        break;
                    case "MPU-1103":
                        cvData.RefFld1 = Convert.ToString(dr["MailClass"]);
                        break;
                    case "CPT-1112":
                        cvData.RefFld1 = Convert.ToString(dr["MailClass"]);
                        cvData.RefFld2 = Convert.ToString(dr["RateType"]);
                        break;
                    // The country list is loaded lazily on first use. Because the test is Count ==
                    // 0, a load that yields no entries is tried again on the next MPU-1114 record.
                    case "MPU-1114":
                        cvData.RefFld1 = Convert.ToString(dr["MailClass"]);
                        if (_countriesList.Count == 0)
                        {
                            PopulateCountriesList();
                        }

                        // The column read is the one named by cvData.FieldName, not a fixed
                        // column. _targetCountry is a shared field and is overwritten on every
                        // MPU-1114 record.
                        _targetCountry = Convert.ToString(dr[cvData.FieldName]);
                        // LookupResult1 is set only for a non-empty value found in _countriesList.
                        // An empty or unlisted country leaves LookupResult1 as it was.
                        if (!string.IsNullOrEmpty(_targetCountry) && _countriesList.Contains(_targetCountry))
                        {
                            cvData.LookupResult1 = _targetCountry;
                        }
                        break;
                    // In these MIR/MPU/MPA codes, rows of the MPU table use their own MailClass
                    // column, and rows of every other table use the mail piece unit class from the
                    // foreign data. Unlike the nested switch above, no table type leaves RefFld1
                    // unchanged.
                    case "MIR-1131":
                        if (_context.Table.TableNameType == MDFiles.MPU)
                        {
                            cvData.RefFld1 = Convert.ToString(dr["MailClass"]);
                        }
                        else
                        {
                            cvData.RefFld1 = _mdForeignValidationData.MailPieceUnitClass;
                        }
                        break;
                    case "MIR-1132":
                        if (_context.Table.TableNameType == MDFiles.MPU)
                        {
                            cvData.RefFld1 = Convert.ToString(dr["MailClass"]);
                        }
                        else
                        {
                            cvData.RefFld1 = _mdForeignValidationData.MailPieceUnitClass;
                        }
                        break;
                    case "MPU-1115":
                        if (_context.Table.TableNameType == MDFiles.MPU)
                        {
                            cvData.RefFld1 = Convert.ToString(dr["MailClass"]);
                        }
                        else
                        {
                            cvData.RefFld1 = _mdForeignValidationData.MailPieceUnitClass;
                        }
                        break;
                    case "MPA-1106":
                        if (_context.Table.TableNameType == MDFiles.MPU)
                        {
                            cvData.RefFld1 = Convert.ToString(dr["MailClass"]);
                        }

                        else
                        {
                            cvData.RefFld1 = _mdForeignValidationData.MailPieceUnitClass;
                        }
                        break;
                    case "MPA-1111":
                        if (_context.Table.TableNameType == MDFiles.MPU)
                        {
                            cvData.RefFld1 = Convert.ToString(dr["MailClass"]);
                        }
                        else
                        {
                            cvData.RefFld1 = _mdForeignValidationData.MailPieceUnitClass;
                        }
                        break;
                    case "MPA-1102":
                        if (_context.Table.TableNameType == MDFiles.MPU)
                        {
                            cvData.RefFld1 = Convert.ToString(dr["MailClass"]);
                        }
                        else
                        {
                            cvData.RefFld1 = _mdForeignValidationData.MailPieceUnitClass;
                        }
                        break;
                    case "MPA-1103":
                        if (_context.Table.TableNameType == MDFiles.MPU)
                        {
                            cvData.RefFld1 = Convert.ToString(dr["MailClass"]);
                        }
                        else
                        {
                            cvData.RefFld1 = _mdForeignValidationData.MailPieceUnitClass;
                        }
                        break;
                    // CCR-1004 combines the component reference (ComponentID with the CPT file
                    // name) with the duplicate-key marker, setting RefFld2 to "0" only when
                    // PrimaryKeyNotUnique is true.
                    case "CCR-1004":
                        cvData.RefFld1 = _mdForeignValidationData.ComponentID;
                        cvData.RefFldName1 = MDFiles.CPT.ToString();
                        if (_mdForeignValidationData.PrimaryKeyNotUnique)
                        {
                            cvData.RefFld2 = "0";
                        }
                        break;
                    // These codes refer to the container. RefFld1 takes ContainerID from the
                    // foreign data, and RefFldName1 names the CSM file.
                    case "CQT-1006":
                        cvData.RefFld1 = _mdForeignValidationData.ContainerID;
                        cvData.RefFldName1 = MDFiles.CSM.ToString();
                        break;
                    case "ICR-1006":
                        cvData.RefFld1 = _mdForeignValidationData.ContainerID;
                        cvData.RefFldName1 = MDFiles.CSM.ToString();
                        break;
                    case "IMR-1101":
                        cvData.RefFld1 = _mdForeignValidationData.ContainerID;
                        cvData.RefFldName1 = MDFiles.CSM.ToString();
                        break;
                    case "MIR-1006":
                        cvData.RefFld1 = _mdForeignValidationData.ContainerID;
                        cvData.RefFldName1 = MDFiles.CSM.ToString();
                        break;
                    case "PLR-1006":
                        cvData.RefFld1 = _mdForeignValidationData.ContainerID;
                        cvData.RefFldName1 = MDFiles.CSM.ToString();
                        break;
                    case "SNR-1006":
                        cvData.RefFld1 = _mdForeignValidationData.ContainerID;
                        cvData.RefFldName1 = MDFiles.CSM.ToString();
                        break;
                    // MCR-1004 and PAR-1004 refer to the component, giving ComponentID with the
                    // CPT file name.
                    case "MCR-1004":
                        cvData.RefFld1 = _mdForeignValidationData.ComponentID;
                        cvData.RefFldName1 = MDFiles.CPT.ToString();
                        break;
                    case "PAR-1004":
                        cvData.RefFld1 = _mdForeignValidationData.ComponentID;
                        cvData.RefFldName1 = MDFiles.CPT.ToString();
                        break;
                    // OCI-1002 gives the container reference and, like the duplicate-key group,
                    // sets RefFld2 to "0" only when PrimaryKeyNotUnique is true.
                    case "OCI-1002":
                        cvData.RefFld1 = _mdForeignValidationData.ContainerID;
                        cvData.RefFldName1 = MDFiles.CSM.ToString();
                        if (_mdForeignValidationData.PrimaryKeyNotUnique)
                        {
                            cvData.RefFld2 = "0";
                        }
                        break;
                    // Each of these CSM codes stores ClassDefiningPreparation and the row's
                    // EntryPointFacilityType. A SiblingFlag of "Y" or "y" (ToUpper makes the test
                    // case-insensitive) downgrades the rule to NotRequired. Any other value,
                    // including an empty DBNull, leaves RequiredOption as it was.
                    case "CSM-1103":
                        cvData.RefFld1 = _mdForeignValidationData.ClassDefiningPreparation;
                        cvData.RefFld2 = Convert.ToString(dr["EntryPointFacilityType"]);
                        if (dr["SiblingFlag"].ToString().ToUpper() == "Y")
                        {
                            cvData.RequiredOption = RequiredOption.NotRequired;
                        }
                         break;
                    case "CSM-1105":
                        cvData.RefFld1 = _mdForeignValidationData.ClassDefiningPreparation;
                        cvData.RefFld2 = Convert.ToString(dr["EntryPointFacilityType"]);
                        if (dr["SiblingFlag"].ToString().ToUpper() == "Y")
                        {
                            cvData.RequiredOption = RequiredOption.NotRequired;
                        }
                        break;
                    case "CSM-1106":
                        cvData.RefFld1 = _mdForeignValidationData.ClassDefiningPreparation;
                        cvData.RefFld2 = Convert.ToString(dr["EntryPointFacilityType"]);
                        if ( dr["SiblingFlag"].ToString().ToUpper() == "Y" )
                        {
                            cvData.RequiredOption = RequiredOption.NotRequired;
                        }
                        break;
                    case "CSM-1112":
                        cvData.RefFld1 = _mdForeignValidationData.ClassDefiningPreparation;
                        cvData.RefFld2 = Convert.ToString(dr["EntryPointFacilityType"]);
                        if ( dr["SiblingFlag"].ToString().ToUpper() == "Y" )
                        {
                            cvData.RequiredOption = RequiredOption.NotRequired;
                        }
                        break;
                    case "CSM-1125":
                        cvData.RefFld1 = _mdForeignValidationData.ClassDefiningPreparation;
                        cvData.RefFld2 = Convert.ToString(dr["EntryPointFacilityType"]);
                        if ( dr["SiblingFlag"].ToString().ToUpper() == "Y")
                        {
                            cvData.RequiredOption = RequiredOption.NotRequired;
                        }
                        break;
                    case "CSM-1126":
                        cvData.RefFld1 = _mdForeignValidationData.ClassDefiningPreparation;
                        cvData.RefFld2 = Convert.ToString(dr["EntryPointFacilityType"]);
                        if (dr["SiblingFlag"].ToString().ToUpper() == "Y")
                        {
                            cvData.RequiredOption = RequiredOption.NotRequired;
                        }
                        break;
                    case "CSM-1160":
                        cvData.RefFld1 = _mdForeignValidationData.ClassDefiningPreparation;
                        cvData.RefFld2 = Convert.ToString(dr["EntryPointFacilityType"]);
                        if (dr["SiblingFlag"].ToString().ToUpper() == "Y")
                        {
                            cvData.RequiredOption = RequiredOption.NotRequired;
                        }
                        break;
                    case "CSM-1104":
                        cvData.RefFld1 = _mdForeignValidationData.ClassDefiningPreparation;
                        cvData.RefFld2 = Convert.ToString(dr["EntryPointFacilityType"]);
                        if (dr["SiblingFlag"].ToString().ToUpper() == "Y")
                        {
                            cvData.RequiredOption = RequiredOption.NotRequired;
                        }
                        break;
                    case "CSM-1167":
                        cvData.RefFld1 = _mdForeignValidationData.ClassDefiningPreparation;
                        cvData.RefFld2 = Convert.ToString(dr["EntryPointFacilityType"]);
                        if (dr["SiblingFlag"].ToString().ToUpper() == "Y")
                        {
                            cvData.RequiredOption = RequiredOption.NotRequired;
                        }
                        break;
                    case "CSM-1168":
                        cvData.RefFld1 = _mdForeignValidationData.ClassDefiningPreparation;
                        cvData.RefFld2 = Convert.ToString(dr["EntryPointFacilityType"]);
                        if (dr["SiblingFlag"].ToString().ToUpper() == "Y")
                        {
                            cvData.RequiredOption = RequiredOption.NotRequired;
                        }
                        break;
                    // These codes read SiblingFlag only when the table being processed is CSM, so
                    // rows of other tables need no SiblingFlag column. For those rows, only
                    // RefFld1 is set.
                    case "CQT-1102":
                        cvData.RefFld1 = _mdForeignValidationData.ClassDefiningPreparation;
                        if (_context.Table.TableNameType == MDFiles.CSM)
                        {
                            if (dr["SiblingFlag"].ToString().ToUpper() == "Y")
                            {
                                cvData.RequiredOption = RequiredOption.NotRequired;
                            }
                        }
                        break;
                    case "CSM-1120":
                        cvData.RefFld1 = _mdForeignValidationData.ClassDefiningPreparation;
                        if (_context.Table.TableNameType == MDFiles.CSM)
                        {
                            if (dr["SiblingFlag"].ToString().ToUpper() == "Y")
                            {
                                cvData.RequiredOption = RequiredOption.NotRequired;
                            }
                        }
                        break;
                    case "CSM-1122":
                        cvData.RefFld1 = _mdForeignValidationData.ClassDefiningPreparation;
                        if (_context.Table.TableNameType == MDFiles.CSM)
                        {
                            if (dr["SiblingFlag"].ToString().ToUpper() == "Y")
                            {
                                cvData.RequiredOption = RequiredOption.NotRequired;
                            }
                        }
                        break;
                    case "PQT-1103":
                        cvData.RefFld1 = _mdForeignValidationData.ClassDefiningPreparation;
                        if (_context.Table.TableNameType == MDFiles.CSM)
                        {
                            if (dr["SiblingFlag"].ToString().ToUpper() == "Y")
                            {
                                cvData.RequiredOption = RequiredOption.NotRequired;
                            }
                        }
                        break;
                    // Builds a piece-count comparison. RefFld2 holds the row's NumberOfCopies,
                    // labelled with tableName; for example, tableName "CQT" gives
                    // "CQT:NumberOfCopies". RefFld3 starts as the row's NumPiecesChildren. The
                    // nested switch then labels RefFld3 and, for CSM rows, may replace its value.
                    case "CQT-1103":
                    case "CSM-1121":
                    case "PQT-1104":
                        cvData.RefFld1 = _mdForeignValidationData.ClassDefiningPreparation;
                        cvData.RefFld2 = dr["NumberOfCopies"].ToString();
                        cvData.RefFldName2 = string.Format("{0}:NumberOfCopies", tableName);
                        cvData.RefFld3 = dr["NumPiecesChildren"].ToString();

                        // CQT rows are labelled against PQT piece counts, and PQT rows against the
                        // piece detail count. Only CSM rows can change the value of RefFld3 inside
                        // this switch.
                        switch (_context.Table.TableNameType)
                        {
                            case MDFiles.CQT:
                                cvData.RefFldName3 = string.Format("{0}:NumberOfPieces", MDFiles.PQT);
                                break;
                            // A sibling container is marked NotRequired and gets a child count of
                            // "0". Otherwise, pallet-type containers replace the child count with
                            // a sum taken from CSMTemp, and all other container types keep
                            // NumPiecesChildren.
                            case MDFiles.CSM:
                                cvData.RefFldName3 = string.Format("{0}:NumberOfPieces", MDFiles.CQT);
                                if (dr["SiblingFlag"].ToString().ToUpper() == "Y")
                                {
                                    cvData.RequiredOption = RequiredOption.NotRequired;
                                    // This "0" can still be replaced by the piece-detail check
                                    // after the switch.
                                    cvData.RefFld3 = "0";
                                }
                                else
                                {
                                    // Trimming and upper-casing normalise the type before it is
                                    // looked up in the pallet list.
                                    string containerType = dr["ContainerType"].ToString().Trim().ToUpper();
                                    if (MDTypes.PalletsListAll().ContainsIgnoreCase(containerType))
                                    {
                                        cvData.RefFldName3 = "CSM Child Handling Units aggregate number of pieces";
                                        // Trimmed so that padding in the row does not enter the
                                        // SQL comparison.
                                        string containerId = dr["ContainerID"].ToString().Trim();
                                        // Starts at 0, so a failed query still leaves a count to
                                        // report.
                                        int numPieces = 0;
                                        try
                                        {
                                            // Sums NumberOfPieces, cast to int, over the CSMTemp
                                            // rows whose ParentContainerID equals this container's
                                            // ID. Single quotes in the ID are doubled before it
                                            // goes into the SQL literal, so AB'1 becomes 'AB''1'.
                                            numPieces = _DBHelper.GetScalarTableValue<int>("Select Sum( Cast( NumberOfPieces as int ) ) as Pieces from CSMTemp where ParentContainerID = '" + containerId.Replace("'", "''") + "'");
                                        }
                                        catch
                                        {
                                            // Suppress this exception.
                                        }
                                        // If the query threw, the exception was swallowed and
                                        // numPieces is still 0. In that case RefFld3 becomes "0"
                                        // rather than the row's NumPiecesChildren.
                                        cvData.RefFld3 = numPieces.ToString();

                                    }
                                }
                                break;
                            case MDFiles.PQT:
                                cvData.RefFldName3 = "piece detail count";
                                break;
                        }
                        // Runs after the table switch and overrides it. When the job has no piece
                        // detail files, RefFld3 becomes the row's own NumberOfPieces, replacing
                        // the child count, the sibling "0" and the pallet sum alike. For example,
                        // a sibling CSM row with NumberOfPieces 40 ends with RefFld3 "40". The
                        // label in RefFldName3 stays as the switch set it.
                        if (_numPieceDetailFilesThatExistInJob == 0)
                        {
                            cvData.RefFld3 = Convert.ToString(dr["NumberOfPieces"]);
                        }
                        break;
                    // PBC-1012 and PDR-1012 refer to the package, giving PackageID with the PQT
                    // file name.
                    case "PBC-1012":
                        cvData.RefFld1 = _mdForeignValidationData.PackageID;
                        cvData.RefFldName1 = MDFiles.PQT.ToString();
                        break;
                    case "PDR-1012":
                        cvData.RefFld1 = _mdForeignValidationData.PackageID;
                        cvData.RefFldName1 = MDFiles.PQT.ToString();
                        break;
                    // These *-1034 codes and SFR-1006 refer to the container quantity record,
                    // giving ContainerQuantityID with the CQT file name.
                    case "PBC-1034":
                        cvData.RefFld1 = _mdForeignValidationData.ContainerQuantityID;
                        cvData.RefFldName1 = MDFiles.CQT.ToString();
                        break;
                    case "PDR-1034":
                        cvData.RefFld1 = _mdForeignValidationData.ContainerQuantityID;
                        cvData.RefFldName1 = MDFiles.CQT.ToString();
                        break;
                    // CSM-1133 passes the row's SiblingFlag through as is, without the
                    // upper-casing used in the sibling checks above.
                    case "CSM-1133":
                        cvData.RefFld1 = Convert.ToString(dr["SiblingFlag"]);
                        break;
                    case "PQT-1034":
                        cvData.RefFld1 = _mdForeignValidationData.ContainerQuantityID;
                        cvData.RefFldName1 = MDFiles.CQT.ToString();
                        break;
                    case "SFR-1006":
                        cvData.RefFld1 = _mdForeignValidationData.ContainerQuantityID;
                        cvData.RefFldName1 = MDFiles.CQT.ToString();
                        break;
                    case "UPA-1034":
                        cvData.RefFld1 = _mdForeignValidationData.ContainerQuantityID;
                        cvData.RefFldName1 = MDFiles.CQT.ToString();
                        break;
                    // Both codes put ClassDefiningPreparation in RefFld1. RefFld2 comes from a
                    // different indicator column per table: BarcodeDiscountSurchargeIndicator for
                    // CQT rows and ParcelBarcodeIndicator for MIR rows. For any other table,
                    // RefFld2 is left unchanged.
                    case "CQT-1008":
                    case "MIR-1121":
                        cvData.RefFld1 = _mdForeignValidationData.ClassDefiningPreparation;
                        switch (_context.Table.TableNameType)
                        {
                            case MDFiles.CQT:
                                cvData.RefFld2 = Convert.ToString(dr["BarcodeDiscountSurchargeIndicator"]);
                                break;
                            case MDFiles.MIR:
                                cvData.RefFld2 = Convert.ToString(dr["ParcelBarcodeIndicator"]);
                                break;
                        }
                        break;
                    // These codes refer to the piece record. RefFldName1 names PDR when
                    // _PieceDetailFileType is PDR, and PBC for any other value. RefFld2 becomes
                    // "0" only when the primary key is not unique.
                    case "EPD-1002":
                    case "SFB-1018":
                    case "SFR-1018":
                    case "UPA-1018":
                        cvData.RefFld1 = _mdForeignValidationData.PieceID;
                        cvData.RefFldName1 = (_PieceDetailFileType != MDFiles.PDR
                            ? MDFiles.PBC
                            : MDFiles.PDR).ToString();
                        if (_mdForeignValidationData.PrimaryKeyNotUnique)
                        {
                            cvData.RefFld2 = "0";
                        }
                        break;
                    // Each file's 1001 code, HDR included, receives the job ID held in _hdrJobID.
                    // That field must be set before any of these codes is processed.
                    case "CCR-1001":
                        cvData.RefFld1 = _hdrJobID;
                        break;
                    case "CPT-1001":
                        cvData.RefFld1 = _hdrJobID;
                        break;
                    case "CQT-1001":
                        cvData.RefFld1 = _hdrJobID;
                        break;
                    case "CSM-1001":
                        cvData.RefFld1 = _hdrJobID;
                        break;
                    case "HDR-1001":
                        cvData.RefFld1 = _hdrJobID;
                        break;
                    case "ICR-1001":
                        cvData.RefFld1 = _hdrJobID;
                        break;
                    case "IMR-1001":
                        cvData.RefFld1 = _hdrJobID;
                        break;
                    case "MCR-1001":
                        cvData.RefFld1 = _hdrJobID;
                        break;
                    case "MIR-1001":
                        cvData.RefFld1 = _hdrJobID;
                        break;
                    case "MPA-1001":
                        cvData.RefFld1 = _hdrJobID;
                        break;
                    case "MPU-1001":
                        cvData.RefFld1 = _hdrJobID;
                        break;
                    case "MSR-1001":
                        cvData.RefFld1 = _hdrJobID;
                        break;
                    case "OCI-1001":
                        cvData.RefFld1 = _hdrJobID;
                        break;
                    case "PAR-1001":
                        cvData.RefFld1 = _hdrJobID;
                        break;
                    case "PBC-1001":
                        cvData.RefFld1 = _hdrJobID;
                        break;
                    case "PDR-1001":
                        cvData.RefFld1 = _hdrJobID;
                        break;
                    case "PLR-1001":
                        cvData.RefFld1 = _hdrJobID;
                        break;
                    case "PQT-1001":
                        cvData.RefFld1 = _hdrJobID;
                        break;
                    case "RMB-1001":
                        cvData.RefFld1 = _hdrJobID;
                        break;
                    case "RMR-1001":
                        cvData.RefFld1 = _hdrJobID;
                        break;
                    case "RMS-1001":
                        cvData.RefFld1 = _hdrJobID;
                        break;
                    case "SEG-1001":
                        cvData.RefFld1 = _hdrJobID;
                        break;
                    case "SFB-1001":
                        cvData.RefFld1 = _hdrJobID;
                        break;
                    case "SFR-1001":
                        cvData.RefFld1 = _hdrJobID;
                        break;
                    case "SNR-1001":
                        cvData.RefFld1 = _hdrJobID;
                        break;
                    case "UPA-1001":
                        cvData.RefFld1 = _hdrJobID;
                        break;
                    case "WSR-1001":
                        cvData.RefFld1 = _hdrJobID;
                        break;
                    // CQT-1007 pairs ClassDefiningPreparation from the foreign data with the row's
                    // DestinationEntry.
                    case "CQT-1007":
                        cvData.RefFld1 = _mdForeignValidationData.ClassDefiningPreparation;
                        cvData.RefFld2 = Convert.ToString(dr["DestinationEntry"]);
                        break;
                    // MPA-1110 reads PostagePaymentOption from the row itself, not from the
                    // foreign data.
                    case "MPA-1110":
                        cvData.RefFld1 = Convert.ToString(dr["PostagePaymentOption"]);
                        break;
                    // CQT-1112 needs only the FullServiceIndicator gathered in the foreign data.
                    case "CQT-1112":
                        cvData.RefFld1 = _mdForeignValidationData.FullServiceIndicator;
                        break;
                    // These four MPU/CPT codes take both values from the foreign data,
                    // ClassDefiningPreparation into RefFld1 and PrincipleProcessingCategory into
                    // RefFld2, and read nothing from the row.
                    case "MPU-1132":
                        cvData.RefFld1 = _mdForeignValidationData.ClassDefiningPreparation;
                        cvData.RefFld2 = _mdForeignValidationData.PrincipleProcessingCategory;
                        break;
                    case "MPU-1133":
                        cvData.RefFld1 = _mdForeignValidationData.ClassDefiningPreparation;
                        cvData.RefFld2 = _mdForeignValidationData.PrincipleProcessingCategory;
                        break;
                    case "CPT-1156":
                        cvData.RefFld1 = _mdForeignValidationData.ClassDefiningPreparation;
                        cvData.RefFld2 = _mdForeignValidationData.PrincipleProcessingCategory;
                        break;
                    case "CPT-1157":
                        cvData.RefFld1 = _mdForeignValidationData.ClassDefiningPreparation;
                        cvData.RefFld2 = _mdForeignValidationData.PrincipleProcessingCategory;
                        break;
                    // PDR-1122 and PBC-1122 take FullServiceIndicator and ServiceLevelIndicator
                    // from the foreign data into RefFld1 and RefFld2.
                    case "PDR-1122":
                        cvData.RefFld1 = _mdForeignValidationData.FullServiceIndicator;
                        cvData.RefFld2 = _mdForeignValidationData.ServiceLevelIndicator;
                        break;
                    case "PBC-1122":
                        cvData.RefFld1 = _mdForeignValidationData.FullServiceIndicator;
                        cvData.RefFld2 = _mdForeignValidationData.ServiceLevelIndicator;
                        break;
                    // CSM-1117 and CSM-1172 copy the row's PostageStatementMailingDate as text
                    // through Convert.ToString. A DBNull date becomes "".
                    case "CSM-1117":
                        cvData.RefFld1 = Convert.ToString(dr["PostageStatementMailingDate"]);
                        break;
                    case "CSM-1172":
                        cvData.RefFld1 = Convert.ToString(dr["PostageStatementMailingDate"]);
                        break;
                }
            }
        }
    }
}
