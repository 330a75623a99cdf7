using System;

namespace daltebex.Shasta.Framework
{
    /// <summary>
    /// User Guide Information for linking users to article in help darft
    /// </summary>
    public interface IUserGuideInfo: IStorageEntity
    {
        /// <summary>
        /// UserGuideID is text and links the entry to its help article.
        /// </summary>
        string UserGuideID { get; set; }
        /// <summary>
        /// IsNew and IsUpdated are independent flags, so both may be set at once.
        /// </summary>
        bool IsNew { get; set; }
        bool IsUpdated { get; set; }
        DateTime LastModified { get; set; }
        DateTime LastUpdated { get; set; }
        string Icon { get; set; }
    }
}
