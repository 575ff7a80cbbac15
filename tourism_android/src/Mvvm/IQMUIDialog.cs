/*
 * Contract for showing a message dialog, hiding it, and exposing its view.
 */
namespace tourism_android.Mvvm
{
    public interface IQMUIDialog
    {
        void ShowDialog(string msg, int icontype = 1);
        void HideDialog();

        Android.Views.View View { get; }
    }
}
