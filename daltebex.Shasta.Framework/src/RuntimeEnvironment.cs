/*
 * Runtime modes with implicit values; DEFAULT at zero is described as the current mode.
 */
namespace daltebex.Shasta.Framework
{
    using System.ComponentModel;
    using System;




    public enum RuntimeEnvironment
   {
      [Description("Current Mode")]
      DEFAULT,
      [Description("Production Environment")]
      PRODUCTION,
      [Description("Development Environment")]
      DEVELOPMENT
   }
}
