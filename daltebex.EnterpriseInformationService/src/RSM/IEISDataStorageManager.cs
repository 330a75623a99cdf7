/*
 * Reads and writes file-backed storage objects, either as a given FileStorageBase instance or as a
 * generic type. It also checks whether a storage file exists and whether its content has changed.
 */
using System.Runtime.Serialization.Formatters.Binary;

namespace daltebex.EnterpriseInformationService.RSM
{
    public interface IEISDataStorageManager
    {
        FileStorageBase Deserialize(FileStorageBase pStorage);
        bool Serialize(FileStorageBase pStorage);
        /// <summary>
        /// The new() constraint on the generic forms lets Deserialize create the instance itself.
        /// </summary>
        bool Serialize<TSerializing>(TSerializing pSotrage)
            where TSerializing : FileSerializableBase, new();

        TSerializing Deserialize<TSerializing>()
            where TSerializing : FileSerializableBase, new();

        bool FileExists(IStorageFile pStorage);
        bool ContentChanged(IStorageFile pStorage);
    }
}
