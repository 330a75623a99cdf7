/*
 * Event argument types that carry a profile, a file, any reference-type item, or a file-copy error
 * to event handlers. Each payload is set once in the constructor, except on the copy-error
 * arguments, whose properties have public setters so a handler can fill them in or change them.
 */
namespace draleRex.Core
{
    using System;
    using draleRex.Core.Model;

    public class ProfileEventArgs : EventArgs
    {
        public ProfileEventArgs(IProfile profile)
        {
            Profile = profile;
        }

        public IProfile Profile { get; private set; }
    }

    public class FileEventArgs : EventArgs
    {
        public FileEventArgs(IFile file)
        {
            this.File = file;
        }

        public IFile File { get; private set; }
    }

    public class GenericEventArgs<T>
        where T : class
    {
        public GenericEventArgs(T item)
        {
            Item = item;
        }

        public T Item { get; private set; }
    }

    public class FileCopyErrorEventArgs : EventArgs
    {
        public FileCopyErrorEventArgs()
        {
            // Abort is the action reported when no handler changes Action.
            Action = FileCopyErrorActionEnum.Abort;
        }

        public IFile File { get; set; }
        public Exception Exception { get; set; }
        public FileCopyErrorActionEnum Action { get; set; }
        public string NewName { get; set; }
    }
}
