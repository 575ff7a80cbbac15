/*
 * Map markers for clock points, each with coordinates, a PointId and an image, plus a Count held
 * apart from the list length.
 */
using NetCore;
using System.Collections.Generic;

namespace Tourism.STD.Models.Phone.ClockPoint
{
    public class ClockPointMap
    {
        public List<UserPointInfo> UserPointList { get; set; }

        public int Count { get; set; }
    }

    public class UserPointInfo
    {
        public decimal Lat { get; set; }

        public decimal Lng { get; set; }

        public string PointId { get; set; }

        public TempFileInfoOfImage PointImage { get; set; }
    }
}
