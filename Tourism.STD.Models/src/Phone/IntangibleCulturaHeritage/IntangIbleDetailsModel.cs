/*
 * Detail view of one intangible-heritage item and the tip cards linked to it.
 * IntangibleDetailsModel repeats the fields of the list item IntangIbleInfo. It adds the full
 * context text, like and collection flags, a comment count, the inheritor and a RelatedTipsInfo
 * list. Counts are long values. Each RelatedTipsInfo carries its own id, spend as a double, type,
 * day count, title and image.
 */
using System.Collections.Generic;

namespace Tourism.STD.Models.Phone.IntangibleCulturaHeritage
{
   public  class IntangibleDetailsModel
    {
        public string IntangibleTitle { get; set; }
        public TempFileInfoOfImage ImageUrl { get; set; }
        public long LikersNum { get; set; }
        public string IntangibleId { get; set; }
        public string IntangibleIntroduce { get; set; }
        public string IntangibleContext { get; set; }
        public string IntangibleLeve { get; set; }
        public bool IsLikers { get; set; }
        /// <summary>
        /// Starts with a lowercase letter unlike its neighbours, so name-based mapping or
        /// case-sensitive serialization sees it exactly as written.
        /// </summary>
        public long collectionNum { get; set; }
        public bool IsCollection { get; set; }
        /// <summary>
        /// 评论总数
        /// </summary>
        public long CommentsNum { get; set; }
        /// <summary>
        /// 传承人
        /// </summary>
        public string Inheritance { get; set; }
        /// <summary>
        /// 相关tips
        /// </summary>
        public List<RelatedTipsInfo> RelatedTips { get; set; }
    }
    /// <summary>
    /// 相关tips
    /// </summary>
    public  class RelatedTipsInfo
    {
        public string TipsId { get; set; }
        /// <summary>
        /// tips花费
        /// </summary>
        public double TipsSpend { get; set; }
        /// <summary>
        /// tips类型
        /// </summary>
        public string TipsType { get; set; }
        /// <summary>
        /// 游玩天数
        /// </summary>
        public int TipsDay { get; set; }
        /// <summary>
        /// tips标题
        /// </summary>
        public string TipsTitle { get; set; }
        /// <summary>
        /// 图片
        /// </summary>
        public TempFileInfoOfImage ImageUrl { get; set; }
    }



}
