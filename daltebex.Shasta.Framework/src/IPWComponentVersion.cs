/*
 * Stored record holding three published version strings, one per version property.
 */
using System;
namespace daltebex.Shasta.Framework
{
    public interface IPWComponentVersion : IStorageEntity
    {
        string PublishedSubPIVersion { get; set; }
        String PublishedCDVersion { get; set; }
        String PublishedTransVersion { get; set; }
    }
}
