/*
 * Feature-area edit input that adds a text description for SecPayment.
 */
namespace Tourism.STD.Models.Features
{
    public class EditInputForFeaturesInfo : EditInputForFeaturesInfoBase
    {
        public string DescriptionForSecPayment { get; set; }
    }
}
