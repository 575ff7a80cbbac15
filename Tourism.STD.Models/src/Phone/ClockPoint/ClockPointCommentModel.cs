/*
 * Comment requests for a point: paging by pointId, with CommentModel adding the comment text.
 */
using NetCore;

namespace Tourism.STD.Models.Phone.ClockPoint
{
    public class ClockPointCommentModel
    {
        public string pointId { get; set; }
        public PageInfo page { get; set; }
    }

    public class CommentModel : ClockPointCommentModel
    {
        public string Content { get; set; }
    }
}
