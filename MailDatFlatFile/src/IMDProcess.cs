/*
 * Declares a disposable process: a status message handler, lists of validation log and output file
 * names, a version, and a cancellable Run that returns a bool.
 */
using System;
using System.Collections.Generic;
namespace MailDatFlatFile
{
    public interface IMDProcess : IDisposable
    {
        daltebex.DABOX.MailDatCore.MailDatCore.StatusMessageEventHandler StatusMsgEvent { get; set; }

        List<string> ValidationLogFileFullNamesList { get; }
        List<string> OutputFiles { get; }
        string Version { get; }
        bool Run(System.Threading.CancellationTokenSource cancTokenSource = null);

    }
}
