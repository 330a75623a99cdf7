/*
 * Stored entry naming a machine with a reason, company, requestor, an Active flag and a creation
 * time.
 */
using System;
namespace daltebex.Shasta.Framework
{
    public interface IMachineIgnore : IStorageEntity
    {
        string MachineName { get; set; }
        string Reason { get; set; }
        string Company { get; set; }
        long RequestorID { get; set; }
        String NameRequestor { get; set; }
        bool Active { get; set; }
        DateTime DateTimeCreated { get; set; }
    }
}
