/*
 * Extends TipsInfo with summary, head count, tags, CheckAreaInfo areas, themes, spending and a
 * list of TipsStatusInfo name and status pairs.
 */
using System.Collections.Generic;

namespace Tourism.STD.Models.Tips
{
    public class CheckOutPutForTipsInfo : TipsInfo
    {
        public string ParentID { get; set; }
        public string Summary { get; set; }
        public long NumberOfPeople { get; set; }
        public List<string> TagsOfCharacteristic { set; get; }
        public List<CheckAreaInfo> AreaInfos { set; get; }

        /// <summary>
        /// Themes come as plain strings here and as Clid-Name pairs below.
        /// </summary>
        public List<string> ThemeInfos { get; set; }
        public List<ThemeInfo> ThemeInfosSrc { get; set; }
        /// <summary>
        /// 消费
        /// </summary>
        public string Spending { set; get; }

        public List<TipsStatusInfo> StatusList { get; set; }
    }            
}       
