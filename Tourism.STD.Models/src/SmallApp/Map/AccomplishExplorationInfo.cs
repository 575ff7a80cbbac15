using NetCore;

namespace Tourism.STD.Models.SmallApp.Map
{
    ///<summary>
    ///完成探索轻点层信息
    ///</summary>
   public class AccomplishExplorationInfo
    {
        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 探索积分
        /// </summary>
        public int Integral { get; set; }

       /// <summary>
       /// 探索包的图片
       /// </summary>
        public TempFileInfo Ico { get; set; }
        
        /// <summary>
        /// 完成任务提示词图片
        /// </summary>
        public TempFileInfo DescriptionImageForSuc { get; set; }

        /// <summary>
        /// 完成任务提示词文字描述
        /// </summary>
        public string DescriptionForSuc { get; set; }
    }

}
