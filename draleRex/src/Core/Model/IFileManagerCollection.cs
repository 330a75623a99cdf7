/*
 * Contract for grouping several IFileManager instances, supplied through Initialize, with events
 * for new and removed files, a loading flag and a combined file listing.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace draleRex.Core.Model
{
    /// <summary>
    /// Коллекция коллекций
    /// </summary>
    public interface IFileManagerCollection : System.IDisposable, INotifyPropertyChanged
    {
        IFileManagerCollection Initialize( params IFileManager[] fileManagers );

        IFileManager[] FileManagers { get; }

        event FileEventHandler NewFileFinded;
        event FileEventHandler RemovedFile;
        bool IsLoading { get; }

        IEnumerable<IFile> GetFiles();
    }
}
