/*
 * Egg detail request: the egg's Tid and a PassWord string.
 */
namespace Tourism.STD.Models.Phone.Eggs
{
    public class InputEggsDetailsModel
    {
        public string Tid { get; set; }

        public string PassWord { get; set; }
    }
}
