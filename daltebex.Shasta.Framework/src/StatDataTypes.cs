/*
 * Data kinds a statistic value may take; String is zero.
 */
namespace daltebex.Shasta.Framework
{
    using System;
    using System.ComponentModel.Composition;

    public enum StatDataTypes
    {
        String,
        Integer,
        Money,
        Boolean 
    }
}
