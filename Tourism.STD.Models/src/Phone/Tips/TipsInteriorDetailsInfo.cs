using System.Collections.Generic;
using NetCore;

namespace Tourism.STD.Models.Phone.Tips
{
    /// <summary>
    /// One day of a tip. Todaystepnumber and Todayprice are that day's totals. CityList lists the
    /// cities visited that day, and TipsDetailsList holds the stops in timeline order.
    /// </summary>
    public class TipsInteriorDetailsInfo
    {
        /// <summary>
        /// 攻略标题
        /// </summary>
        public string TipsTitle { get; set; }

        /// <summary>
        /// 时间节点
        /// </summary>
        public string TimePoint { get; set; }

        /// <summary>
        /// 步数
        /// </summary>
        public long Todaystepnumber { get; set; }

        /// <summary>
        /// 预算
        /// </summary>
        public double Todayprice { get; set; }

        /// <summary>
        /// 概况
        /// </summary>
        public List<string> StrollAboutList { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Record { get; set; }

        /// <summary>
        /// 每天行程的城市列表
        /// </summary>
        public List<CityInfo> CityList { get; set; }


        /// <summary>
        /// 详情信息
        /// </summary>
        public List<TipsDetailsInfo> TipsDetailsList { get; set; }
    }
    /// <summary>
    /// 城市信息类
    /// </summary>
    public class CityInfo
    {
        /// <summary>
        /// 城市名称
        /// </summary>
        public string CityName { get; set; }

        /// <summary>
        /// 天数
        /// </summary>
        public int Day { get; set; }

        /// <summary>
        /// 城市id
        /// </summary>
        public string Clid { get; set; }
    }

    /// <summary>
    /// 详情信息
    /// </summary>
    public class TipsDetailsInfo
    {
        /// <summary>
        /// 攻略时间轴id
        /// </summary>
        public string TTid { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 完整标题
        /// </summary>
        public string TotalTitle { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string Addr { get; set; }

        /// <summary>
        /// 费用说明
        /// </summary>
        public string DescripOfSpending { get; set; }

        /// <summary>
        /// 酒店星级
        /// </summary>
        public int LevelOfHotel { get; set; }

        /// <summary>
        /// 价格
        /// </summary>
        public string DescripPrice { get; set; }

        /// <summary>
        /// 维度
        /// </summary>
        public decimal Lat { get; set; }

        /// <summary>
        /// 经度
        /// </summary>
        public decimal Lng { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Record { get; set; }

        /// <summary>
        /// 时间节点
        /// </summary>
        public string Date { get; set; }

        /// <summary>
        /// 图片集合
        /// </summary>
        public List<TempFileInfo> ImageList { get; set; }


        /// <summary>
        /// Videos attached to the stop, carried in the same file type as images.
        /// </summary>
        public List<TempFileInfo> VideoList { get; set; }
    }
}
