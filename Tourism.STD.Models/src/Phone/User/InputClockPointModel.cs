using NetCore;
using System.ComponentModel.DataAnnotations;

namespace Tourism.STD.Models.Phone.User
{
    /// <summary>
    /// 打卡数据输入
    /// </summary>
    public class InputClockPointModel
    {
        /// <summary>
        /// 用户Id   当获取当前用户自己的信息时不写
        /// </summary>
        public string UserID { get; set; } = "";

        /// <summary>
        /// 打卡点id
        /// </summary>
        public string PointId { get; set; }

        /// <summary>
        /// 分页
        /// </summary>
        public PageInfo Page { get; set; }
    }
}
