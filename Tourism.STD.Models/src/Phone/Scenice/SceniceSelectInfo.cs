using NetCore;
using System.Collections.Generic;

namespace Tourism.STD.Models.Phone.Scenice
{
    /// <summary>
    /// Sight near the user. Distance is already formatted as text. SceniceTask is an int and
    /// IsPunchCard a bool; no rule linking the two is shown here.
    /// </summary>
    public class SceniceSelectInfo
    {
        /// <summary>
        /// 景点名称
        /// </summary>
        public string SceniceName { get; set; }

        /// <summary>
        /// 标签
        /// </summary>
        public string Scenicelabel { get; set; }

        /// <summary>
        /// 景点图片
        /// </summary>
        public TempFileInfoOfImage SceniceImage { get; set; }

        /// <summary>
        /// 距离
        /// </summary>
        public string Distance { get; set; }

        /// <summary>
        /// 纬度
        /// </summary>
        public decimal Lat { get; set; }

        /// <summary>
        /// 经度
        /// </summary>
        public decimal Lng { get; set; }

        /// <summary>
        /// 是否有打卡任务
        /// </summary>
        public bool IsPunchCard { get; set; }

        /// <summary>
        /// 景点Id
        /// </summary>
        public string SceniceId { get; set; }

        /// <summary>
        /// 景点类型
        /// </summary>
        public string SceniceType { get; set; }

        /// <summary>
        /// 景点任务
        /// </summary>
        public int SceniceTask { get; set; }

        /// <summary>
        /// 是否收藏
        /// </summary>
        public bool IsCollection { get; set; }

        /// <summary>
        /// 景点攻略数
        /// </summary>
        public int SceniceTipsNum { get; set; }


    }
    /// <summary>
    /// Sight list together with the category tabs used to filter it.
    /// </summary>
    public class SceniceSelectInfoForType
    {
        /// <summary>
        /// 景点信息列表
        /// </summary>
        public List<SceniceSelectInfo> SceniceSelectList { get; set; }
        /// <summary>
        /// 景点类型分类
        /// </summary>
        public List<CategoryTypeInfo> CategoryTypeList { get; set; }
    }

    /// <summary>
    /// One category tab; its id goes into InputGetSceniceWithTypeIDModel.CategoryId.
    /// </summary>
    public class CategoryTypeInfo
    {
        /// <summary>
        /// 类型名称
        /// </summary>
        public string CategoryName { get; set; }
        /// <summary>
        /// 类型Id
        /// </summary>
        public string CategoryId { get; set; }
    }
}
