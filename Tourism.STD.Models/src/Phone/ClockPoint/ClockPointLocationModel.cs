/*
 * Address search request: free text plus the caller's latitude and longitude.
 */
using NetCore;

namespace Tourism.STD.Models.Phone.ClockPoint
{
    public class ClockPointLocationModel
    {
        public string SearchAdressText { get; set; }

        public decimal Lat { get; set; }

        public decimal Lng { get; set; }

    }
}
