/*
 * Lists the changes that can be made to a registry node. None is zero, and every other operation
 * has an odd value.
 */
using System;
namespace daltebex.EnterpriseInformationService.EISRegistry
{
    [Flags]
    public enum NodeOperation : byte
    {
        None = 0,
        CreateSubNode = 1,
        CreateItem = 3,
        CreateClassContainer = 5,
        DeleteSubNode = 7,
        DeleteAllItems = 9,
        DeleteContent = 11,
        DeleteItem = 13,
    }
}
