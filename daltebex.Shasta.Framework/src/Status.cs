/*
 * Two-state flag where Inactive is zero, so a default value means inactive.
 */
namespace daltebex.Shasta.Framework
{
    public enum Status
   {
      Inactive = 0,
      Active = 1
   }
}
