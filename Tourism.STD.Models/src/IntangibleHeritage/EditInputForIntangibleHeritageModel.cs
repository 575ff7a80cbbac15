/*
 * Edit input for an intangible-heritage entry: identifiers, title, level, image, long and short
 * texts, and a list of per-area records.
 */
using NetCore;
using System.Collections.Generic;

namespace Tourism.STD.Models.IntangibleHeritage
{
    public class EditInputForIntangibleHeritageModel
    {
        public string ICHid { get; set; }

        public string Clid { get; set; }

        public string Title { get; set; }

        /// <summary>
        /// Level is a plain short, and this class checks no range on it.
        /// </summary>
        public short Level { get; set; }

        public TempFileInfo ImagePath { get; set; }

        /// <summary>
        /// 详细介绍
        /// </summary>
        public string Details { get; set; }

        /// <summary>
        /// 简介
        /// </summary>
        public string Summary { get; set; }

        public List<AreaInfoOfIntangibleHeritage> AreaInfoOfIntangibleHeritages { get; set; }
    }
}
