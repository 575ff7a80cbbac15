/*
 * A status Name paired with its int Status value.
 */
namespace Tourism.STD.Models.Tips
{
    public class TipsStatusInfo
    {
        public string Name { get; set; }

        public int Status { get; set; }
    }
}
