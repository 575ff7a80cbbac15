/*
 * Knowledge-article edit output. It extends the title, Kid and subtitle of KnowledgeInfo with a
 * Clid, a background image, an introduction, a TypeId and the civilization class ids.
 */
using NetCore;
using System.Collections.Generic;

namespace Tourism.STD.Models.Knowledge
{
    public class EditOutputKnowledgeInfo : KnowledgeInfo
    {

        /// <summary>
        /// 类型编号
        /// </summary>
        public string Clid { get; set; }

        /// <summary>
        /// 背景图片地址
        /// </summary>
        public TempFileInfo BgImage { get; set; }

        /// <summary>
        /// 文章简介
        /// </summary>
        public string Introduce { get; set; }

        public List<string> ClidForCivilization { get; set; }

        /// <summary>
        /// ClassInfo objects carried next to the raw ClidForCivilization id list.
        /// </summary>
        public List<Models.ClassMng.ClassInfo> ClassInfosForClidForCivilization { get; set; }

        public string TypeId { get; set; }
    }
}
