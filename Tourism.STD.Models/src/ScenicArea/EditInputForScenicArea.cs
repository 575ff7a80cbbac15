using System.ComponentModel.DataAnnotations;

namespace Tourism.STD.Models.ScenicArea
{
    /// <summary>
    /// 主页编辑输入
    /// </summary>
    public class EditInputForScenicArea
    {

        /// <summary>
        /// 标题
        /// </summary>
        [Required(ErrorMessage = "标题必须输入")]
        public string Title { get; set; }
        /// <summary>
        /// id
        /// </summary>
        public string SaId { get; set; }
    }
}
