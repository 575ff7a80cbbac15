using System.Collections.Generic;

namespace Tourism.STD.Models.Phone.User
{
    /// <summary>
    /// 我完成的扫蛋集合
    /// </summary>
    public class CompleteForEggsInfo
    {
        /// <summary>
        /// 时间
        /// </summary>
        public string Time { get; set; }

        /// <summary>
        /// 扫蛋数据
        /// </summary>
        public List<MyEggsInfo> MyEggsList { get; set; }
    }
}
