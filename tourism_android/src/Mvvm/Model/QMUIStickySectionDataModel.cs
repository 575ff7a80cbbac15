using System.Collections;

namespace tourism_android.Mvvm.Model
{
    /// <summary>
    /// 粘性标题默认项模型
    /// </summary>
    public class QMUIStickySectionDataModel : IQMUIStickySectionDataModel
    {
        /// <summary>
        /// 分组粘性标题
        /// </summary>
        public object Header { get; set; }

        /// <summary>
        /// 分组子项
        /// </summary>
        public IEnumerable Items { get; set; }
    }
}
