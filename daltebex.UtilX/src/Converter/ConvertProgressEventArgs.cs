/*
 * Declares the handler signature for conversion-progress notifications with
 * ConvertProgressEventArgs.
 */
namespace daltebex.UtilX.Converter
{
    using System;

    public delegate void ConvertProgressDelegate( object sender,ConvertProgressEventArgs e );
}
