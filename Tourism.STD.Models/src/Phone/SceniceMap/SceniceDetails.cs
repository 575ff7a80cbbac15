/*
 * Scenic area detail page: an image, decimal coordinates, and phone, address and opening time as
 * strings. It also holds a list of SceniceContent entries, whose SceniceDetailsId also appears on
 * SceniceContentFullInfo.
 */
using System.Collections.Generic;
using NetCore;

namespace Tourism.STD.Models.Phone.SceniceMap
{
    public class SceniceDetails
    {
        public TempFileInfo SceniceImageUrl { get; set; }
        public decimal Lat { get; set; }
        public decimal Lng { get; set; }
        /// <summary>
        /// 景区地址
        /// </summary>
        public string SceniceAdress { get; set; }
        /// <summary>
        /// 开放时间
        /// </summary>
        public string SceniceOpenTime { get; set; }
        public string ScenicePhone { get; set; }
        public List<SceniceContent> ContentList { get; set; }
    }
}
