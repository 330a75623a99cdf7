/*
 * Keeps the original text for display and, beside it, an integer array used for ordering.
 * CompareTo walks both arrays and treats a missing part as 0, so "4.1" and "4.1.0" compare equal.
 * The < and > operators only forward to CompareTo.
 */
using System;
using System.Linq;

namespace daltebex.SharedResources
{
    /// <summary>
    /// A dotted version text such as "4.1.0.5", compared part by part as numbers; missing or
    /// non-numeric parts count as 0.
    /// </summary>
    public class VersionedString : IComparable<VersionedString>
    {
        private readonly string _text;
        private readonly int[] _parts;

        public VersionedString(string version)
        {
            _text = version ?? string.Empty;
            // Each part is trimmed and parsed on its own: "4.x.2" becomes [4,0,2], and null or
            // empty text becomes [0].
            _parts = _text.Split('.').Select(p => { int n; return int.TryParse(p.Trim(), out n) ? n : 0; }).ToArray();
        }

        public int CompareTo(VersionedString other)
        {
            // Any instance sorts after null.
            if (ReferenceEquals(other, null))
                return 1;
            int count = Math.Max(_parts.Length, other._parts.Length);
            for (int i = 0; i < count; i++)
            {
                int mine = i < _parts.Length ? _parts[i] : 0;
                int theirs = i < other._parts.Length ? other._parts[i] : 0;
                if (mine != theirs)
                    return mine.CompareTo(theirs);
            }
            return 0;
        }

        /// <summary>
        /// The left operand must not be null, since the comparison is an instance call on it.
        /// </summary>
        public static bool operator <(VersionedString left, VersionedString right)
        {
            return left.CompareTo(right) < 0;
        }

        public static bool operator >(VersionedString left, VersionedString right)
        {
            return left.CompareTo(right) > 0;
        }

        public override string ToString()
        {
            return _text;
        }
    }
}
