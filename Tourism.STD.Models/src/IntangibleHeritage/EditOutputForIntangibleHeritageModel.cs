/*
 * Edit-form output: the input fields plus two generic dictionary trees, one named for areas and
 * one for classes.
 */
using System.Collections.Generic;

namespace Tourism.STD.Models.IntangibleHeritage
{
    public class EditOutputForIntangibleHeritageModel: EditInputForIntangibleHeritageModel
    {
        public List<Dictionary<string, object>> TreaOfArea { get; set; }

        public List<Dictionary<string, object>> TreeOfClass { get; set; }
    }
}
