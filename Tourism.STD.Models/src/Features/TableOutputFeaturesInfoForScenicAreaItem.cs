/*
 * One feature-area list row: the FeaturesInfo fields plus coordinates, SaId, SarfId and the
 * SecPayment price string.
 */
using NetCore;

namespace Tourism.STD.Models.Features
{
    public class TableOutputFeaturesInfoForScenicAreaItem: FeaturesInfo
    {
        public string SaId { get; set; }

        public decimal Lng { get; set; }

        public decimal Lat { get; set; }

        public string SarfId { get; set; }

        public string PriceForSecPayment { get; set; }
    }
}
