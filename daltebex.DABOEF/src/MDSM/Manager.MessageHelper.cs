/*
 * Builds one lookup with an entry for every ReadyQueueDocumentType value, each a new
 * MessageInformation preset with a blob type, the name of a transform parameter and, for the
 * statement, confirmation and register types, a download subfolder name. The constructor
 * enumerates the enum at run time, so a value that the switch does not list still gets an entry,
 * left at its defaults.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using daltebex.CommonX.Enumerations;

namespace daltebex.DABOEF.MDSM
{
    /// <summary>
    /// Manages the MDSM Service on the host server and communicates with dataBase wbDB
    /// </summary>
    public partial class Manager : MDSMManagerBase
    {
        public class MessageHelper
        {
            /// <summary>
            /// The values are mutable objects held by reference, so a change made to an entry
            /// through its update method is seen by every later lookup of that type on the same
            /// helper.
            /// </summary>
            public Dictionary<ReadyQueueDocumentType, MessageInformation> MessageDicHelp { get; set; }

            public MessageHelper()
            {
                MessageDicHelp = new Dictionary<ReadyQueueDocumentType, MessageInformation>();
                foreach (var messageType in Enum.GetValues(typeof(ReadyQueueDocumentType)).Cast<ReadyQueueDocumentType>().ToList())
                {
                    var messageInfo = new MessageInformation();
                    switch (messageType)
                    {
                        case ReadyQueueDocumentType.PDFStatement:
                            messageInfo.BlobType = PWNDT.PDFAstmt;
                            messageInfo.TransformParameter = "USTMTUncPath";
                            messageInfo.DownloadSubfolderName = "STMT";
                            break;
                        case ReadyQueueDocumentType.PDFConfirmation:
                            messageInfo.BlobType = PWNDT.PDFConf;
                            messageInfo.TransformParameter = "UCONFUncPath";
                            messageInfo.DownloadSubfolderName = "CONF";
                            break;
                        case ReadyQueueDocumentType.PDFRegister:
                            messageInfo.BlobType = PWNDT.PDFReg;
                            messageInfo.TransformParameter = "UREGUncPath";
                            messageInfo.DownloadSubfolderName = "REG";
                            break;
                        // Package and XML entries leave DownloadSubfolderName null, so the
                        // non-template path in the update method adds no type subfolder for them.
                        case ReadyQueueDocumentType.PDFPackage:
                            messageInfo.BlobType = PWNDT.PDF;
                            messageInfo.TransformParameter = "PDFUncPath";
                            break;
                        case ReadyQueueDocumentType.XML:
                            messageInfo.BlobType = PWNDT.XML;
                            messageInfo.TransformParameter = "XMLUncPath";
                            break;
                    }
                    // Add throws ArgumentException on a repeated key, which would happen if two
                    // enum names shared one underlying value.
                    MessageDicHelp.Add(messageType, messageInfo);
                }
            }
        }
    }
}
