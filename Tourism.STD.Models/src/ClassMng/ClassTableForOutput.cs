using NetCore;
using System.Collections.Generic;

namespace Tourism.STD.Models.ClassMng
{

    /// <summary>
    /// 表格数据的加载
    /// </summary>
    public class ClassTableForInput
    {
        /// <summary>
        /// 分页信息
        /// </summary>
        public PageInfo PageInfo { get; set; }
    }

    /// <summary>
    /// 地区表格信息
    /// </summary>
    public class ClassTableForOutput
    {

        /// <summary>
        /// 分页信息
        /// </summary>
        public PageInfo PageInfo { get; set; }
        /// <summary>
        /// 表格信息
        /// </summary>
        public List<ClassInfo> ClassInfos { get; set; }
    }



}
