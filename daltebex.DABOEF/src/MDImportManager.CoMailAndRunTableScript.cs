/*
 * When an import is co-mail, copies related values from the current data reader row into a
 * compliance validation record, choosing which columns by the record's field code. It also runs
 * one table create or drop script on a worker thread. SetDependentReferencesCoMail writes into the
 * RefFld and RefFldName slots of the record, which is passed by ref, and relies on the _IsCoMail
 * and _mpuMailClassCodes fields being loaded on demand. ThreadRunTableScript.DoWork reads the
 * table and action from a ThreadContextRunTableScript, runs the matching SQL, and reports success
 * and completion back through that same context.
 */
using HtmlAgilityPack;
using NLog;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using daltebex.CommonX;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;
using static daltebex.DABOX.MailDatCore.SplitData;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;

namespace daltebex.DABOEF
{
    public partial class MDImportManager : MailDatCore
    {
        internal partial class ThreadValidateMDData
        {
            private void SetDependentReferencesCoMail(IDataReader dr, ref ComplianceValidationData cvData)
            {
                // The lookup runs only while the record's flag is unset; the branch below then
                // reads the instance field _IsCoMail, not cvData.IsCoMail.
                if (cvData.IsCoMail == null)
                    IsCoMail();

                if (_IsCoMail == true)
                {
                    // This is set only on the true path; otherwise cvData.IsCoMail keeps whatever
                    // value it already had.
                    cvData.IsCoMail = true;
                    // Any code not listed leaves the reference slots untouched.
                    switch (cvData.IDEAllianceFieldCode)
                    {
                        case "CQT-1008":
                        case "CQT-1009":
                        case "CQT-1010":
                        case "CQT-1011":
                            GetMpuMailClass(dr, ref cvData);
                            break;
                        case "CPT-1141":
                            // The name slot is filled next to the value, so later readers can
                            // label which column the value came from.
                            cvData.RefFld4 = Convert.ToString(dr["ComponentAdPercentage"]);
                            cvData.RefFldName4 = "ComponentAdPercentage";
                            cvData.RefFld5 = Convert.ToString(dr["PeriodicalIssueDate"]);
                            cvData.RefFldName5 = "PeriodicalIssueDate";
                            break;
                        case "CQT-1101":
                            cvData.RefFld4 = Convert.ToString(dr["NotCountyInCounty"]);
                            break;
                        case "CSM-1005":
                            cvData.RefFld4 = Convert.ToString(dr["IncludedInOtherDocument"]);
                            // The mail class list is loaded once and cached in the field, so later
                            // records reuse it. A list of two codes is joined with a comma and no
                            // spaces.
                            if (_mpuMailClassCodes == null)
                                GetMpuMailClassAndProcessingCategories();
                            cvData.RefFld5 = string.Join(",", _mpuMailClassCodes);
                            break;
                        case "CSM-1106":
                            cvData.RefFld4 = Convert.ToString(dr["ContainerLevel"]);
                            cvData.RefFld5 = Convert.ToString(dr["ContainerType"]);
                            break;
                        case "CSM-1109":
                            cvData.RefFld4 = Convert.ToString(dr["IncludedInOtherDocument"]);
                            break;
                        case "MPA-1102":
                            cvData.RefFld4 = Convert.ToString(dr["PermitNumber"]);
                            // The MCR lookup is a fallback that runs only when both the
                            // publication number and the permit number are blank. If either has a
                            // value, only RefFld4 is set.
                            if (string.IsNullOrWhiteSpace(Convert.ToString(dr["USPSPublicationNumber"])) && string.IsNullOrWhiteSpace(cvData.RefFld4))
                                SetRefFromMPAtoMPUviaMCR(dr, ref cvData);
                            break;
                        case "MPA-1103":
                            cvData.RefFld4 = Convert.ToString(dr["USPSPublicationNumber"]);
                            // This mirrors MPA-1102 with the two columns swapped.
                            if (string.IsNullOrWhiteSpace(Convert.ToString(dr["PermitNumber"])) && string.IsNullOrWhiteSpace(cvData.RefFld4))
                                SetRefFromMPAtoMPUviaMCR(dr, ref cvData);
                            break;
                        case "MPA-1109":
                            SetRefFromMPAtoMPUviaMCR(dr, ref cvData);
                            break;
                        case "MPU-1103":
                            // Mail class goes into RefFld2 here, not RefFld4.
                            cvData.RefFld2 = Convert.ToString(dr["MailClass"]);
                            cvData.RefFld5 = Convert.ToString(dr["RateType"]);
                            break;
                        case "MPU-1111":
                            cvData.RefFld5 = Convert.ToString(dr["ProcessingCategory"]);
                            SetPackageLevelFromPQTviaCQT(dr, ref cvData);
                            break;
                        case "MPU-1112":
                            cvData.RefFld4 = Convert.ToString(dr["MailPieceUnitWeight"]);
                            cvData.RefFldName4 = "MailPieceUnitWeight";
                            break;
                        case "MPU-1123":
                            cvData.RefFld2 = Convert.ToString(dr["MailClass"]);
                            break;
                        case "PQT-1102":
                            // SetRefMPUforPQT is called only when PackageLevel is not one of the
                            // listed letters.
                            if (!StringHelpers.ContainedInSet("A,B,C,D,F,H,K,L,T,U,V",
                                Convert.ToString(dr["PackageLevel"]))) SetRefMPUforPQT(dr, ref cvData);
                            break;
                        case "SEG-1102":
                            // The header presentation category comes from the instance field
                            // rather than the row, and it is set before the two helper calls run.
                            cvData.RefFld4 = _hdrPresentationCategory;
                            SetRefSEGforPQT(dr, ref cvData);
                            GetMpuMailClassBySEG(dr, ref cvData);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Runs a single table script per DoWork call. The caller learns the result through the
        /// context passed in.
        /// </summary>
        internal class ThreadRunTableScript
        {
            //-------------------- private fields --------------------
            private object _Locker = new object();

            public ThreadRunTableScript()
            {
            }

            /// <summary>
            /// tContext is expected to be a ThreadContextRunTableScript. The method returns
            /// nothing, so the outcome is read from the context's ErrorFree and Finished.
            /// </summary>
            public void DoWork(object tContext)
            {
                ThreadContextRunTableScript MainContext = tContext as ThreadContextRunTableScript;
                string sqlCmd = string.Empty;
                bool ErrorFree = true;
                DbHelperInstance dbh = new DbHelperInstance(MainContext.ConnStrInUse, string.Empty);

                try
                {
                    // Several actions share one script. Create runs the temp create script, Alter
                    // runs the final create script, and Drop and Delete run the temp drop script.
                    // An action not listed leaves sqlCmd empty, and that empty string is still
                    // executed.
                    switch (MainContext.TableAction)
                    {
                        case MDImportTableActions.CreateTableTemp:
                        case MDImportTableActions.Create:
                            sqlCmd = MainContext.Table.SqlCreateTableTemp;
                            break;
                        case MDImportTableActions.CreateTableFinal:
                        case MDImportTableActions.Alter:
                            sqlCmd = MainContext.Table.SqlCreateTableFinal;
                            break;
                        case MDImportTableActions.DropTableTemp:
                        case MDImportTableActions.Drop:
                        case MDImportTableActions.Delete:
                            sqlCmd = MainContext.Table.SqlDropTableTemp;
                            break;
                        case MDImportTableActions.DropTableFinal:
                            sqlCmd = MainContext.Table.SqlDropTableFinal;
                            break;
                    }
                    dbh.SqlExecuteNonQuery(sqlCmd);
                }
                catch (Exception ex)
                {
                    // The failure is logged with the table type and action and then swallowed, so
                    // the only signal to the caller is ErrorFree being false.
                    MainContext.LogMessageError($"{StringHelpers.GetExceptionMessage(ex)}, {MainContext.Table.TableNameType}, {MainContext.TableAction}", $"{nameof(ThreadRunTableScript)}.{nameof(DoWork)}");
                    ErrorFree = false;
                }
                finally
                {
                    // ErrorFree is written before Finished is set, so a waiter woken by the event
                    // sees the final result. Doing both in finally releases the waiter even after
                    // a failure.
                    MainContext.ErrorFree = ErrorFree;
                    MainContext.Finished.Set();
                }
            }
        }

        internal class ThreadContextRunTableScript : MDWorkerThreadContextBase
        {
            /// <summary>
            /// This selects which of the table's SQL scripts DoWork runs.
            /// </summary>
            public MDImportTableActions TableAction { get; set; }

            public ThreadContextRunTableScript(MDMessageLogger msgLogger)
                : base(msgLogger)
            {
            }
        }
    }
}
