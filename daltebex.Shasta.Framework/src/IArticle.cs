/*
 * Shape of a stored article record, extending IStorageEntity with authorship, publishing flags,
 * content locations and lifecycle timestamps.
 */
using System;

namespace daltebex.Shasta.Framework
{
    public interface IArticle : IStorageEntity
    {
        int UserID { get; set; }
        /// <summary>
        /// Category is typed as a string, so this contract does not limit it to set values.
        /// </summary>
        string Category { get; set; }
        string Title { get; set; }
        string Summary { get; set; }
        bool Published { get; set; }
        bool Active { get; set; }
        string BlobPath { get; set; }
        string FragmentUrl { get; set; }
        string TinyURL { get; set; }
        string Publisher { get; set; }
        string Author { get; set; }
        DateTime DateTimeCreated { get; set; }
        DateTime DateTimePublish { get; set; }
        DateTime DateTimeExpires { get; set; }
    }
}
