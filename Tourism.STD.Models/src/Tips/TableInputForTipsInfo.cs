/*
 * Paged guide table request with Status, Title and TypeId values alongside PageInfo.
 */
using NetCore;

namespace Tourism.STD.Models.Tips
{
    public class TableInputForTipsInfo
    {
        public PageInfo PageInfo { get; set; }

        public int Status { get; set; }

        public string Title { get; set; }

        public string TypeId { get; set; }
    }
}
