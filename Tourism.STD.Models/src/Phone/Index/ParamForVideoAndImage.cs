/*
 * Two paged request shapes for video and image lists. ParamForVideoAndImage is scoped to a scenic
 * area id, and ParamForVideoAndImageForTab to a city code. Each has an int Type and a PageInfo.
 */
using System;
using NetCore;

namespace Tourism.STD.Models.Phone.Index
{
    public class ParamForVideoAndImage
    {
        public string SceniceId { get; set; }
        public int Type { get; set; }
        public PageInfo PageInfo { get; set; }
    }

    public class ParamForVideoAndImageForTab
    {
        /// <summary>
        /// 区域code
        /// </summary>
        public string CityCode { get; set; }
        public int Type { get; set; }
        public PageInfo PageInfo { get; set; }
    }
}
