/*
 * Flat record tying a tip id to one city's name, Clid, coordinates and day number.
 */
namespace Tourism.STD.Models.Phone.Tips
{
    public class TipsCityInfos
    {
        public string TipId { get; set; }

        public string Cityname { get; set; }

        public string Clid { get; set; }

        public decimal Lng { get; set; }

        public decimal Lat { get; set; }

        public int Day { get; set; }
    }
}
