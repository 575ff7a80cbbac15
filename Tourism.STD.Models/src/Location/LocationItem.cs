
/*
 * List row that extends LocationItemBase with text descriptions of its PublishType and PlaceType
 * codes.
 */
namespace Tourism.STD.Models.Location
{
    public class LocationItem : LocationItemBase
    {
        public string DescriptionOfPublishType { get; set; }

        /// <summary>
        /// 场所类型的描述
        /// </summary>
        public string DescriptionOfPlaceType { get; set; }
    }
}
