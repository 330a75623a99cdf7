/*
 * Defines enumerations for a file transfer: its direction, protocol, progress-window behavior,
 * step-by-step state and overall outcome.
 */
using System.Windows.Forms;
using daltebex.DABOX;


namespace daltebex.DABOX.FileTransferProcess
{
    #region ----Support types
    public enum TransferDirectionEnum : int { Download = 0, Upload = 1 };
    public enum TransferState : int
    {
        None = 0,
        GetFileList,
        GetFilesSize,
        Download,
        Upload,
        Error,
        Completed,
        Canceled,
        TransferingFile,
        TransferingDirectory,
        /// <summary>
        /// These four are aliases, not new states: GetFilesList is 1, TransferredData is 6, and
        /// DownloadFile and UploadFile are both 8. A TransferingFile value therefore cannot tell a
        /// download from an upload, so direction has to come from TransferDirectionEnum.
        /// </summary>
        GetFilesList = GetFileList,
        TransferredData = Completed,
        DownloadFile = TransferingFile,
        UploadFile = TransferingFile
    }
    public enum TransferProtocolEnum : int { Http = 0, Ftp = 1, Sftp = 2 };
    public enum ProgressWindowStateEnum : int { Hide = 0, ShowWindow = 1, PlaceInTray = 2 };
    public enum TransferStatus : int
    {
        AllSuccessful = 0,
        PartiallySuccessful = 1,
        AllUnsuccessful = 2,
        CanceledByUser = 3
    }
    #endregion 
}
