using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;
using daltebex.Helpers.Notifications;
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
