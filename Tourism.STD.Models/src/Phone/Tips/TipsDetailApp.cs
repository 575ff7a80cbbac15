using System.Collections.Generic;
using NetCore;

namespace Tourism.STD.Models.Phone.Tips
{
    /// <summary>
    /// Header of the tip detail page. IsBigV is 0 or 1, while TipsInfoApp uses a separate
    /// IsBigVType scale that includes 2. The Is* flags are worked out for the current viewer.
    /// TipsTabList reuses TipsSpendingInfo, whose fields are named for days.
    /// </summary>
    public class TipsDetailApp
    {
        /// <summary>
        /// 用户名字
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 上传者id
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// 用户头像
        /// </summary>
        public TempFileInfo HeadImage { get; set; }

        /// <summary>
        /// 背景图片集合
        /// </summary>
        public TempFileInfoOfImage TipsImage { get; set; }

        /// <summary>
        /// 用户是否是大V0 不是大V 1是大V
        /// </summary>
        public int IsBigV { get; set; }

        /// <summary>
        /// 攻略标题
        /// </summary>
        public string TipsTItle { get; set; }

        /// <summary>
        /// 攻略历程
        /// </summary>
        public string TipsJourney { get; set; }

        /// <summary>
        /// 人员
        /// </summary>
        public int AmountOfPerson { get; set; }

        /// <summary>
        /// 可参观的景区
        /// </summary>
        public int AmountOfScenicArea { get; set; }

        /// <summary>
        /// 攻略花费
        /// </summary>
        public double TipsSpending { get; set; }

        /// <summary>
        /// 出行方式
        /// </summary>
        public string Transportation { get; set; }

        /// <summary>
        /// 攻略行程距离
        /// </summary>
        public string TravelForDistance { get; set; }

        /// <summary>
        /// 攻略评论数
        /// </summary>
        public int TipsComment { get; set; }

        /// <summary>
        /// 攻略点赞
        /// </summary>
        public int TipsLiker { get; set; }

        /// <summary>
        /// 攻略收藏数
        /// </summary>
        public int Collection { get; set; }

        /// <summary>
        /// 是否收藏
        /// </summary>
        public bool IsCollection { get; set; }

        /// <summary>
        /// 是否关注
        /// </summary>
        public bool IsAttention { get; set; }

        /// <summary>
        /// 是否是用户自己的攻略
        /// </summary>
        public bool IsUsersTips { get; set; }

        /// <summary>
        /// 是否点赞
        /// </summary>
        public bool IsLike { get; set; }
        /// <summary>
        /// 顶部tab栏列表
        /// </summary>
        public List<TipsSpendingInfo> TipsTabList { get; set; }
    }
}
