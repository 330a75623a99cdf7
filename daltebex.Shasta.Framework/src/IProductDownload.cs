/*
 * Declares a stored record of one product download: which product and version, the full name, IP
 * address and platform recorded with it, and when it was created.
 */
using System;
using System.ComponentModel.Composition;


namespace daltebex.Shasta.Framework
{
  public interface IProductDownload : IStorageEntity
  {
    string ProductId { get; set; }
    string ProductName { get; set; }
    string VersionNumber { get; set; }
    string IpAddress { get; set; }
    string FullName { get; set; }
    string Platform { get; set; }
    DateTime DateTimeCreated { get; set; }    
  }
}
