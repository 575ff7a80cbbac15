// Stand-in for MvvmCross's Mvx: the app-wide entry to the IoC container.
using MvvmCross.IoC;

namespace MvvmCross
{
    public static class Mvx
    {
        public static IMvxIoCProvider IoCProvider { get; set; } = new MvxIoCProvider();
    }
}
