/*
 * Handles a release delivered as a single zip file. CreateJob requires that the zip can be opened
 * exclusively; otherwise it flags FilesInUse and returns a message. It then points ReleaseInfo at
 * the zip and runs the shared CreateJob.
 */
using System;
using daltebex.DABOX.MailDatCore;
using Job = daltebex.DABOEF.MDSMJob;

namespace daltebex.DABOEF.MDSM
{
    public partial class Manager
    {
        public class ZippedRelease : MDSMReleaseBase
        {
            public ZippedRelease(string exportFilePath, string jobRepositoryPath, string releasePath, string headerPath, int configID, wbDBEntities context)
            {
                ExportFilePath = exportFilePath;
                JobRepositoryFolder = jobRepositoryPath;
                ReleasePath = releasePath;
                HeaderPath = headerPath;
                Context = context;
                ConfigID = configID;
            }

            public override bool CreateJob(MDSMComputer comp, USPSSite site, System.Collections.Generic.List<ServiceProvider> providers, out String errorMessage)
            {
                // The exclusive-open test is made on the zip itself. A failure returns before any
                // header is read or any job is created.
                if (!CanHaveFullAccessM(ReleasePath))
                {
                    FilesInUse = true;
                    errorMessage = String.Format("Cannot get full access to the file: {0} - possible use by another process.", ReleasePath);
                    return false;
                }

                // ReleaseInfo must be set here, because the base CreateJob derives MDFileName from
                // its Name and Extension.
                ReleaseInfo = new System.IO.DirectoryInfo(ReleasePath);

                return base.CreateJob(comp, site, providers, out errorMessage);
            }
        }
    }
}
