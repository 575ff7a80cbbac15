/*
 * Common task edit fields, extended by EditInputForTask and listed in FormOutputForTask.
 */
using System.ComponentModel.DataAnnotations;

namespace Tourism.STD.Models.Task
{
    public class EditInputForTaskBase
    {
        /// <summary>
        /// Validation fails on a null, empty or whitespace Title.
        /// </summary>
        [Required(ErrorMessage = "标题必须填写")]
        public string Title { get; set; }
        public string TId { get; set; }
        public string ExpId { get; set; }
        public string ParentId { get; set; }
        public string SAid { get; set; }
        public string SASid { get; set; }
    }
}
