using NetCore;
using System.Collections.Generic;
using NetCore.DataTypeOper;

namespace Tourism.STD.Models.Location
{
    /// <summary>
    /// 列表返回类型
    /// </summary>
    public class TableOutputLocation
    {
        /// <summary>
        /// 分页信息
        /// </summary>
        public PageInfo PageInfo { get; set; }

        /// <summary>
        /// 列表数据
        /// </summary>
        public List<LocationItem> LocationItems { get; set; }

        /// <summary>
        /// 场所类型列表
        /// </summary>
        public List<TypeConstant> PublishTypes { get; set; }

        /// <summary>
        /// 场所地点类型
        /// </summary>
        public List<TypeConstant> PlaceTypes { get; set; }
    }
}
