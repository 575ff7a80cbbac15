using System.Collections.Generic;
using Tourism.STD.Models.ClassMng;

namespace Tourism.STD.Models.ScenicArea
{
    /// <summary>
    /// 景区输出
    /// </summary>
    public class OutputForScenicAreaInfo : ScenicAreaInfo
    {
        /// <summary>
        /// 景区类别
        /// </summary>
        public List<ClassInfo> ClassInfosForClidForCivilization { get; set; }
        /// <summary>
        /// 景区类型:1.遗迹,3.建筑，11.水域，5.植物，2武术，7.领导人
        /// </summary>
        public List<Dictionary<string, object>> TreeData { get; set; }
    }
}
