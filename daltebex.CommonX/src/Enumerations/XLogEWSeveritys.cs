/*
 * Enumerates five severity levels, numbered implicitly from zero in declaration order.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel.Design;

namespace daltebex.CommonX.Enumerations
{
  public enum XLogEWSeveritys
    {
        /// <summary>
        /// Info is zero, so it is the enum's default value.
        /// </summary>
        Info,    
        Warning, 
        Error,    
        Exception,   
        Cancel,   
    }
}
