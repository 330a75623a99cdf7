/*
 * Storage entity holding one KeyWord and the time it was added.
 */
using System;

namespace daltebex.Shasta.Framework
{
    public interface IWbiWebinarFilter : IStorageEntity
    {
        string KeyWord { get; set; }
        DateTime DateTimeAdded { get; set; }
    }
}
