/*
 * Paged request for speed clock points that carries the caller's latitude and longitude.
 */
using NetCore;

namespace Tourism.STD.Models.Phone.ClockPoint
{
    public class InputSpeedClockModel
    {
        public decimal LocationLat { get; set; }

        public decimal LocationLng { get; set; }

        public PageInfo PageInfo { get; set; }
    }
}
