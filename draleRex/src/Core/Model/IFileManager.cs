using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using draleRex.Core.Helper;
using draleRex.Core.IoC;

namespace draleRex.Core.Model
{
    /// <summary>
    /// Интерфейс менеджера файлов, находящихся в данной папке.
    /// </summary>
    public interface IFileManager : IDisposable, INotifyPropertyChanged
    {
        /// <summary>
        /// Инициализация.
        /// </summary>
        /// <param name="pathToFolder">Путь к папке с файлами.</param>
        /// <param name="isManual">Включен / выключен ручной режим обработки файлов.</param>
        /// <returns>Результат операции. Текущий объект.</returns>
        IFileManager Initialize( string pathToFolder, bool isManual = false, bool isRootFolderOnly = false );

        /// <summary>
        /// Returns the BackgroundWorker doing the scan. The handler, if given, runs when it
        /// completes. isClearCache asks for a rescan from scratch.
        /// </summary>
        BackgroundWorker UpdateFileListAsync( bool isClearCache = false, RunWorkerCompletedEventHandler completedHandler = null );

        string Path { get; set; }

        /// <summary>
        /// Флаг, указывающий на процесс обработки списка файлов.
        /// </summary>
        bool IsLoading { get; }

        /// <summary>
        /// Список найденных файлов.
        /// </summary>
        ObservableHashSet<IFile> Files { get; }

        /// <summary>
        /// Событие обнаружения нового файла.
        /// </summary>
        event FileEventHandler NewFileFinded;

        /// <summary>
        /// Событие удаления файла.
        /// </summary>
        event FileEventHandler RemovedFile;

        /// <summary>
        /// Принудительное обновление.
        /// </summary>
        void Refresh( bool isAsync = true );
    }
}

namespace draleRex.Core
{
    public delegate void FileEventHandler( object sender, FileEventArgs e );
}
