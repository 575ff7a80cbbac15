/*
 * Question bank edit payload with a required Title and a list of answers, each with its own Title,
 * TbaId and short IsTrue value.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Tourism.STD.Models.TestBank
{
    public class EditInputForTestBank
    {
        public string SaId { get; set; }
        public string TbId { get; set; }
        /// <summary>
        /// Null, empty or whitespace Title fails validation.
        /// </summary>
        [Required(ErrorMessage = "题干必须填写")]
        public string Title { get; set; }
        public List<EditInputForTestBankAnswer> EditInputForTestBankAnswers { get; set; }
    }
    public class EditInputForTestBankAnswer
    {
        public string Title { get; set; }
        public string TbaId { get; set; }
        public short IsTrue { get; set; }
    }
}
