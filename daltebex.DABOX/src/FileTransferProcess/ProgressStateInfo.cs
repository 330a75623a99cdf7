/*
 * Mutable set of progress figures for the current file and the whole batch, plus file name, state
 * and info text.
 */
namespace daltebex.DABOX.FileTransferProcess
{
    public class ProgressStateInfo
    {
        public long currentFileTransferredBytes;
        public long currentFileSize;
        public int transferredFilesCount;
        public int totalFilesCount;
        public long totalTransferredBytes;
        public long totalFilesSize;
        public string currentFilename = string.Empty;
        public TransferState state;
        public string info = string.Empty;
    }
}
