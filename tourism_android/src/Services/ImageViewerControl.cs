/*
 * Obtains the ImageViewerActionViewModel scoped to a fragment's activity, created through the
 * Android view model factory for the application, so fragments of one activity share one instance.
 */
using Android.App;
using Android.Content;
using Com.Github.Iielse.Imageviewer;
using AndroidX.Lifecycle;
using Java.Lang;

namespace tourism_android.Services
{
    /// <summary>
    /// 视图控制器
    /// </summary>
    public class ImageViewerControl
    {
        Application Application { get; }
        public ImageViewerControl(Context context) => Application = context as Application;
        /// <summary>
        /// 模型提供者
        /// </summary>
        /// <param name="fragment"></param>
        /// <returns></returns>
        public ImageViewerActionViewModel ModelProvider(AndroidX.Fragment.App.Fragment fragment)
        {
            // The provider is disposed after Get, while the view model itself stays in the
            // activity's view model store.
            using var viewModelProvider = new ViewModelProvider(fragment.Activity,
                ViewModelProvider.AndroidViewModelFactory.GetInstance(Application));
            return viewModelProvider.Get(Java.Lang.Class.FromType(typeof(ImageViewerActionViewModel))) as ImageViewerActionViewModel;
        }
    }
}
