using NetCore;
using System;
using System.Collections.Generic;

namespace Tourism.STD.Models.Activity
{
    /// <summary>
    /// 编辑的窗口输入
    /// </summary>
    public class EditInputForActivityInfo
    {
        /// <summary>
        /// ID
        /// </summary>
        public string Aid { get; set; }

        /// <summary>
        /// 父ID
        /// </summary>
        public string ParentID { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 模块中的显示列表
        /// </summary>
        public List<ModulesForDataId> ModulesForDataIdList { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime BeginTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndTime { get; set; }

        /// <summary>
        /// 头部图片
        /// </summary>
        public TempFileInfo HeadImage { get; set; }


        /// <summary>
        /// 详细信息
        /// </summary>
        public string Details { get; set; }
    }

    /// <summary>
    /// 模块的Id
    /// </summary>
    public class ModulesForDataId
    {
        /// <summary>
        /// 模块
        /// </summary>
        public int Modules { get; set; }

        /// <summary>
        /// 模块的Id
        /// </summary>
        public string DataId { get; set; }

        /// <summary>
        /// 头部图片
        /// </summary>
        public TempFileInfo HeadImage { get; set; }

    
        /// <summary>
        /// 数据
        /// </summary>
        public List<DataType<string, string>> DataTypeList { get; set; }
    }
}
