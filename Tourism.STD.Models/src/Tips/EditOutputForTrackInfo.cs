using NetCore;
using System.ComponentModel.DataAnnotations;

namespace Tourism.STD.Models.Tips
{
    /// <summary>
    /// 选择完成线路后 服务器返回的数据
    /// </summary>
    public class EditOutputForTrackInfo : EditInputForTrackInfo
    {
        /// <summary>
        /// 消费
        /// </summary>
        public string Spending { get; set; }
        /// <summary>
        /// 人均星数
        /// </summary>
        public short LevelOfHotel { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string DescripOfSpending { get; set; }
        /// <summary>
        /// 地点
        /// </summary>
        public string Addr { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks { get; set; }
        /// <summary>
        /// Range on Lat and Lng below rejects every value under 1, so a zero or any negative
        /// coordinate fails validation, not only an unset one.
        /// </summary>
        public TempFileInfo Image { get; set; }
        /// <summary>
        /// 地点名称
        /// </summary>
        public string NameOfArea { get; set; }
        /// <summary>
        /// 纬度
        /// </summary>
        [Range(1, double.MaxValue, ErrorMessage = "维度是0,请确认!!!")]
        public decimal Lat { get; set; }
        /// <summary>
        /// 经度
        /// </summary>
        [Range(1, double.MaxValue, ErrorMessage = "经度是0,请确认!!!")]
        public decimal Lng { get; set; }
        /// <summary>
        /// Day below must be 1 or more, because the first day is 1. Title may hold at most 69
        /// characters. Spending stays free text, not a number.
        /// </summary>
        public string ParentID { get; set; }
        /// <summary>
        /// 距离
        /// </summary>
        public long TravelForDistance { get; set; }
        /// <summary>
        /// 天次
        /// </summary>
        [Range(1, double.MaxValue, ErrorMessage = "行程天次,从1开始的")]
        public short Day { get; set; }
        /// <summary>
        /// 时间点
        /// </summary>
        public string TimePoint { get; set; }
        /// <summary>
        /// 标题
        /// </summary>
        [StringLength(69, ErrorMessage = "标题最大长度只能输入69个字符")]
        public string Title { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        public string Phone { get; set; }
        /// <summary>
        /// 模块ID 1景点 2美食 3美宿 4购物 5娱乐
        /// </summary>
        public short Moduls { get; set; }
    }
}
