/*
 * A city with id, name, area code and decimal coordinates; Option nests child cities of this same
 * type, so a region list can form a tree of any depth.
 */
using System.Collections.Generic;

namespace Tourism.STD.Models.Phone.Public
{
    public class CityInfoForPublic
    {
        public string CityId { get; set; }
        public string CityName { get; set; }

        public string AdCode { get; set; }
        public decimal Lng { get; set; }
        public decimal Lat { get; set; }
        /// <summary>
        /// 下级城市集合
        /// </summary>
        public List<CityInfoForPublic> Option { get; set; }

    }
}
