// Stand-in for MvvmCross.Navigation: the navigation service view models may take in their constructor.
// The app navigates through QMUI's fragment calls, so the service has nothing to do here.
namespace MvvmCross.Navigation
{
    public interface IMvxNavigationService
    {
    }

    public class MvxNavigationService : IMvxNavigationService
    {
    }
}
