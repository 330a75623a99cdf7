namespace daltebex.DABOX.FileTransferProcess
{
  /// <summary>
  /// Информация о файле для передачи
  /// </summary>
  internal class wbFileInfo
  {
    /// <summary>
    /// Fields start unset, with null names and size 0, unlike wbFileTransferState, which starts its
    /// strings empty.
    /// </summary>
    public string fileName;

    public string targetFileName;

    public long size;
  }
}
