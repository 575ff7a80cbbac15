/*
 * Identifies a tourist area form by TaId, ParentId and SaId.
 */
namespace Tourism.STD.Models.TouristArea
{
    public class FormInputForTouristArea
    {
        public string TaId { get; set; }
        public string ParentId { get; set; }
        public string SaId { get; set; }
    }
}
