/*
 * Three creation states; Pending, the zero value, is the default.
 */
namespace tourism_android
{
    public enum TipsCreateStatus {
        Pending,
        Draft,
        Copy
    }
}
