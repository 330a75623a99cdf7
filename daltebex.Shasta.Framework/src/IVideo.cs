/*
 * Storage entity served through VideoTutorialQuery and VideoTutorials, holding title, publisher,
 * category, URL, tag ID, owner UserID and an Active flag.
 */
using System;

namespace daltebex.Shasta.Framework
{
    public interface IVideo : IStorageEntity
    {
        int UserID { get; set; }
        string Title { get; set; }
        bool Active { get; set; }
        string Publisher { get; set; }
        DateTime DateTimeCreated { get; set; }
        string Category { get; set; }
        string VideoUrl { get; set; }
        string TagId { get; set; }
    }
}
