/*
 * Egg list request: ADcode, position, and separate Page and PageWithFans paging objects.
 */
using NetCore;

namespace Tourism.STD.Models.Phone.Eggs
{
    public class InputForEggsModel
    {
        /// <summary>
        /// 行政区编码
        /// </summary>
        public string ADcode { get; set; }

        public decimal Lat { get; set; }

        public decimal Lng { get; set; }

        public PageInfo Page { get; set; }

        public PageInfo PageWithFans { get; set; }
    }
}
