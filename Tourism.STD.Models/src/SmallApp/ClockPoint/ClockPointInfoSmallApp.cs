using NetCore;

namespace Tourism.STD.Models.SmallApp.ClockPoint
{
    /// <summary>
    /// 打卡点列表
    /// </summary>
    public class ClockPointInfoSmallApp
    {
        /// <summary>
        /// 打卡点ID
        /// </summary>
        public string PointId { get; set; }
        /// <summary>
        /// 打卡点标题
        /// </summary>
        public string PointName { get; set; }
        /// <summary>
        /// 打卡点类型
        /// </summary>
        public string PointType { get; set; }
        /// <summary>
        /// 打卡点标签
        /// </summary>
        public string PointLabel { get; set; }
        /// <summary>
        /// 用户说
        /// </summary>
        public string UserSpeak { get; set; }
        /// <summary>
        /// 用户头像
        /// </summary>
        public TempFileInfo UserPic { get; set; }
        /// <summary>
        /// 用户名称
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserID { get; set; }
        /// <summary>
        /// 距离
        /// </summary>
        public string PointDistance { get; set; }
        /// <summary>
        /// 打卡点详细图片
        /// </summary>
        public string ThumbNum { get; set; }

        /// <summary>
        /// 所要展示的打卡点图片
        /// </summary>
        public TempFileInfoOfImage PointImage { get; set; }
        /// <summary>
        /// VIP类型 0：普通会员 1：黄v 2：蓝v
        /// </summary>
        public int IsBigVType { get; set; }
    }
    /// <summary>
    /// 打卡点列表输入
    /// </summary>
    public class ClockPointInfoSmallAppModel
    {
        /// <summary> 
        /// 精度
        /// </summary>
        public decimal Lat { get; set; }
        /// <summary>
        /// 纬度
        /// </summary>
        public decimal Lng { get; set; }
        /// <summary>
        /// 业务类型-- 1：全部 2：类型  3：附近
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// 精确到区的区域地址编码
        /// </summary>
        public string CityCode { get; set; }
        /// <summary>
        /// 分页
        /// </summary>
        public PageInfo Page { get; set; }
        /// <summary>
        /// 类型ID
        /// </summary>
        public string TypeId { get; set; }
    }
}
