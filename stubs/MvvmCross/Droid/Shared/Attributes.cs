// Stand-in for MvvmCross.Droid.Shared.Attributes: the presentation attribute a fragment view carries.
// Nothing reads it here (the app shows its fragments itself).
using System;

namespace MvvmCross.Droid.Shared.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class MvxChildPresentationAttribute : Attribute
    {
    }
}
