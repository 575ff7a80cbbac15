// Stand-in for MvvmCross.ViewModels: view models, the request that opens one, and its serializer.
using System;
using System.Collections.Generic;
using MvvmCross.Base;

namespace MvvmCross.ViewModels
{
    /// <summary>
    /// A view model (its members come with the view-model core).
    /// </summary>
    public interface IMvxViewModel
    {
    }

    /// <summary>
    /// What opens a view model: its type and the parameters handed to it.
    /// </summary>
    public class MvxViewModelRequest
    {
        public MvxViewModelRequest()
        {
        }

        public MvxViewModelRequest(Type viewModelType)
        {
            ViewModelType = viewModelType;
        }

        public Type ViewModelType { get; set; }

        public IDictionary<string, string> ParameterValues { get; set; }
    }

    public interface IMvxNavigationSerializer
    {
        IMvxTextSerializer Serializer { get; }
    }
}
