/*
 * Declares the settings for one file transfer. They cover protocol, host, user credentials, SSH
 * host key fingerprint and private key path, local and remote paths, a file mask, and transfer
 * behaviour such as permissions, overwrite mode, resume support, speed limit and timestamp
 * preservation. It does not derive from IStorageEntity, so it has no partition or row key.
 */
namespace daltebex.Shasta.Framework
{
  //-----------------------
  // SFTPOptions 
  //-----------------------
  public interface ISFTPOptions
  {
    FTPProtocol Protocol { get; set; }
    string HostName { get; set; }
    string UserName { get; set; }
    string Password { get; set; }
    string SshHostKeyFingerprint { get; set; }
    string SshPrivateKeyPath { get; set; }
    string LocalPath { get; set; }
    string RemotePath { get; set; }
    bool RemoveLocal { get; set; }
    string FileMask { get; set; }
    FilePermissions FilePermissions { get; set; }
    FTPOverwriteMode OverwriteMode { get; set; }
    bool PreserveTimestamp { get; set; }
    TransferResumeSupport ResumeSupport { get; set; }
    int SpeedLimit { get; set; }
    FTPTransferMode TransferMode { get; set; }
  }
}
