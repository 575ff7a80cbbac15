/*
 * Two request shapes for publishing a clock point: text, uploaded files, type and SAClid tags,
 * address and coordinates, adcode and ClockId.
 */
using NetCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Tourism.STD.Models.Phone.ClockPoint
{
    public class ClockPointSaveModel
    {
        public string ReleaseText { get; set; }

        public List<TempFileInfo> Files { get; set; }

        /// <summary>
        /// An int here; ClockPointSaveModel_v2 takes the same field as a string.
        /// </summary>
        public int PointType { get; set; }

        public List<string> SAClidType { get; set; }

        public string AddressId { get; set; }

        public string LocationName { get; set; }

        public string LocationAddr { get; set; }

        /// <summary>
        /// decimal is non-nullable, so an unset coordinate stays 0; both coordinates also carry
        /// MoreThan(0) with the message 定位异常.
        /// </summary>
        [Required]
        [MoreThan(0, ErrorMessage = "定位异常")]
        public decimal LocationLat { get; set; }

        [Required]
        [MoreThan(0, ErrorMessage = "定位异常")]
        public decimal LocationLng { get; set; }

        public string LocationAdcode { get; set; }

        public string ClockId { get; set; }

    }

    /// <summary>
    /// Same fields as ClockPointSaveModel except that PointType is a string, so a non-numeric type
    /// id can be held.
    /// </summary>
    public class ClockPointSaveModel_v2
    {
        public string ReleaseText { get; set; }

        public List<TempFileInfo> Files { get; set; }

        public string PointType { get; set; }

        public List<string> SAClidType { get; set; }

        public string AddressId { get; set; }

        public string LocationName { get; set; }

        public string LocationAddr { get; set; }

        [Required]
        [MoreThan(0, ErrorMessage = "定位异常")]
        public decimal LocationLat { get; set; }

        [Required]
        [MoreThan(0, ErrorMessage = "定位异常")]
        public decimal LocationLng { get; set; }

        public string LocationAdcode { get; set; }

        public string ClockId { get; set; }
    }

}
