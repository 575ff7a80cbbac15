using System.ComponentModel.DataAnnotations;

namespace Tourism.STD.Models.SmallApp.User
{
    /// <summary>
    /// 生成探索/徽章完成海报
    /// </summary>
    public class ShareImageInput
    {
        /// <summary>
        /// 任务Id
        /// </summary>
        public string TaskId { get; set; }
        /// <summary>
        /// 探索备注
        /// </summary>
        public string Remark { get; set; }
    }
}
