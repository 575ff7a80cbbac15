using System.Collections.Generic;
using Tourism.STD.Models.SmallApp.ClockPoint;
using NetCore;

namespace Tourism.STD.Models.SmallApp.Tips
{
    /// <summary>
    /// Full view of one guide: author, trip figures, themes, the caller's like and save flags, and
    /// a page of comments. IsBigV is a 1/0 int, not a bool, so keep the int values when mapping.
    /// Spending is a double here, while the counts are ints.
    /// </summary>
    public class TipsDetails
    {

        /// <summary>
        /// 创建人名称
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 创建人头像路劲
        /// </summary>
        public TempFileInfo HeadImage { get; set; }

        /// <summary>
        /// 大V  1：是  0:不是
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
        /// 人数
        /// </summary>
        public int AmountOfPerson { get; set; }

        /// <summary>
        /// 景区数
        /// </summary>
        public int AmountOfScenicArea { get; set; }

        /// <summary>
        /// 交通方式
        /// </summary>
        public string Transportation { get; set; }


        /// <summary>
        /// 旅行距离
        /// </summary>
        public string TravelForDistance { get; set; }
        /// <summary>
        /// 人均消费
        /// </summary>
        public double TipsSpending { get; set; }

        /// <summary>
        /// 评论数
        /// </summary>
        public int TipsComment { get; set; }

        ///<summary>
        ///点赞数
        ///</summary>
        public int TipsLiker { get; set; }

        /// <summary>
        /// 收藏数
        /// </summary>
        public int Collection { get; set; }

        /// <summary>
        /// 攻略旅行主题
        /// </summary>
        public List<TypeCondition> TipsTabList { get; set; }

        /// <summary>
        /// 是否点赞
        /// </summary>
        public bool IsLike { get; set; }

        /// <summary>
        /// 是否收藏
        /// </summary>

        public bool IsCollection { get; set; }

        /// <summary>
        /// 评论列表
        /// </summary>
        public List<CommentsInfoSmallApp> CommentsList { get; set; }

 
    }
}
