/*
 * Two enumerations: a movement axis defaulting to Unknow, and one of three viewer types.
 */
namespace tourism_android.Controls
{
    public enum WelletecMoveDirection
    {
        Unknow,
        Horizontal,
        Vertical
    }
    public enum ImageViewerViewType
    {
        PhotoView2,
        SubsamplingScaleImageView,
        ExoVideoView2
    }
}
