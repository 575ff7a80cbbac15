using NetCore;
using System.Collections.Generic;

namespace Tourism.STD.Models.SmallApp.Index
{
    /// <summary>
    /// Intro of a scenic area. Fares and business hours are free text, not numbers.
    /// </summary>
    public class IntroduceInfo
    {
        /// <summary>
        /// 是否被收藏 true:收藏 false:未收藏
        /// </summary>
        /// <value></value>
        public bool IsCollection { get; set; }

        /// <summary>
        /// 收藏数量
        /// </summary>
        /// <value></value>
        public int CollectionNum { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        /// <value></value>
        public string Name { get; set; }
        
        /// <summary>
        /// 营业时间
        /// </summary>
        /// <value></value>
        public string Business { get; set; }

        /// <summary>
        /// 成人费用
        /// </summary>
        /// <value></value>
        public string Adultfare { get; set; }

        /// <summary>
        /// 儿童费用
        /// </summary>
        /// <value></value>
        public string Childrenfare { get; set; }

        /// <summary>
        /// 景区简介
        /// </summary>
        /// <value></value>
        public string Introduce { get; set; }

        /// <summary>
        /// 视频标签
        /// </summary>
        /// <value></value>
        public List<string> Label { get; set; }

        /// <summary>
        /// 背景图片
        /// </summary>
        /// <value></value>
        public TempFileInfo BgImage { get; set; }
    }
}
