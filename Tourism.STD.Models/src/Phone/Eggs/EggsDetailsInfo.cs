/*
 * Egg detail: an integer type and retention period, an image and a text.
 */
namespace Tourism.STD.Models.Phone.Eggs
{
    public class EggsDetailsInfo
    {
        public int EggsType { get; set; }

        public int RetentionPeriod { get; set; }

        public TempFileInfoOfImage Image { get; set; }

        public string Text { get; set; }

    }
}
