/*
 * A coordinate pair with a list of image URL strings; the list stays null if it is never set.
 */
using System.Collections.Generic;

namespace Tourism.STD.Models.Location
{
    public class LocationRemoteImage
    {
        /// <summary>
        /// 经度
        /// </summary>
        public decimal Lng { get; set; }

        /// <summary>
        /// 纬度
        /// </summary>
        public decimal Lat { get; set; }

        public List<string> ImageUrls { get; set; }
    }
}
