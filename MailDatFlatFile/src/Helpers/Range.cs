using System;

namespace MailDatFlatFile
{
    /// <summary>
    /// A closed range of values; ToString gives "from-to" (used as a split group key).
    /// </summary>
    public class Range<T> where T : IComparable<T>
    {
        public Range(T from, T to)
        {
            From = from;
            To = to;
        }

        public T From { get; private set; }
        public T To { get; private set; }

        public bool Has(T value)
        {
            return From.CompareTo(value) <= 0 && value.CompareTo(To) <= 0;
        }

        public override string ToString()
        {
            return From + "-" + To;
        }
    }

    /// <summary>
    /// CSM container type codes the pallet split treats apart: packages and aggregate containers.
    /// </summary>
    public enum CSMTYPECODE
    {
        PACK = 1,
        AGGR = 2
    }
}
