/*
 * Inclusive span of sequence numbers, first to last, with its capacity.
 */
using System;

namespace daltebex.DABOEF
{
    public class Range
    {
        public long first { get; set; }
        public long last { get; set; }
        public long capacity { get; set; }
    }
}
