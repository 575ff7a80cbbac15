/*
 * Scenic map home response: int values for SceniceexporeOver, SceniceIntegral and SceniceProgress,
 * the area name and decimal coordinates, a LatLngInfo point list and a bool IsBool.
 */
using System.Collections.Generic;
using Tourism.STD.Models.Phone.Common;

namespace Tourism.STD.Models.Phone.SceniceMap
{
    public class OutputIndexForSceniceMap
    {
        public int SceniceexporeOver { get; set; }

        public int SceniceIntegral { get; set; }

        public int SceniceProgress { get; set; }
        public string SceniceName { get; set; }
        public decimal Lat { get; set; }
        public decimal Lng { get; set; }

        public List<LatLngInfo> PointArray { get; set; }

        public bool IsBool { get; set; }

    }
}
