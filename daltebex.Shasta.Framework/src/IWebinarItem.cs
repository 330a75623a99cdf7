/*
 * Storage entity for a webinar item with title, Key, TagID, Action, description and Who as
 * strings, and When as a DateTime.
 */
using System;

namespace daltebex.Shasta.Framework
{
    public interface IWebinarItem : IStorageEntity
    {
        string Title { get; set; }
        string Key { get; set; }
        string TagID { get; set; }
        string Action { get; set; }
        DateTime When { get; set; }
        string Description { get; set; }
        string Who { get; set; }
    }
}
