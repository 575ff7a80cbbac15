using NetCore;
using System.Collections.Generic;

namespace Tourism.STD.Models.Report
{
    /// <summary>
    /// 举报详细信息
    /// </summary>
    public class ReportDetailsInfo
    {
        /// <summary>
        /// 评论Id
        /// </summary>
        public string CoId { get; set; }
        /// <summary>
        /// 数据id
        /// </summary>
        public string DataId { get; set; }
        /// <summary>
        /// 数据类型 1:评论  2:会员  3:蛋 4:打卡
        /// </summary>
        public int DataType { get; set; }

        /// <summary>
        /// 举报原因
        /// </summary>
        public string ReasonName { get; set; }

        /// <summary>
        /// 举报类型
        /// </summary>
        public string CoTypeName { get; set; }

        /// <summary>
        /// 评论内容
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 数据内容
        /// </summary>
        public string DataNameOrContent { get; set; }

        /// <summary>
        /// 头部图片
        /// </summary>
        public TempFileInfoOfImage Image { get; set; }

        /// <summary>
        /// 审核状态集合
        /// </summary>
        public List<TypeForName<int,string>> StatusList { get; set; }
    }
}
