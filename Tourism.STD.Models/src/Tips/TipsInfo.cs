/*
 * Core guide fields extended by the guide edit and check outputs.
 */
using NetCore;
using System.ComponentModel.DataAnnotations;

namespace Tourism.STD.Models.Tips
{
    public class TipsInfo
    {
        public string Tipid { get; set; }
        /// <summary>
        /// Validation fails when Title is null, empty or whitespace.
        /// </summary>
        [Required]
        public string Title { get; set; }
        public TempFileInfo BgImage { get; set; }
        /// <summary>
        /// 昵称
        /// </summary>
        public string RealName { get; set; }
        /// <summary>
        /// 用户Id
        /// </summary>
        public string Uid { get; set; }
    }
}
