using System;
using System.Collections.Generic;
using NetCore;

namespace Tourism.STD.Models.SmallApp.Index
{
   /// <summary>
   /// Hot guide card on the home page. Unlike TipsInfoForSmallApp, Day is a string and TipsLiker an
   /// int, so check types when converting between them.
   /// </summary>
   public class HotStrageyItem
    {
        /// <summary>
        /// 攻略特色标签
        /// </summary>
        public string TagsOfCharacteristic { get; set; }
        /// <summary>
        /// 人均消费
        /// </summary>
        public double TipsSpending { get; set; }

        /// <summary>
        /// 作者简介
        /// </summary>
        public string AuthorSynopsis { get; set; }
        /// <summary>
        /// 攻略id
        /// </summary>
        public string TipsId { get; set; }

        /// <summary>
        /// 封面图片
        /// </summary>
        public List<TempFileInfo> TipsBaImage { get; set; }

        /// <summary>
        /// 攻略标题
        /// </summary>
        public string TipsTitle { get; set; }

        /// <summary>
        /// 攻略天数
        /// </summary>
        public string Day { get; set; }

        /// <summary>
        /// 攻略作者名字
        /// </summary>
        public string CreataName { get; set; }
        /// <summary>
        /// 是否是大V  0:不是 1:是
        /// </summary>
        public int IsBigV { get; set; }
        /// <summary>
        /// 作者头像
        /// </summary>
        public TempFileInfo ProducerHeadImage { get; set; }

        /// <summary>
        /// 攻略点赞数
        /// </summary>
        public int TipsLiker { get; set; }
    }
}
