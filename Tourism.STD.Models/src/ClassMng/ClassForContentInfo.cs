using NetCore;
using System.ComponentModel.DataAnnotations;

namespace Tourism.STD.Models.ClassMng
{
    /// <summary>
    /// 新闻、小百科的编辑窗口
    /// </summary>
    public class ClassForContentInfo
    {
        /// <summary>
        /// Cid  = 0、=null表示新增
        /// </summary>
        public string Cid { get; set; }
        /// <summary>
        /// 分类的Id
        /// </summary>
        public string Clid { get; set; }

        /// <summary>
        /// 分类名称
        /// </summary>
        [Required(ErrorMessage = "分类名称")]
        public string Name { get; set; }

        /// <summary>
        /// ParentId = 0表示不是子分类
        /// </summary>
        public string ParentId { get; set; }

        /// <summary>
        /// 当前分类的排序
        /// </summary>
        public long Sort { get; set; }

        /// <summary>
        /// 当前分类的详细信息
        /// </summary>
        public string Details { get; set; }

        /// <summary>
        /// 辅助图片
        /// </summary>
        public TempFileInfo HelpImage { get; set; }
    }
}
