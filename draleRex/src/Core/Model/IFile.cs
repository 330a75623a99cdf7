using System;

namespace draleRex.Core.Model
{
    /// <summary>
    /// Интерфейс файла.
    /// </summary>
    public interface IFile : IDisposable, IEquatable<IFile>
    {
        /// <summary>
        /// Инициализация.
        /// </summary>
        IFile Initialize( string pathToFile );

        /// <summary>
        /// Полное имя файла.
        /// </summary>
        string Path { get; }

        /// <summary>
        /// Имя файла.
        /// </summary>
        string FileName { get; }

        /// <summary>
        /// Флаг, указывающий на наличие данного файла.
        /// </summary>
        bool IsExist { get; }

        /// <summary>
        /// Метод копирования файла с переименованием, в случае ошибки.
        /// </summary>
        void CopyTo( string pathToFolder, bool overwrite );

        /// <summary>
        /// Метод перемещения файла - вырезание. С переименованием, в случае ошибки.
        /// </summary>
        void MoveTo( string pathToFolder, bool overwrite );



        /// <summary>
        /// The same copy and move operations as above, but the file is given newName in the target
        /// folder.
        /// </summary>
        void CopyTo( string pathToFolder, string newName, bool overwrite );
        void MoveTo( string pathToFolder, string newName, bool overwrite );
    }
}
