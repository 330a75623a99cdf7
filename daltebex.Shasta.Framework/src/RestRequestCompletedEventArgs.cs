/*
 * Event arguments that wrap one result value: an untyped form storing it as object, and a generic
 * form keeping its type T, so handlers need no cast.
 */
namespace daltebex.Shasta.Framework
{
    using System;

    public class RestRequestCompletedEventArgs : EventArgs
    {
        public RestRequestCompletedEventArgs(object outObject)
        {
            this.BoundObject = outObject;
        }

        public object BoundObject { get; set; }
    }

    public class RestRequestCompletedEventArgs<T> : EventArgs
    {
        public RestRequestCompletedEventArgs(T outObject)
        {
            this.BoundObject = outObject;
        }

        public T BoundObject { get; set; }
    }
}
