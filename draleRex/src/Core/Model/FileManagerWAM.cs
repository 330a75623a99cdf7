using System;
using System.Collections.Generic;
using NLog;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using Timer = System.Timers.Timer;
using draleRex.Core.Helper;
using System.Collections;

namespace draleRex.Core.Model
{
	/// <summary>
	/// Сервис поиска архивных файлов для утилиты WAM
	/// </summary>
	public class FileManagerWAM : IFileManager, IDisposable, INotifyPropertyChanged
	{
		private Logger logger = LogManager.GetCurrentClassLogger();
        private CancellationTokenSource cancelationTokenSource;

        /// <summary>
        /// IsLoading reports true only during the first scan after creation or after a cache clear.
        /// Later timer scans do not show as loading.
        /// </summary>
        private bool isFirstLoad = true;
        // HashTable<string,IList> - FolderFullPath<FileFullPath>
        private List<IFile> _FileCache = new List<IFile>();
        /// <summary>
        /// Maps a folder path to the files last seen there, so each scan can tell new files from
        /// vanished ones.
        /// </summary>
        private Hashtable _FolderCache = new Hashtable();
        private object filesGetLockOnject = new object();
        private object cancelationTokenSourceLock = new object();

		/// <summary>
		/// Автоматическое или ручное обновление списка файлов
		/// </summary>
		public bool IsManual { get; private set; }

		/// <summary>
		/// Коллекция найденных файлов
		/// </summary>
		public ObservableHashSet<IFile> Files { get; private set; }
		/// <summary>
		/// Идет загрузка файлов?
		/// </summary>
		public bool IsLoading
		{
			get
			{ return this.isFirstLoad && this.cancelationTokenSource != null; }
		}

		/// <summary>
		/// При поиске файлов сканировать только первый уровень без поддиректорий?
		/// </summary>
		public bool IsRootFolderOnly { get; private set; }

		/// <summary>
		/// Директория мониторинга
		/// </summary>
		private string _Path;
		public string Path
		{
			get
			{ return this._Path; }
			set
			{
				// Compared case-insensitively, so the same folder with other casing does nothing.
				// A new path in automatic mode triggers a rescan with cleared caches.
				if (StringComparer.InvariantCultureIgnoreCase.Equals(this._Path, value))
				{ return; }
				this._Path = value;
				if (!this.IsManual)
				{ this.UpdateFileListAsync(true); }
			}
		}

		/// <summary>
		/// Периодически обновляет список автоматически загруженных файлов
		/// </summary>
		private Timer updateTimer = new Timer();

		/// <summary>
		/// Обработчик появления нового файла
		/// </summary>
		public event FileEventHandler NewFileFinded;

		/// <summary>
		/// Обработчик удаления файла
		/// </summary>
		public event FileEventHandler RemovedFile;

		/// <summary>
		/// Констурктор
		/// </summary>
		public FileManagerWAM()
		{
			this.Files = new ObservableHashSet<IFile>();
		}

		#region Public methods

		/// <summary>
		/// Инициализация менеджера
		/// </summary>
		/// <param name="pathToFolder">Полный путь до директории, в которой будет производиться наблюдение</param>
		/// <param name="isManual">Ручная подгрузка списка файлов?</param>
		/// <param name="isRootFolderOnly">При сканировании выполнять поиск файлов только в первой директории без обработки подкаталогов</param>
		public IFileManager Initialize(string pathToFolder, bool isManual = false, bool isRootFolderOnly = false)
		{
			this.IsRootFolderOnly = isRootFolderOnly;
			// The timer is stopped and unhooked first, so repeated Initialize calls do not stack
			// Elapsed handlers.
			if (this.updateTimer != null)
			{
				this.updateTimer.Stop();
				this.updateTimer.Elapsed -= updateTimer_Elapsed;
			}
			this.IsManual = isManual;
			this.Path = pathToFolder;
			if (!isManual)
			{
				this.updateTimer.Elapsed += updateTimer_Elapsed;
				// Polls every 5000 ms. Each background scan stops the timer and restarts it on
				// completion, so timer scans do not pile up.
				this.updateTimer.Interval = 5000;
				this.updateTimer.Start();
			}
			return this;
		}

		/// <summary>
		/// Обновить список файлов
		/// </summary>
		/// <param name="isAsync">Обновлять список в фоном потоке или синхронно?</param>
		public void Refresh(bool isAsync = true)
		{
			if (!isAsync)
			{
				this.UpdateFiles(false);
				return;
			}
			this.UpdateFileListAsync();
		}

		/// <summary>
		/// Обновить список файлов в фоновом потоке
		/// </summary>
		/// <param name="isClearCache">Удалить ранее директорию из кеша</param>
		/// <param name="completedHandler">Обработчик события завершения обновления</param>
		/// <returns></returns>
		public BackgroundWorker UpdateFileListAsync(bool isClearCache = false, RunWorkerCompletedEventHandler completedHandler = null)
		{
			if (!this.IsManual)
			{ this.updateTimer.Stop(); }
			BackgroundWorker worker = new BackgroundWorker();
			// Locking on the instance serialises scans started by any worker.
			worker.DoWork += (s, e) => { lock (this) { this.UpdateFiles(isClearCache); } };
			worker.RunWorkerCompleted += (s, e) =>
			{
				// Необходимо зачистить объект, т.к. иначе компонент BackgroundWorker в UI начинает конфликтовать
				worker = null;
				if (!this.IsManual)
				{ this.updateTimer.Start(); }
			};
			if (completedHandler != null)
			{
				RunWorkerCompletedEventHandler subscriber = null;
				// This handler removes itself after its first call, so completedHandler runs once
				// for this worker.
				subscriber = (s, e) =>
				{
					((BackgroundWorker)s).RunWorkerCompleted -= subscriber;
					completedHandler(s, e);
				};
				worker.RunWorkerCompleted += subscriber;
			}
			worker.RunWorkerAsync();
			return worker;
		}
		#endregion Public methods

		#region Private methods

		/// <summary>
		/// Обновление списка файлов
		/// </summary>
		/// <param name="isClearCache">Необходимо ли удалить все существующие файлы из списка и заново выполнить поиск?</param>
		private void UpdateFiles(bool isClearCache)
		{
			if (isClearCache)
			{
				// Cancels the running scan, then waits in 100 ms steps until its finally block
				// clears the token source. Only after that are the caches emptied.
				if (this.cancelationTokenSource != null)
                { this.cancelationTokenSource.Cancel(); }
                while (this.cancelationTokenSource != null)
                {
                    if (!this.cancelationTokenSource.IsCancellationRequested)
                        this.cancelationTokenSource.Cancel();
                    System.Threading.Thread.Sleep(100);
                }
                lock (this.filesGetLockOnject)
                {
                    this._FileCache.Clear();
                    this._FolderCache.Clear();
                    this.Files.Clear();
                }
				isFirstLoad = true;
			}

			lock (this.Files)
			{
				this.SearchFiles();
			}
		}

		/// <summary>
		/// Поиск файлов архивов
		/// </summary>
		private void SearchFiles()
		{
			// Cancels the previous scan's token, then waits on cancelationTokenSourceLock for that
			// scan to end before starting its own.
			if (this.cancelationTokenSource != null)
            { this.cancelationTokenSource.Cancel(); }
            lock (this.cancelationTokenSourceLock)
            {
                try
                {
                    this.cancelationTokenSource = new CancellationTokenSource();
                    this.OnPropertyChanged(nameof(IsLoading));
                    lock (this.filesGetLockOnject)
                    {
                        string path = this.Path;
                        this.SearchFiles(path, this.cancelationTokenSource);
                    }
                }
                finally
                {
                    // Always cleared, even when the search throws, because the wait loop in
                    // UpdateFiles depends on it.
                    this.cancelationTokenSource = null;
                    this.isFirstLoad = false;
                    this.OnPropertyChanged(nameof(IsLoading));
                }
            }
		}


		/// <summary>
		/// Scans one folder for .hdr and .zip files, then each subfolder unless IsRootFolderOnly is
		/// set. Errors in a folder are logged, and errors listing subfolders are ignored.
		/// </summary>
		private void SearchFiles(string path, CancellationTokenSource cancelToken)
		{
			try
			{
				if (System.String.IsNullOrEmpty(path))
				{ return; }
				if (!System.IO.Directory.Exists(path))
				{ return; }

				var foundFiles = Directory.GetFiles(path, "*.*", SearchOption.TopDirectoryOnly).Where(p =>
					   {
						   string e = System.IO.Path.GetExtension(p).ToLowerInvariant();
						   return (e == ".hdr") || (e == ".zip");
					   }).Select((filePath) =>
					   {
                           cancelToken.Token.ThrowIfCancellationRequested();

						   // Одна и та же директория может быть выбрана несколько раз (пользователем или в рамках рекурсии)
						   // Чтобы каждый раз не открывать файлы повторно, кешируются объекты
						   try
						   {
							   // Reuses the cached object for a known path, so each file is
							   // created and initialised only once.
							   var existedFile = this._FileCache.FirstOrDefault(p => p.Path == filePath);
							   if (existedFile != null)
							   { return existedFile; }

							   // Создаем файл
							   existedFile = DependencyResolver.Singleton.Get<IFile>(System.IO.Path.GetExtension(filePath).ToLowerInvariant());
                               existedFile.Initialize(filePath);
                               this._FileCache.Add(existedFile);
							   return existedFile;
						   }
						   catch (NotSupportedException)
						   {
							   // Попытка найти файлы в текущей директории, в которых нет требуемых файлов (hdr)
							   return null;
						   }
						   catch (Exception ex)
						   {
                               this.logger.DebugException($"[{nameof(SearchFiles)}] Invalid file {filePath}", ex);
                               return null;
						   }
					   }).Where((file) =>
					   file != null).ToArray();

				IList<IFile> list;
				if (this._FolderCache.ContainsKey(path))
				{
					list = this._FolderCache[path] as IList<IFile>;
				}
				else
				{
					list = new List<IFile>();
					this._FolderCache.Add(path, list);
				}

				// Добавляем новые файлы
				foreach (var foundedFile in foundFiles)
				{
                    cancelToken.Token.ThrowIfCancellationRequested();

					// Добавляем только те файлы, которых нет в списке
					// Файлы в списке, которых нет в текущей директории обабатываются и удаляются в блоке ниже
					if (!list.Contains(foundedFile))
					{
						NewFileFinded?.Invoke(this, new FileEventArgs(foundedFile));
						this.Files.Add(foundedFile);
						list.Add(foundedFile);
					}
				}

				// Удаляем ранее найденные и загруженные файлы, которых уже нет в текущей директории
				foreach (var existedFile in list.ToArray())
				{
                    cancelToken.Token.ThrowIfCancellationRequested();
					if (!foundFiles.Contains(existedFile))
					{
						RemovedFile?.Invoke(this, new FileEventArgs(existedFile));
						this.Files.Remove(existedFile);
						list.Remove(existedFile);
					}
				}
			}
			catch (Exception ex)
			{
				this.logger.DebugException($"[{nameof(SearchFiles)}] failed search in the folder {path}", ex);
            }

            // Рекурсивно найти файлы в поддиректориях
            if (cancelToken.IsCancellationRequested)
                return;
            try
            { 
                if (!this.IsRootFolderOnly)
				{
					// Поиск файлов в поддиректориях
					foreach (string subDir in Directory.GetDirectories(path))
					{
						if (cancelToken.IsCancellationRequested)
							return;
						this.SearchFiles(subDir, cancelToken);
					}
				}
			}
			catch
            { }
		}

		private void updateTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			this.UpdateFileListAsync();
		}

		#endregion Private methods

		#region INotifyPropertyChanged members
		protected void OnPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
            { 
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); 
            }
		}

        public event PropertyChangedEventHandler PropertyChanged;
        #endregion
        #region IDisposable members
        public void Dispose()
        {
            this.Dispose(true);
        }

        /// <summary>
        /// Unhooks and disposes the timer so automatic rescans stop.
        /// </summary>
        protected void Dispose(bool disposed)
        {
            this.updateTimer.Stop();
            this.updateTimer.Elapsed -= updateTimer_Elapsed;
            this.updateTimer.Dispose();
            this.NewFileFinded = null;
            this._FileCache = null;
        }

		#endregion IDisposable members
	}
}
