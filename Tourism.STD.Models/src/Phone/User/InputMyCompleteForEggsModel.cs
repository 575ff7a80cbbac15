using NetCore;
using System;

namespace Tourism.STD.Models.Phone.User
{
    /// <summary>
    /// 获取我所扫的蛋数据输入集合
    /// </summary>
    public class InputMyCompleteForEggsModel
    {
        /// <summary>
        /// 0=>全部 2=》本人创建 1=》本人开启
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 分页
        /// </summary>
        public PageInfo Page { get; set; }
    }
}
