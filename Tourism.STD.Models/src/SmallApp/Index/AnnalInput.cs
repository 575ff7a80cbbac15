/*
 * Request for a paged query scoped by scenic-area Id. Validation rejects a null Page with its
 * error message but accepts a null ScenicSpotId.
 */
using NetCore;
using System;
using System.ComponentModel.DataAnnotations;

namespace Tourism.STD.Models.SmallApp.Index
{
   public class AnnalInput
    {

        /// <summary>
        /// 景区Id
        /// </summary>
        /// <value></value>
        public string ScenicSpotId { get; set; }

        /// <summary>
        /// 分页
        /// </summary>
        [Required(ErrorMessage = "分页不能为空")]
        public PageInfo Page { get; set; }
    }
}
