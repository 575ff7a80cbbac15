/*
 * User edit form output: the edit fields plus option lists for sex and PassIds, and an int Source.
 */
using NetCore.DataTypeOper;
using System.Collections.Generic;

namespace Tourism.STD.Models.Users
{
    public class EditOutputForUser : EditInputForUser
    {
        /// <summary>
        /// 性别下拉列表
        /// </summary>
        public List<TypeConstant> SexList { get; set; }
        /// <summary>
        /// 通行证类型下拉
        /// </summary>
        public List<string> PassIds { get; set; }
        public int Source { get; set; }
    }
}
