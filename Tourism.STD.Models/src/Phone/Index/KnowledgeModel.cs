/*
 * Knowledge page payload: a list of type titles and a list of KnowledgeInfoForPhone cards, both
 * null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Tourism.STD.Models.Phone.Index
{
    public class KnowledgeModel
    {
        public List<string> KnowledgeTypeTitle { get; set; }

        public List<KnowledgeInfoForPhone> KnowledgeArray { get; set; }
    }
}
