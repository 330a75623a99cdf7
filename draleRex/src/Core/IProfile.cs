using System;
using System.Data;
using draleRex.Core.Model;
using draleRex.Core.Rules;
using draleRex.Core.Shell;
using daltebex.CommonX;

namespace draleRex.Core
{
    /// <summary>
    /// The values are spaced by 100, not consecutive, so compare against these names rather than
    /// against ordinal positions.
    /// </summary>
    public enum FileCopyErrorActionEnum
    {
        Skip = 0,
        Overwrite = 100,
        Rename = 200,
        Abort = 300
    }

    public delegate void FileCopyErrorEventHandler( object sender, FileCopyErrorEventArgs e );

    public interface IProfile : IDisposable, IEquatable<IProfile>
    {
        #region Properties

        /// <summary>
        /// Менеджер профилей.
        /// </summary>
        IProfileManager Manager { get; set; }

        int Id { get; }

        /// <summary>
        /// Идентификатор профиля.
        /// </summary>
        string ProfileId { get; set; }

        /// <summary>
        /// Имя файла, содержащего данные профиля.
        /// </summary>
        string FileName { get;set; }

        /// <summary>
        /// Значение флага активности профиля.
        /// </summary>
        bool IsActive { get; set; }

        /// <summary>
        /// Папка импорта.
        /// </summary>
        string TargetFolder { get; }

        /// <summary>
        /// Имя профиля.
        /// </summary>
        string ProfileName { get; set; }

        #endregion

        #region Events

        /// <summary>
        /// Событие, возникающее, при изменении профиля.
        /// </summary>
        event ProfileEventHandler ChangedProfile;

        /// <summary>
        /// Raised when a file copy fails, so a handler can choose one of the
        /// FileCopyErrorActionEnum actions.
        /// </summary>
        event FileCopyErrorEventHandler FileCopyError;

        #endregion

        #region Methods

        /// <summary>
        /// Интерфейсный метод инициализации.
        /// </summary>
        /// <param name="dataRecord">Данные для инициализации.</param>
        /// <returns>Теущий объект.</returns>
        IProfile Initialize( IDataRecord dataRecord );

        void ImportFiles( System.Collections.Generic.IEnumerable<IFile> files );

        /// <summary>
        /// The isMoveFiles flag selects moving over copying. The subFolder overload places the
        /// files under a subfolder of the import folder.
        /// </summary>
        void ImportFiles( bool isMoveFiles, params IFile[] files );
        void ImportFiles( bool isMoveFiles, string subFolder, params IFile[] files );

        #endregion
    }
}
