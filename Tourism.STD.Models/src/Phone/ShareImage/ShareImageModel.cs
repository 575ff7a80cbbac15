/*
 * Pairs a compressed image file record with an image string.
 */
using NetCore;

namespace Tourism.STD.Models.Phone.ShareImage
{
    public class ShareImageModel
    {
        public TempFileInfoOfImage CompressedImage { get; set; }
        public string Image { get; set; }
    }
}
