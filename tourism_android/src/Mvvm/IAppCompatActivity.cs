/*
 * Contract for a host that places fragments in a container view and pops its back stack.
 */
using AndroidX.Fragment.App;

namespace tourism_android.Mvvm
{
    /// <summary>
    /// 微信扫码时 不要继承此类
    /// </summary>
    public interface IAppCompatActivity
    {
        int ContainerViewId { get; }

        int StartFragment(Fragment fragment);

        void PopBackStack();
    }
}
