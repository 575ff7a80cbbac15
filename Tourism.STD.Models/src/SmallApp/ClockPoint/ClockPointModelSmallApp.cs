using NetCore;

namespace Tourism.STD.Models.SmallApp.ClockPoint
{
    /// <summary>
    /// 填写打点点信息输出输入
    /// </summary>
    public class ClockPointModelSmallApp
    {
        /// <summary>
        /// 打卡点ID
        /// </summary>
        public string pointId { get; set; }
        /// <summary>
        /// true：小程序端获取地址为一，返回主页  false:小程序获取地址为二，跳转到通告界面
        /// </summary>
        public bool Status { get; set; }
        /// <summary>
        /// 纬度
        /// </summary>
        public decimal lat { get; set; }
        /// <summary>
        /// 经度
        /// </summary>
        public decimal lng { get; set; }
        /// <summary>
        /// 分页
        /// </summary>
        public PageInfo Page { get; set; }
       
    }
}
