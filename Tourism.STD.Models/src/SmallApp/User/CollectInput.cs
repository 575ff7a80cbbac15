using NetCore;
using System.ComponentModel.DataAnnotations;

namespace Tourism.STD.Models.SmallApp.User
{
    /// <summary>
    /// 收藏集
    /// </summary>
    public class CollectInput
    {
        /// <summary>
        /// 分页对象
        /// </summary>
        [Required(ErrorMessage = "分页不能为空")]
        public PageInfo Page { get; set; }
        /// <summary>
        /// 数据类型
        /// </summary>
        public int DataType { get; set; }
    }
}
