/*
 * Review request: the TipsId of a guide and an int Status.
 */
namespace Tourism.STD.Models.Tips
{
    public class TipsReview
    {
        public string TipsId { get; set; }

        public int Status { get; set; }
    }
}
