/*
 * Declares the handler signature for conversion-failure notifications with
 * ConvertFailureEventArgs.
 */
namespace daltebex.UtilX.Converter
{
    public delegate void ConvertFailureDelegate( object sender,ConvertFailureEventArgs e );
}
