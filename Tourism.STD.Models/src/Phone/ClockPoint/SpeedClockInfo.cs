/*
 * Speed clock list entry: point id, name and address, preferential text and type, the IsSingin
 * flag and the point type.
 */
using NetCore;

namespace Tourism.STD.Models.Phone.ClockPoint
{
    public class SpeedClockInfo
    {
        public string PointId { get; set; }

        public string PointName { get; set; }

        public string PointAdress { get; set; }

        public string PointPreferential { get; set; }

        public int PointPreferentialType { get; set; }

        public bool IsSingin { get; set; }

        public int PointType { get; set; }
    }

}
