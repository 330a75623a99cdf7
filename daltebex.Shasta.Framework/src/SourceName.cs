/*
 * Source names with implicit values, DatMail at zero to TransportationPlugin at 5.
 */
namespace daltebex.Shasta.Framework
{
    using System.ComponentModel.Composition;




   public enum SourceName
   {
       DatMail,
       Lassen,
       LassenPlugin,
       Shasta,
       ShastaPlugin,
       TransportationPlugin
   }
}
