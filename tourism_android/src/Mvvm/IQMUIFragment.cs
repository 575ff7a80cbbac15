/*
 * Dialog contract extended with starting a fragment while destroying the current one.
 */
namespace tourism_android.Mvvm
{
    public interface IQMUIFragment : IQMUIDialog
    {
        void StartFragmentAndDestroyCurrent(IQMUIFragment fragment);
    }
}
