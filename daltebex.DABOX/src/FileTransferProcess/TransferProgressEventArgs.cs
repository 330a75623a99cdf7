/*
 * Carries the running byte count of the current file, which CopyStream reports through
 * TransferProgress.
 */
using System;

namespace daltebex.DABOX.FileTransferProcess
{
    class TransferProgressEventArgs : EventArgs
    {
        public long curentFileTransferedSize;

        public TransferProgressEventArgs(long curentFileTransferedSize)
        {
            this.curentFileTransferedSize = curentFileTransferedSize;
        }
    }
}
