/*
 * Collects the strings of successful and failed batch items. It shows them as successes out of
 * total, for example 2 successes and 1 failure as "2/3".
 */
using System.Collections.Generic;

namespace A2300SetupManager.View
{
    public class XBatchResult2
    {
        public List<string> Successful { get; set; }
        public List<string> Fail { get; set; }

        /// <summary>
        /// Both lists start empty, so ToString can read their counts without a null check until a
        /// setter replaces them.
        /// </summary>
        public XBatchResult2()
        {
            this.Successful = new List<string>();
            this.Fail = new List<string>();
        }

        public override string ToString()
        {
            return $"{this.Successful.Count}/{this.Successful.Count + this.Fail.Count}";
        }
    }
}
