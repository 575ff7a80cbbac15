using NetCore;
using System.Collections.Generic;

namespace Tourism.STD.Models.Phone.User
{
    /// <summary>
    /// 贵族勋章
    /// </summary>
    public class UserMedalInfo
    {
        /// <summary>
        /// 拥有勋章数量
        /// </summary>
        public int MyMedal { get; set; }

        /// <summary>
        /// 用户头像
        /// </summary>
        public TempFileInfo UserPhoto { get; set; }

        /// <summary>
        /// 排名
        /// </summary>
        public int UserRanking { get; set; }

        /// <summary>
        /// 勋章集合
        /// </summary>
        public List<MeadlInfo> MeadlList { get; set; }
    }

    /// <summary>
    /// 勋章信息
    /// </summary>
    public class MeadlInfo
    {
        /// <summary>
        /// 图片
        /// </summary>
        public TempFileInfo MedalImage { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string MedalTitle { get; set; }

        /// <summary>
        /// Id
        /// </summary>
        public string MedalId { get; set; }
    }
}
