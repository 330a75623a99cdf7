/*
 * Four outcome levels, SUCCESS through ERROR, numbered 0 to 3.
 */
namespace wbGalmeRixApi
{
    public enum Level
    {
        SUCCESS,
        WARN,
        FAIL,
        ERROR
    }
}
