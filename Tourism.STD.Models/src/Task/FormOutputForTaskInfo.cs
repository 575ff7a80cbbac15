/*
 * Task form data: the selected task's edit fields plus the module choices as TypeConstant entries.
 */
using NetCore.DataTypeOper;
using System.Collections.Generic;

namespace Tourism.STD.Models.Task
{
    public class FormOutputForTaskInfo
    {
        public EditInputForTask SelectInfo { get; set; }
        /// <summary>
        /// 任务模块
        /// </summary>
        public List<TypeConstant> ModuleIds { get; set; }
    }
}
