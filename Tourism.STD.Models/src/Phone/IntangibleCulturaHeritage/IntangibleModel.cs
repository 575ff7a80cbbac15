/*
 * Shapes for the intangible-heritage list. IntangIbleInfo is one list item, IntputIntangibleModel
 * is the paged request filtered by a type id, and TypeInfo names one type whose IntangibleTypeId
 * shares its name with that filter field.
 */
using NetCore;

namespace Tourism.STD.Models.Phone.IntangibleCulturaHeritage
{
    public class IntangIbleInfo
    {
        public string IntangibleTitle { get; set; }
        public TempFileInfoOfImage ImageUrl { get; set; }
        public long LikersNum { get; set; }
        public string IntangibleId { get; set; }
        public string IntangibleIntroduce { get; set; }
        public string IntangibleLeve { get; set; }

    }
    public  class IntputIntangibleModel
    {
        public PageInfo Page { get; set; }
        public string IntangibleTypeId { get; set; }
    }
    public class TypeInfo
    {
        public string Name { get; set; }
        public string IntangibleTypeId { get; set; }
    }
}
