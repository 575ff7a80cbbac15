using System.Collections.Generic;
using NetCore;
using Tourism.STD.Models.SmallApp.Map;

namespace Tourism.STD.Models.SmallApp.Tips
{
    ///<summary>
    ///攻略详情
    ///</summary>
    public class TipsTrackDetails
    {

        /// <summary>
        /// 攻略足迹详情
        /// </summary>
        public Overview OverviewsList { get; set; }

        /// <summary>
        /// Route split by day, one DayList for each day of the trip, beside the overview of the
        /// whole trip.
        /// </summary>
        public List<DayList> DayListList { get; set; }
    }


    /// <summary>
    /// Summary of a whole guide for the map: routes, light-layer spots, markers and totals.
    /// ThumbNum is documented as the save count, not likes, so don't map TipsLiker into it.
    /// </summary>
    public class Overview
    {
        /// <summary>
        /// 交通路线
        /// </summary>
        public List<TravelList> TravelLists { get; set; }

        /// <summary>
        /// Popup cards shown on the map, each with a scenic id and its own coordinates.
        /// </summary>
        public List<TravelLightSpot> TravelLightSpots { get; set; }

        /// <summary>
        /// 标注信息
        /// </summary>
        public List<TravelMarkerInfo> TravelMarkerLists { get; set; }

        /// <summary>
        /// 点赞数
        /// </summary>
        public int TipsLiker { get; set; }

        /// <summary>
        /// 评论数
        /// </summary>
        public int TipsComment { get; set; }

        ///<summary>
        ///消费金额
        ///</summary>
        public double TipsSpending { get; set; }

        /// <summary>
        /// 收藏数
        /// </summary>
        public int ThumbNum { get; set; }
    }

    /// <summary>
    /// 交通地点
    /// </summary>
    public class TravelList
    {
        ///<summary>
        ///交通地点
        ///</summary>
        public List<string> TravelOrigin { get; set; }

        ///<summary>
        ///第几天
        ///</summary>
        public decimal TravelDay { get; set; }

        ///<summary>
        ///攻略天数Id
        ///</summary>
        public string TipsDayId { get; set; }
        /// <summary>
        /// 轨迹经纬度
        ///纬度，经度，纬度，经度
        /// </summary>
        public string TrackPoints { get; set; }

        /// <summary>
        /// 时间
        /// </summary>
        public string Date { get; set; }
    }


    /// <summary>
    /// One light-layer spot. Note the order here is Lng then Lat, while TravelMarkerInfo puts Lat
    /// first. Go by name, not by position, when filling or reading these.
    /// </summary>
    public class TravelLightSpot
    {
        /// <summary>
        /// 轻点层图片
        /// </summary>
        public TempFileInfo LightSpotImage { get; set; }

        /// <summary>
        /// 轻点层展示名称
        /// </summary>
        public string LightSpotName { get; set; }

        /// <summary>
        /// 轻点层展示当地内容介绍
        /// </summary>
        public string LightSpotDescribe { get; set; }

        /// <summary>
        /// 景区Id
        /// </summary>
        public string SceniceId { get; set; }

        ///<summary>
        ///经度
        ///</summary>
        public decimal Lng { get; set; }

        ///<summary>
        ///纬度
        ///</summary>
        public decimal Lat { get; set; }
    }


    /// <summary>
    /// Marker on the route map. Day is a decimal to match TravelList.TravelDay, so the two can be
    /// joined by day. Cid ties the marker to a city.
    /// </summary>
    public class TravelMarkerInfo
    {
        ///<summary>
        ///纬度
        ///</summary>
        public decimal Lat { get; set; }

        ///<summary>
        ///经度
        ///</summary>
        public decimal Lng { get; set; }

        ///<summary>
        ///第几天
        ///</summary>
        public decimal Day { get; set; }

        ///<summary>
        ///城市名
        ///</summary>
        public string CityName { get; set; }

        ///<summary>
        ///城市Id
        ///</summary>
        public string Cid { get; set; }
    }

    /// <summary>
    /// 天数交通路线
    /// </summary>
    public class DayList
    {
        /// <summary>
        /// 标注信息
        /// </summary>
        public List<TravelMarkerInfo> MarkerLists { get; set; }

        /// <summary>
        /// 交通地点
        /// </summary>
        public List<string> TravelAddresList { get; set; }

        /// <summary>
        /// 每天详细行程 按照顺序进行排列
        /// </summary>
        public List<TravelDetailsList> TravelDetailsLists { get; set; }

        /// <summary>
        /// 交通方式
        /// </summary>
        public int Transportation { get; set; }

        /// <summary>
        /// 当天时间。
        /// </summary>
        public string Date { get; set; }

        /// <summary>
        /// 开启时间
        /// </summary>
        public string StartTime { get; set; }

        /// <summary>
        /// 用时
        /// </summary>
        public string AllTime { get; set; }

        /// <summary>
        /// 出发城市简称
        /// </summary>
        public string CityS { get; set; }

        /// <summary>
        /// 到达城市简称
        /// </summary>
        public string CityE { get; set; }
    }

    /// <summary>
    /// 当天每一步行程
    /// </summary>
    public class TravelDetailsList
    {
        /// <summary>
        /// 出发地点
        /// </summary>
        public string StartingCity { get; set; }

        /// <summary>
        /// 图片
        /// </summary>
        public TempFileInfo Image { get; set; }

        /// <summary>
        /// 距离
        /// </summary>
        public string Distance { get; set; }

        /// <summary>
        /// 交通方式
        /// </summary>
        public int Transportation { get; set; }

        /// <summary>
        /// 方式
        /// </summary>
        public int Trave { get; set; }

        /// <summary>
        /// 消费
        /// </summary>
        public double Spending { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 时间
        /// </summary>
        public string Time { get; set; }

        /// <summary>
        /// 景区Id
        /// </summary>
        public string SaId { get; set; }

        /// <summary>
        /// 地点类型
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 当天时间。
        /// </summary>
        public string Date { get; set; }

        /// <summary>
        /// 开启时间
        /// </summary>
        public string StartTime { get; set; }

        /// <summary>
        /// 用时
        /// </summary>
        public string AllTime { get; set; }

        /// <summary>
        /// 出发城市简称
        /// </summary>
        public string CityS { get; set; }

        /// <summary>
        /// 到达城市简称
        /// </summary>
        public string CityE { get; set; }

        /// <summary>
        /// 纬度
        /// </summary>
        public decimal Lat { get; set; }

        /// <summary>
        /// 经度
        /// </summary>
        public decimal Lng { get; set; }

        /// <summary>
        /// 是否可跳转
        /// </summary>
        public bool IsJump { get; set; }
    }



}
