using daltebex.CommonX.Enumerations;
using daltebex.CommonX.Objects.WorkQueueItem.ContextData;
using daltebex.DABOX.MailDatCore;
using daltebex.FED.Interfaces;
using daltebex.FED.Interfaces.DocumentHdrs;
using daltebex.FED.Interfaces.DocumentHdrs.DocInfos;
using daltebex.FED.Interfaces.DocumentHdrsCSM;
using daltebex.FED.Interfaces.DocumentHdrsMPU;
using daltebex.FED.Interfaces.DocumentHdrsRST;
using daltebex.FED.Interfaces.Jobs;
using daltebex.FED.Interfaces.MailingPieceHistoryCSM;
using daltebex.FED.Interfaces.PieceHistoryCSM;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;
using daltebex.Helpers.Notifications;
using daltebex.Helpers.Notifications.ResourceProperties.NotificationDataContexts;
using daltebex.Helpers.Notifications.WorkerProcs;
using daltebex.Shasta.Framework;

namespace daltebex.DABOEF
{
    /// <summary>
    /// Import engine implementation for MailDat
    /// </summary>
    public partial class MDImportManager : MailDatCore
    {
    } // end of class
}
