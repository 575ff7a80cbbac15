using System.Collections.Generic;

namespace Tourism.STD.Models.Phone.Scenice
{
    /// <summary>
    /// 景点类
    /// </summary>
    public class SceniceModel
    {
        /// <summary>
        /// 景区分类标题
        /// </summary>
        public string SceniceTypeTitle { get; set; }

        /// <summary>
        /// 景区分类数据
        /// </summary>
        public List<SceniceInfo> SceniceTypeArray { get; set; }
    }
}
