/*
 * Identifies a storage file by ID and name, with a settable protection version and a DateTime
 * named StateOnDisk.
 */
using System;
using daltebex.EnterpriseInformationService.DAT;

namespace daltebex.EnterpriseInformationService.RSM
{
    public interface IStorageFile : IThreadSafety
    {
        int StorageFileID { get; }

        string FileName { get; }

        EISFileVersion FileVersion { get; set; }

        DateTime StateOnDisk { get; }
    }
}
