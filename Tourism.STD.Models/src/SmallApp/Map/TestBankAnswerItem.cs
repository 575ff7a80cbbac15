namespace Tourism.STD.Models.SmallApp.Map
{
    /// <summary>
    /// One option of a question. IsTrue marks the correct options, and more than one may be true.
    /// </summary>
    public class TestBankAnswerItem
    {
        /// <summary>
        /// 题库选项Id
        /// </summary>
        /// <value></value>
        public string TbaId { get; set; }
        
        /// <summary>
        /// 题目
        /// </summary>
        /// <value></value>
        public string Title { get; set; }

        /// <summary>
        /// 是否正确 true：正确
        /// </summary>
        /// <value></value>
        public bool IsTrue { get; set; }
    }
}
