// Stand-in for MvvmCross.Exceptions: the exception MvvmCross code throws.
using System;

namespace MvvmCross.Exceptions
{
    public class MvxException : Exception
    {
        public MvxException(string message) : base(message)
        {
        }
    }
}
