/*
 * Request input of a scenic id and a feature id.
 */
namespace Tourism.STD.Models.Phone.SceniceMap
{
    public class InputFeatureMapModel
    {
        public string SceniceId { get; set; }
        public string FeatureId { get; set; }

    }
}
