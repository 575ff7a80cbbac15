/*
 * Save result: the PointId with Count and Exp integers.
 */
namespace Tourism.STD.Models.Phone.ClockPoint
{
    public class ClockPointSaveInfo
    {
        public string PointId { get; set; }

        public int Count { get; set; }

        public int Exp { get; set; }
    }
}
