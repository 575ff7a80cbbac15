/*
 * Request input: an intangible-heritage item id plus a lowercase page property.
 */
using NetCore;

namespace Tourism.STD.Models.Phone.IntangibleCulturaHeritage
{
    public  class InputIntangibleDetailsModel
    {
        public string IntangibleId { get; set; }
        public PageInfo page { get; set; }
    }
}
