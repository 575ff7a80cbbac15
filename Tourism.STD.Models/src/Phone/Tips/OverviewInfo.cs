using System.Collections.Generic;
using NetCore;

namespace Tourism.STD.Models.Phone.Tips
{
    /// <summary>
    /// Track overview with counts of likes and comments. ThumbNum is shown only when IsThumbNum is
    /// true.
    /// </summary>
    public class OverviewInfo
    {
        /// <summary>
        /// 行程列表
        /// </summary>
        public List<TravelInfo> TravelLists { get; set; }

        /// <summary>
        ///旅行亮点列表
        /// </summary>
        public List<TravelLightSpotInfo> TravelLightSpots { get; set; }

        /// <summary>
        /// 攻略点赞
        /// </summary>
        public int TipsLiker { get; set; }

        /// <summary>
        /// 攻略评论数
        /// </summary>
        public int TipsComment { get; set; }

        /// <summary>
        /// 攻略支出
        /// </summary>
        public double TipsSpending { get; set; }

        /// <summary>
        /// 点赞数量
        /// </summary>
        public int ThumbNum { get; set; }

        /// <summary>
        /// 是否显示点赞数量
        /// </summary>
        public bool IsThumbNum { get; set; }

        /// <summary>
        /// 是否点赞
        /// </summary>
        public bool IsTipsLiker { get; set; }
    }

    /// <summary>
    /// One day row. TrackPoints is a JSON string that the client has to parse.
    /// </summary>
    public class TravelInfo
    {
        /// <summary>
        /// 地名集合
        /// </summary>
        public List<TravelNameInfo> TravelNameList { get; set; }

        /// <summary>
        /// 天数
        /// </summary>
        public string TravelDay { get; set; }

        /// <summary>
        /// 行程天数Id
        /// </summary>
        public string TipsDayId { get; set; }

        /// <summary>
        /// 轨迹点Json
        /// </summary>
        public string TrackPoints { get; set; }
        
        /// <summary>
        /// 日期时间
        /// </summary>
        public string Date { get; set; }
    }

    /// <summary>
    /// IsLastone marks the final city, so the client draws no connector after it.
    /// </summary>
    public class TravelNameInfo
    {
        /// <summary>
        ///城市名
        /// </summary>
        public string TravelCityName { get; set; }

        /// <summary>
        /// 是否是最后一个
        /// </summary>
        public bool IsLastone { get; set; }
    }

    /// <summary>
    /// Highlight of the trip, identified by LightSpotId.
    /// </summary>
    public class TravelLightSpotInfo
    {
        /// <summary>
        /// 旅行点亮图片
        /// </summary>
        public TempFileInfo LightSpotImage { get; set; }
        
        /// <summary>
        /// 旅行点亮点名称
        /// </summary>
        public string LightSpotName { get; set; }

        /// <summary>
        /// 旅行点亮点描述信息
        /// </summary>
        public string LightSpotDescribe { get; set; }

        /// <summary>
        /// 点亮点id
        /// </summary>
        public string LightSpotId { get; set; }
    }
}
