/*
 * Declares a transition call that takes a next index and a position offset.
 */
namespace tourism_android.Mvvm
{
    public interface IMvxGradientBackground
    {
        void Transition(int next, float positionOffset);
    }
}
