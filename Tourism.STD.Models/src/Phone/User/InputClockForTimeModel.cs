using NetCore;
using System.ComponentModel.DataAnnotations;

namespace Tourism.STD.Models.Phone.User
{
    /// <summary>
    /// 时间轴输入
    /// </summary>
    public class InputClockForTimeModel
    {
        /// <summary>
        /// Input for the sign-in timeline. IsSpeed chooses the set: 0 means all and 1 means
        /// highlights. The constructor sets no defaults.
        /// </summary>
        public InputClockForTimeModel()
        {
        }

        /// <summary>
        /// 分页
        /// </summary>
        public PageInfo Page { get; set; }

        /// <summary>
        /// 时光机类型 0全部 1精华  
        /// </summary>
        public int IsSpeed { get; set; }

        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserId { get; set; }
    }
}
