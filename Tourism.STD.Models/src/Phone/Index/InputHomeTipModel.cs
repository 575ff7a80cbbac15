/*
 * Request input for a paged list of home-screen tips, filtered by a tip type id and an area code.
 */
using System;
using NetCore;

namespace Tourism.STD.Models.Phone.Index
{
    public class InputHomeTipModel
    {
        /// <summary>
        /// Starts as an empty string rather than null, unlike the other properties here, and stays
        /// so unless a caller assigns another value.
        /// </summary>
        public string TipsTypeId { get; set; } = "";
        public PageInfo Page { get; set; }
        /// <summary>
        /// 区域编码
        /// </summary>
        public string AdCode { get; set; }
    }
}
