using System;

namespace Tourism.STD.Models.SmallApp.Index
{
    /// <summary>
    /// One finished exploration in the annal. Level is a string and the date comes already
    /// formatted.
    /// </summary>
    public class AnnalItem
    {
        /// <summary>
        /// 景区Id
        /// </summary>
        /// <value></value>
        public string ScenicId { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        /// <value></value>
        public string Title { get; set; }

        /// <summary>
        /// 探索包等级
        /// </summary>
        /// <value></value>
        public string Level { get; set; }


        /// <summary>
        /// 探索完成时间
        /// </summary>
        /// <value></value>
        public string ExplorationDate { get; set; }

        /// <summary>
        /// 景区名称
        /// </summary>
        /// <value></value>
        public string AreaName { get; set; }

    }
}
