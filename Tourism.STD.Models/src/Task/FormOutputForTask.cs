/*
 * Task form output extending FormOutputForTaskInfo with lists of task base entries and articles.
 */
using Tourism.STD.Models.Article;
using System.Collections.Generic;

namespace Tourism.STD.Models.Task
{
    public class FormOutputForTask : FormOutputForTaskInfo
    {
        public List<EditInputForTaskBase> EditInputForTaskBases { get; set; }
        public List<ArticleInfo> ArticleInfos { get; set; }
    }
}
