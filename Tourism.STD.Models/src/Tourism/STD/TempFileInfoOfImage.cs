/*
 * TempFileInfo extended with integer Width and Height for images.
 */
using NetCore;

namespace Tourism.STD
{
    public class TempFileInfoOfImage : TempFileInfo
    {
        public int Width { get; set; }
        public int Height { get; set; }
    }
}
