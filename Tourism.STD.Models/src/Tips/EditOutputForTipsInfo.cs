/*
 * Guide edit output extending TipsInfo with a module choice list and the chosen Modus, summary,
 * head count, tags, areas, themes, spending and a total TravelForDistance.
 */
using NetCore.DataTypeOper;
using System.Collections.Generic;

namespace Tourism.STD.Models.Tips
{
    public class EditOutputForTipsInfo : TipsInfo
    {
        public string ParentID { get; set; }
        /// <summary>
        /// 模块分类
        /// </summary>
        public List<TypeConstant> ModusTypes { get; set; }
        /// <summary>
        /// 模块选择
        /// </summary>
        public short Modus { get; set; }

        public string Summary { get; set; }
        public long NumberOfPeople { get; set; }
        public List<string> TagsOfCharacteristic { set; get; }
        /// <summary>
        /// Unlike CheckOutPutForTipsInfo, areas here are AreaInfo, each with its own track rows,
        /// travel time and distance.
        /// </summary>
        public List<AreaInfo> AreaInfos { set; get; }

        public List<string> ThemeInfos { get; set; }
        public List<ThemeInfo> ThemeInfosSrc { get; set; }
        /// <summary>
        /// 消费
        /// </summary>
        public string Spending { set; get; }
        public long TravelForDistance { get; set; }
    }
}
