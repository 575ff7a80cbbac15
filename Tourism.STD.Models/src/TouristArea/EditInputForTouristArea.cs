/*
 * Tourist area edit payload with TaId, ParentId, SaId, coordinates, descriptive texts, the two
 * SecPayment text fields, a Clid and two images.
 */
using NetCore;
using System.ComponentModel.DataAnnotations;

namespace Tourism.STD.Models.TouristArea
{
    public class EditInputForTouristArea
    {
        public string TaId { get; set; }
        public string ParentId { get; set; }
        public string SaId { get; set; }
        public decimal Lng { get; set; }
        public decimal Lat { get; set; }

        /// <summary>
        /// Validation fails when Title is null, empty or whitespace.
        /// </summary>
        [Required(ErrorMessage = "标题必须填写")]
        public string Title { get; set; }
        public string Description { get; set; }
        public string Remarks { get; set; }
        public string DescriptionForSecPayment { get; set; }
        /// <summary>
        /// The price is kept as a string, not a number.
        /// </summary>
        public string PriceForSecPayment { get; set; }
        public string Clid { get; set; }
        public TempFileInfo IcoImage { get; set; }
        public TempFileInfo HeaderImage { get; set; }
    }
}
