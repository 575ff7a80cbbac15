/*
 * Preferential result: the IsPreferentia flag, an integer type and preferential text.
 */
namespace Tourism.STD.Models.Phone.ClockPoint
{
    public class OutPutSpeedClockInfo
    {
        public bool IsPreferentia { get; set; }

        public int PointPreferentialType { get; set; }

        public string PointPreferential { get; set; }
    }
}
