/*
 * Candidate addresses for a clock point, each with a name, type and id, plus a current PointAdress
 * string.
 */
using System.Collections.Generic;

namespace Tourism.STD.Models.Phone.ClockPoint
{
    public class ClockPointLocation
    {
        public List<PointAdressInfo> PointAdressList { get; set; }

        public string PointAdress { get; set; }
    }

    public class PointAdressInfo
    {
        public string PointAdressName { get; set; }

        public string PointAdressType { get; set; }

        public string PointAdressId { get; set; }
    }

}
