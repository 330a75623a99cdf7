using System;
using System.IO;

namespace draleRex.Core.Model
{
	/// <summary>
	/// Identity is the path. Two files are equal and hash alike when their Path strings match
	/// exactly, with case compared ordinally.
	/// </summary>
	public abstract class FileBase : DependencyResolverObjectBase, IFile, IDisposable, IEquatable<IFile>, IEquatable<FileBase>
	{
		public string Path { get; private set; }

		/// <summary>
		/// Имя файла, без полного пути
		/// </summary>
		public string FileName
		{
			get
			{ return System.IO.Path.GetFileName(this.Path); }
		}

		/// <summary>
		/// Файл существует и доступен по сети
		/// </summary>
		public virtual bool IsExist
		{
			get
			{ return File.Exists(this.Path); }
		}

		#region Public methods

        public virtual IFile Initialize(string pathToFile)
        {
            Path = pathToFile;
            return this;
        }

		/// <summary>
		/// Копирует файл в указанный каталог с тем же именем
		/// </summary>
		public void CopyTo(string pathToFolder, bool overwrite)
		{
			this.CopyTo(pathToFolder, this.FileName, overwrite);
		}

		/// <summary>
		/// Перемещает файл в указанный каталог с тем же именем
		/// </summary>
		public void MoveTo(string pathToFolder, bool overwrite)
		{
			this.MoveTo(pathToFolder, this.FileName, overwrite);
		}

		public abstract void CopyTo(string pathToFolder, string newName, bool overwrite);
        public abstract void MoveTo(string pathToFolder, string newName, bool overwrite);
        #endregion Public methods

        #region Overrides

        /// <summary>
        /// Получить HashCode
        /// </summary>
        public override int GetHashCode()
		{
			// Path must be non-null here. It stays null without Initialize and becomes null again
			// after Dispose.
			return this.Path.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			FileBase f = obj as FileBase;
			if (f == null)
			{
				return base.Equals(obj);
			}
			return this.Path == f.Path;
		}

		#endregion Overrides

		#region IEquatable<IFile> members

		public bool Equals(FileBase other)
		{
			return this.Path == other.Path;
		}

        public bool Equals(IFile other)
        {
			return this.Path == other.Path;
        }

        #endregion IEquatable<IFile> members

        public void Dispose()
        {
            this.Dispose(true);
        }

        protected virtual void Dispose(bool disposed)
        {
			// Dispose only clears Path and releases no handles.
			this.Path = null;
        }
	}
}
