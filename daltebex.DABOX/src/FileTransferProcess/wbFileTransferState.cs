/*
 * Holds one file's transfer outcome: name, success flag, error text, size and response.
 */
namespace daltebex.DABOX.FileTransferProcess
{
  internal class wbFileTransferState
  {
    public string FileName = string.Empty;

    public bool Successful;

    public string Error = string.Empty;

    public long Size;

    public string Response = string.Empty;
  }
}
