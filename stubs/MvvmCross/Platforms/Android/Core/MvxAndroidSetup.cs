// Stand-in for MvvmCross.Platforms.Android.Core: the setup that starts MvvmCross on Android: the IoC
// services the views use, the binding builder's registrations, and the App.
using Android.Content;
using MvvmCross.Binding;
using MvvmCross.Navigation;
using MvvmCross.Platforms.Android.Binding;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.ViewModels;

namespace MvvmCross.Platforms.Android.Core
{
    public abstract class MvxAndroidSetup
    {
        public Context ApplicationContext { get; private set; }

        public IMvxApplication App { get; private set; }

        public virtual void PlatformInitialize(Context applicationContext)
        {
            ApplicationContext = applicationContext;
        }

        /// <summary>
        /// Registers the navigation serializer, view-model loader and cache, the navigation service, runs the binding builder,
        /// then creates the App, registers it and initializes it.
        /// </summary>
        public virtual void Initialize()
        {
            Mvx.IoCProvider.RegisterSingleton<IMvxNavigationSerializer>(new MvxNavigationSerializer());
            Mvx.IoCProvider.RegisterSingleton<IMvxViewModelLoader>(new MvxViewModelLoader());
            Mvx.IoCProvider.RegisterSingleton<IMvxMultipleViewModelCache>(new MvxMultipleViewModelCache());
            Mvx.IoCProvider.RegisterSingleton<IMvxNavigationService>(new MvxNavigationService());
            CreateBindingBuilder().DoRegistration();
            App = CreateApp();
            Mvx.IoCProvider.RegisterSingleton(App);
            App.Initialize();
        }

        protected abstract IMvxApplication CreateApp();

        protected virtual MvxBindingBuilder CreateBindingBuilder() => new MvxAndroidBindingBuilder();
    }
}
