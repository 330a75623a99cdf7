/*
 * Works out where one ready-queue document is written and under what name. The target is a base
 * path plus either template-built subfolders and a custom file name, or fixed UPD, type and CRID
 * subfolders. One extra copy folder is also collected for each CSR recipient. The update method
 * reads DownloadSubfolderName, so the instance should carry its per-type presets before that
 * method is called.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using daltebex.CommonX.Enumerations;
using daltebex.Shasta.Framework;

using RegExHelper = daltebex.Helpers.Misc.RegEx;

namespace daltebex.DABOEF.MDSM
{
    /// <summary>
    /// Manages the MDSM Service on the host server and communicates with dataBase wbDB
    /// </summary>
    public partial class Manager : MDSMManagerBase
    {
        public class MessageInformation
        {
            public PWNDT BlobType { get; set; }
            public string TransformParameter { get; set; }
            public string BlobName { get; set; }
            public string DownloadPath { get; set; }
            public string DownloadSubfolderName { get; set; }
            public string CustomFileName { get; set; }
            /// <summary>
            /// Only ever appended to and never cleared, so calling the update method twice on one
            /// instance keeps the copy paths from both calls.
            /// </summary>
            public List<string> DownloadCopyPaths { get; set; }
            public bool IsUpd { get; set; }

            public MessageInformation()
            {
                DownloadCopyPaths = new List<string>();
            }

            /// <summary>
            /// Each call resets IsUpd, CustomFileName and DownloadPath, so nothing from an earlier
            /// call carries over except DownloadCopyPaths. Example without custom naming: Path
            /// D:\Out, isUpd true, subfolder STMT, CRID folder selected and CRID 123 give
            /// D:\Out\UPD\STMT\123 and an empty CustomFileName.
            /// </summary>
            public void UpdateMessageInfoByStatementDeliveryPath(StatementDeliveryDownloadPath statementDelivery, PostageStatementReadyQMsg message, ReadyQueueDocumentType docType, bool isUpd = false)
            {
                IsUpd = isUpd;
                CustomFileName = "";
                DownloadPath = statementDelivery.Path;

                if (statementDelivery.UseCustomNaming)
                {
                    // Subfolder pieces are joined with a backslash, so a result such as FIN\123
                    // adds two nested folder levels, and an empty result leaves DownloadPath
                    // unchanged.
                    var customFolderSuffix = CreateCustomFromTemplate(statementDelivery.SubfoldersTemplate, @"\", message, docType, isUpd);
                    DownloadPath = Path.Combine(DownloadPath, customFolderSuffix);
                    // Only the first character of FileNameDelimiter splits the template, and a
                    // null or empty delimiter makes the First call in the template method throw.
                    CustomFileName = CreateCustomFromTemplate(statementDelivery.FileTemplate, statementDelivery.FileNameDelimiter, message, docType, isUpd);
                }
                else
                {
                    if (isUpd)
                    {
                        // The UPD folder sits above the type subfolder, not below it.
                        DownloadPath = Path.Combine(DownloadPath, "UPD");
                    }
                    if (!string.IsNullOrEmpty(DownloadSubfolderName))
                    {
                        DownloadPath = Path.Combine(DownloadPath, DownloadSubfolderName);
                    }
                    if (statementDelivery.IsCRIDSubDirectorySelected)
                    {
                        if (!string.IsNullOrEmpty(message.MailOwnerCRID))
                        {
                            DownloadPath = Path.Combine(DownloadPath, message.MailOwnerCRID);
                        }
                        else
                        {
                            logger.Error("[MailOwnerCrid] cannot be NULL");
                            // A missing CRID does not stop delivery; the file goes into a
                            // placeholder folder instead.
                            DownloadPath = Path.Combine(DownloadPath, "UNKNOWN_MailOwnerCrid");
                        }
                    }
                }
                // Copy folders hang off statementDelivery.Path itself, not off the computed
                // DownloadPath, so none of the template, UPD, type or CRID subfolders apply to
                // them.
                if (message.CsrRecipients!=null && message.CsrRecipients.Any())
                {
                    foreach (var csrRecipient in message.CsrRecipients)
                    {
                        // The folder name is "<last> <first> <RequestorID>", made safe for use
                        // as a single folder name.
                        DownloadCopyPaths.Add(Path.Combine(statementDelivery.Path, RegExHelper.SafeFilePath($"{csrRecipient.NameLast} {csrRecipient.NameFirst} {csrRecipient.RequestorID}", false, "-")));
                    }
                }
            }

            /// <summary>
            /// Treats each piece of the template, split on the first character of separator, as a
            /// numeric TemplateOptions code; a piece that is not an integer or matches no case adds
            /// nothing. Each recognized piece appends its value followed by the separator, and the
            /// last character is dropped at the end. Example: pieces for TYPE and CRID, not an
            /// update, CRID X1, separator "_" build "FIN_X1_" and return "FIN_X1".
            /// </summary>
            private string CreateCustomFromTemplate(string input, string separator, PostageStatementReadyQMsg message, ReadyQueueDocumentType docType, bool isUpd)
            {
                var customSubfolders = input.Split(separator.First());
                var customFolderName = new StringBuilder("");
                foreach (var customSubfolder in customSubfolders)
                {
                    int subfolderTemplateOption;
                    if (int.TryParse(customSubfolder, out subfolderTemplateOption))
                    {
                        switch ((TemplateOptions)subfolderTemplateOption)
                        {
                            case TemplateOptions.TYPE:
                                // Updates use the document type's enum name as the folder, every
                                // other delivery the fixed name FIN.
                                if (isUpd)
                                {
                                    customFolderName.AppendFormat("{0}{1}", docType, separator);
                                }
                                else
                                {
                                    customFolderName.AppendFormat("{0}{1}", "FIN", separator);
                                }
                                break;
                            case TemplateOptions.PSID:
                                // Only null counts as missing here; each missing field is logged
                                // and replaced by its own UNKNOWN_ placeholder, so the number of
                                // path levels stays the same.
                                if (message.PSID != null)
                                {
                                    customFolderName.AppendFormat("{0}{1}", RegExHelper.SafeFilePath(message.PSID, false, "-"), separator);
                                }
                                else
                                {
                                    logger.Error("[{0}] cannot be NULL", TemplateOptions.PSID);
                                    customFolderName.AppendFormat("{0}{1}", "UNKNOWN_PSID", separator);
                                }
                                break;
                            case TemplateOptions.CRID:
                                if (message.MailOwnerCRID != null)
                                {
                                    customFolderName.AppendFormat("{0}{1}", RegExHelper.SafeFilePath(message.MailOwnerCRID, false, "-"), separator);
                                }
                                else
                                {
                                    logger.Error("[{0}] cannot be NULL", TemplateOptions.CRID);
                                    customFolderName.AppendFormat("{0}{1}", "UNKNOWN_CRID", separator);
                                }
                                break;
                            case TemplateOptions.JobID:
                                if (message.JobID != null)
                                {
                                    customFolderName.AppendFormat("{0}{1}", RegExHelper.SafeFilePath(message.JobID, false, "-"), separator);
                                }
                                else
                                {
                                    logger.Error("[{0}] cannot be NULL", TemplateOptions.JobID);
                                    customFolderName.AppendFormat("{0}{1}", "UNKNOWN_JobID", separator);
                                }
                                break;
                            case TemplateOptions.JobNumber:
                                if (message.JobNo != null)
                                {
                                    customFolderName.AppendFormat("{0}{1}", RegExHelper.SafeFilePath(message.JobNo, false, "-"), separator);
                                }
                                else
                                {
                                    logger.Error("[{0}] cannot be NULL", TemplateOptions.JobNumber);
                                    customFolderName.AppendFormat("{0}{1}", "UNKNOWN_JobNo", separator);
                                }
                                break;
                            case TemplateOptions.MailOwnerName:
                                if (message.MailOwnerName != null)
                                {
                                    customFolderName.AppendFormat("{0}{1}", RegExHelper.SafeFilePath(message.MailOwnerName, false, "-"), separator);
                                }
                                else
                                {
                                    logger.Error("[{0}] cannot be NULL", TemplateOptions.MailOwnerName);
                                    customFolderName.AppendFormat("{0}{1}", "UNKNOWN_MailOwnerName", separator);
                                }
                                break;
                            case TemplateOptions.JobDescription:
                                if (message.Description != null)
                                {
                                    customFolderName.AppendFormat("{0}{1}", RegExHelper.SafeFilePath(message.Description, false, "-"), separator);
                                }
                                else
                                {
                                    logger.Error("[{0}] cannot be NULL", TemplateOptions.JobDescription);
                                    customFolderName.AppendFormat("{0}{1}", "UNKNOWN_Description", separator);
                                }
                                break;
                        }
                    }
                }
                // The guard keeps Remove from throwing on an empty builder when no piece was
                // recognized, and an empty string is returned then. Only one character is removed,
                // which is the whole trailing separator only when the separator is one character
                // long.
                if (customFolderName.Length > 0)
                {
                    customFolderName.Remove(customFolderName.Length - 1, 1);
                }
                return customFolderName.ToString();
            }
        }
    }
}
