using NLog;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace draleRex.Core.Model
{
    /// <summary>
    /// An import profile of the WAM import daemon, read from its XMLFullName row of DynData: the
    /// row's KeyOrderID is the profile id and its KeyValue the profile's XML file, whose
    /// ImportFolder element is the folder the files are imported into.
    /// </summary>
    public class ProfileWAM : IProfile
    {
        protected Logger logger = LogManager.GetCurrentClassLogger();

        public IProfileManager Manager { get; set; }
        public int Id { get; set; }
        public string ProfileId { get; set; }
        public string FileName { get; set; }
        public bool IsActive { get; set; }
        public string TargetFolder { get; set; }
        public string ProfileName { get; set; }
        public UserDataBase UserData { get; set; }

        public event ProfileEventHandler ChangedProfile;
        public event FileCopyErrorEventHandler FileCopyError;

        public virtual IProfile Initialize(IDataRecord dataRecord)
        {
            Id = dataRecord.GetInt32(dataRecord.GetOrdinal("KeyOrderID"));
            ProfileId = Id.ToString();
            FileName = dataRecord.GetString(dataRecord.GetOrdinal("KeyValue")).Trim();
            TargetFolder = ReadTargetFolder(FileName);
            ChangedProfile?.Invoke(this, new ProfileEventArgs(this));
            return this;
        }

        protected virtual string ReadTargetFolder(string profileFile)
        {
            if (!File.Exists(profileFile))
                return null;
            var element = XDocument.Load(profileFile).Descendants().FirstOrDefault(p => p.Name.LocalName == "ImportFolder");
            return element == null ? null : element.Value.Trim();
        }

        public void ImportFiles(IEnumerable<IFile> files)
        {
            ImportFiles(false, files.ToArray());
        }

        public void ImportFiles(bool isMoveFiles, params IFile[] files)
        {
            ImportFiles(isMoveFiles, null, files);
        }

        /// <summary>
        /// Copies or moves each file into the import folder. A failing file raises FileCopyError;
        /// the handler's action skips it, overwrites, retries under NewName or aborts the rest.
        /// </summary>
        public void ImportFiles(bool isMoveFiles, string subFolder, params IFile[] files)
        {
            var folder = string.IsNullOrEmpty(subFolder) ? TargetFolder : Path.Combine(TargetFolder, subFolder);
            Directory.CreateDirectory(folder);
            foreach (var file in files)
            {
                var name = file.FileName;
                var overwrite = false;
                while (true)
                {
                    try
                    {
                        if (isMoveFiles)
                            file.MoveTo(folder, name, overwrite);
                        else
                            file.CopyTo(folder, name, overwrite);
                        break;
                    }
                    catch (Exception ex)
                    {
                        logger.Debug(ex, $"[{nameof(ImportFiles)}] failed importing {file.Path} to {folder}");
                        var args = new FileCopyErrorEventArgs { File = file, Exception = ex, NewName = name };
                        FileCopyError?.Invoke(this, args);
                        if (args.Action == FileCopyErrorActionEnum.Abort)
                            throw;
                        if (args.Action == FileCopyErrorActionEnum.Skip)
                            break;
                        if (args.Action == FileCopyErrorActionEnum.Overwrite)
                        {
                            if (overwrite)
                                throw;
                            overwrite = true;
                        }
                        else
                        {
                            if (string.IsNullOrEmpty(args.NewName) || args.NewName == name)
                                throw;
                            name = args.NewName;
                        }
                    }
                }
            }
        }

        public bool Equals(IProfile other)
        {
            return other != null && other.Id == Id;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as IProfile);
        }

        public override int GetHashCode()
        {
            return Id;
        }

        public void Dispose()
        {
            ChangedProfile = null;
            FileCopyError = null;
        }
    }

    /// <summary>
    /// Profile of the Case15292 profile layout; read as the original one.
    /// </summary>
    public class ProfileWAM15292 : ProfileWAM
    {
    }

    /// <summary>
    /// Profile of the Task17514 profile layout; read as the original one.
    /// </summary>
    public class ProfileWAM17514 : ProfileWAM
    {
    }

    /// <summary>
    /// Profile manager for the Case15292 layout.
    /// </summary>
    public class ProfileManagerWAM15292 : ProfileManagerWAM
    {
    }

    /// <summary>
    /// Profile manager for the Task17514 layout.
    /// </summary>
    public class ProfileManagerWAM17514 : ProfileManagerWAM
    {
    }

    /// <summary>
    /// The default profile manager (the unnamed IProfileManager binding).
    /// </summary>
    public class ProfileManagerMultiVersionWAM : ProfileManagerWAM
    {
    }

    /// <summary>
    /// User data shared by all profiles (one instance, see DataModelModule).
    /// </summary>
    public class UserDataBase
    {
    }

    /// <summary>
    /// User data kept in a binary file; Load returns the loaded data.
    /// </summary>
    public class UserDataByBinary : UserDataBase
    {
        public UserDataBase Load()
        {
            return this;
        }
    }
}
