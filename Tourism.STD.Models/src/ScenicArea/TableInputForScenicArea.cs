using NetCore;
using System.Collections.Generic;

namespace Tourism.STD.Models.ScenicArea
{
    /// <summary>
    /// 主页搜索输入
    /// </summary>
    public class TableInputForScenicArea
    {
        /// <summary>
        /// 标题,查询的时候允许模糊查询
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 景区地区ID
        /// </summary>
        public string Clid { get; set; }
       
        
        /// <summary>
        /// 景区类型id
        /// </summary>
        public string TypeId { get; set; }
        /// <summary>
        /// 分页
        /// </summary>
        public PageInfo Page { get; set; }
    }
    /// <summary>
    /// 主页综合搜索
    /// </summary>
    public class TableOutputForScenicArea: TableInputForScenicArea
    {
        /// <summary>
        /// 景区列表
        /// </summary>
        public List<ScenicAreaInfoForTableItem> ScenicAreaInfoForTableItems { get; set; }
        /// <summary>
        /// 分类搜索列表
        /// </summary>
        public List<ScenicTypeList> TypeList { get; set; }
    }

    /// <summary>
    /// 景区分类
    /// </summary>
    public class ScenicTypeList
    {
        /// <summary>
        /// 景点ID
        /// </summary>
        public string TypeId { get; set; }
        /// <summary>
        /// 景点名称
        /// </summary>
        public string TypeName { get; set; }
    }
}
