/*
 * Measures wall-clock time for a run of steps and builds a text log of it. Start stamps the
 * beginning, each Write records the time since the previous mark, and Finish adds the total and
 * end time and returns the text.
 */
using System;
using System.Text;

namespace daltebex.DABOEF
{
    public class Duration
    {
        private DateTime start { get; set; }
        private DateTime startOperationTime { get; set; }
        private StringBuilder durationSB { get; set; }
        private bool isFinished { get; set; }

        public Duration()
        {
            // Marked finished first so the Start call below is not skipped.
            isFinished = true;
            Start();
        }

        public void Start()
        {
            // While a run is open a repeated Start is ignored, so the first start time and the
            // text so far are kept.
            if(isFinished)
            {
                start = startOperationTime = DateTime.Now;
                durationSB = new StringBuilder();
                durationSB.AppendFormat("Started at {0}", start);
                isFinished = false;
            }
        }

        public void Write(string durationOperationText)
        {
            DateTime finish = DateTime.Now;
            durationSB.AppendFormat("{0}{1} duration: {2}", Environment.NewLine, durationOperationText, finish - startOperationTime);
            // Moving the mark makes the next Write measure only its own step.
            startOperationTime = finish;
        }

        public string Finish()
        {
            DateTime finish = DateTime.Now;
            durationSB.AppendFormat("{0}Service call duration: {1}", Environment.NewLine, finish - start);
            durationSB.AppendFormat("{0}Finished at {1}", Environment.NewLine, finish);
            isFinished = true;
            return durationSB.ToString();
        }
    }
}
