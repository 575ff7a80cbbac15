/*
 * One titled category of ContentInfoItem entries. SurroundingForOutput.ClassList holds a list of
 * these.
 */
using System;
using System.Collections.Generic;

namespace Tourism.STD.Models.SmallApp.Index
{
   public class ClassInfoItem
    {

        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 内容数据
        /// </summary>
        public List<ContentInfoItem> ContentList { get; set; }

    }

}
