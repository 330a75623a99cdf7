/*
 * Handles a release delivered as loose files that share one base name. CreateJob checks that each
 * such file can be opened exclusively, packs them into a zip named after the release, and only
 * then runs the shared CreateJob. FilesAreFree must run before MakeZip, because it sets the file
 * mask that MakeZip uses.
 */
using System;
using System.IO;
using daltebex.DABOX.MailDatCore;
using daltebex.Helpers.Files;
using Job = daltebex.DABOEF.MDSMJob;

namespace daltebex.DABOEF.MDSM
{
    public partial class Manager
    {
        public class UnzippedRelease : MDSMReleaseBase
        {
            /// <summary>
            /// Only stores paths and the context. ReleaseInfo is set later, by MakeZip.
            /// </summary>
            public UnzippedRelease(string exportFilePath, string jobRepositoryPath, string releasePath, string headerPath, int configID, wbDBEntities context)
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
                if (!FilesAreFree())
                {
                    // testFileAccess holds the first file FilesAreFree could not open exclusively.
                    errorMessage = String.Format("Cannot get full access to the file: {0} - possible use by another process.", testFileAccess); 
                    return false; 
                }

                // MakeZip runs outside the base method's try block, so its exceptions leave
                // CreateJob uncaught.
                MakeZip();

                return base.CreateJob(comp, site, providers, out errorMessage);
            }

            private String unzippedFilesMask; 
            private String testFileAccess;
            /// <summary>
            /// The method checks that the file is not use by other processes. It returns false if the file in use
            /// </summary>
            /// <returns></returns>
            private bool FilesAreFree()
            {
                var uzLT = new FileInfo(ReleasePath);
                var lName = uzLT.Name;
                // For example, "JOB1.hdr" gives the mask "JOB1.*", which matches every file of
                // that release in the folder.
                unzippedFilesMask = String.Format("{0}.*", lName.Replace(uzLT.Extension, ""));

                var unzippedFolder = new DirectoryInfo(Path.GetDirectoryName(ReleasePath));
                var files = unzippedFolder.GetFiles(unzippedFilesMask);
                foreach (var file in files)
                {
                    // Stops at the first locked file, sets FilesInUse and remembers that file's
                    // path for the error message.
                    if (!CanHaveFullAccessM(file.FullName))
                    {
                        FilesInUse = true;
                        testFileAccess = file.FullName; 
                        return false;
                    }
                }
                return true;
            }

            private void MakeZip()
            {
                var uzLT = new FileInfo(ReleasePath);
                var lName = uzLT.Name;
                var uzLTName = lName.Replace(uzLT.Extension, "");
                // The release file is copied to HeaderPath, replacing any file there. The base
                // CreateJob reads this copy and deletes it afterwards.
                File.Copy(ReleasePath, HeaderPath, true);
                //We need to make a zip with a random name first, otherwise the zip with the appropriate name will contain all the files from the previous actions
                var randomName = uzLT.FullName.Replace(uzLT.Name, System.Guid.NewGuid().ToString()) + ".zip";
                if (!FileHelpers.zipFilesInFolder(ExportFilePath, unzippedFilesMask, randomName))
                {
                    throw new Exception(String.Format("Release {0} can't be zipped", uzLTName));
                }
                // Continuing the example, ReleaseInfo becomes ExportFilePath\JOB1.zip. The zip
                // files are looked up in ExportFilePath.
                ReleaseInfo = new DirectoryInfo(String.Format("{0}\\{1}.zip", ExportFilePath, uzLTName));

                // Deletes the loose files that were zipped and clears the mask, so a later call
                // cannot reuse it.
                FileHelpers.deleteFilesFromFolder(ExportFilePath, unzippedFilesMask, false);
                unzippedFilesMask = String.Empty;
                // File.Move throws if JOB1.zip already exists in ExportFilePath.
                File.Move(randomName, ReleaseInfo.FullName);
            }
        }
    }
}
