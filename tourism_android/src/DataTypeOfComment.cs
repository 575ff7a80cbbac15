/*
 * Declares a five-member enum whose values run from zero, CheckPoint first.
 */
namespace tourism_android
{
    public enum DataTypeOfComment
    {
        CheckPoint,
        ScenicArea,
        Comment,
        Tips,
        Intangible
    }
}
