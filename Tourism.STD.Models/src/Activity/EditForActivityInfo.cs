using NetCore.DataTypeOper;
using System.Collections.Generic;

namespace Tourism.STD.Models.Activity
{
    /// <summary>
    /// 编辑的窗口信息
    /// </summary>
    public class EditForActivityInfo : EditInputForActivityInfo
    {

        /// <summary>
        /// 模块集合
        /// </summary>
        public List<TypeConstant> ModulesForDataIdTypeList { get; set; }
    }

    /// <summary>
    /// 模块类型
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <typeparam name="U"></typeparam>
    public class DataType<T,U>
    {
        /// <summary>
        /// Id
        /// </summary>
        public T Id { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public U Title { get; set; }
    }
}
