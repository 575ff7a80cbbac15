using NetCore;

namespace Tourism.STD.Models.ClassMng
{
    /// <summary>
    /// 搜所标签图片的信息
    /// </summary>
    public class ClassInfoOfBarImage: TempFileInfo
    {

        /// <summary>
        /// 关联Id
        /// </summary>
        public string Aid { get; set; }
    }
}
