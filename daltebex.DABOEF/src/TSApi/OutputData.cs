/*
 * Carries a numeric status code and a message back to callers.
 */
using System;

namespace daltebex.DABOEF.TSApi
{
    [Serializable]
    public class OutputData
    {
        public int Code { get; set; }
        public string Body { get; set; }

    }
}
