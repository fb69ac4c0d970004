/*
 * Counts successes and failures of a batch and shows them as successes out of total, for example
 * "3/4".
 */
namespace A2300SetupManager.View
{
    public class XBatchResult
    {
        public int Successful { get; set; }
        public int Fail { get; set; }

        public XBatchResult()
        {
            this.Successful = 0;
            this.Fail = 0;
        }

        public override string ToString()
        {
            return $"{this.Successful}/{this.Successful + this.Fail}";
        }
    }
}
