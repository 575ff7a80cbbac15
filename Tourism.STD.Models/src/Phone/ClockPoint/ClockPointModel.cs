/*
 * Request for a single clock point: pointId, a Status flag, paging and lowercase lat/lng
 * coordinates.
 */
using NetCore;

namespace Tourism.STD.Models.Phone.ClockPoint
{
    public class ClockPointModel
    {
        public string pointId { get; set; }
        public bool Status { get; set; }

        public PageInfo Page { get; set;}

        public decimal lat { get; set; }

        public decimal lng { get; set; }
    }
}
