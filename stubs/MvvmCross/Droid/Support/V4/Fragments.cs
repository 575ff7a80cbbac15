// Stand-in for MvvmCross.Droid.Support.V4: the bound dialog fragment (view model, binding context and
// the view-model lifecycle calls) and the pager adapter that makes a fragment per page with its request.
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using AndroidX.Fragment.App;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Droid.Support.V4.EventSource;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.ViewModels;

namespace MvvmCross.Droid.Support.V4
{
    public abstract class MvxDialogFragment : MvxEventSourceDialogFragment, IMvxFragmentView
    {
        private object _dataContext;

        protected MvxDialogFragment()
        {
            new MvxBindingFragmentAdapter(this);
        }

        public IMvxBindingContext BindingContext { get; set; }

        public object DataContext
        {
            get => _dataContext;
            set
            {
                _dataContext = value;
                if (BindingContext != null)
                    BindingContext.DataContext = value;
            }
        }

        public virtual IMvxViewModel ViewModel
        {
            get => DataContext as IMvxViewModel;
            set => DataContext = value;
        }

        public virtual string UniqueImmutableCacheTag => Tag;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            ViewModel?.ViewCreated();
        }

        public override void OnStart()
        {
            base.OnStart();
            ViewModel?.ViewAppearing();
        }

        public override void OnResume()
        {
            base.OnResume();
            ViewModel?.ViewAppeared();
        }

        public override void OnPause()
        {
            base.OnPause();
            ViewModel?.ViewDisappearing();
        }

        public override void OnStop()
        {
            base.OnStop();
            ViewModel?.ViewDisappeared();
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            ViewModel?.ViewDestroy(IsRemoving || Activity == null || Activity.IsFinishing);
        }
    }

    public abstract class MvxDialogFragment<TViewModel> : MvxDialogFragment, IMvxFragmentView<TViewModel>
        where TViewModel : class, IMvxViewModel
    {
        public new TViewModel ViewModel
        {
            get => (TViewModel)base.ViewModel;
            set => base.ViewModel = value;
        }
    }

    /// <summary>
    /// One page: its title, tag, the fragment type made for it and the request for its view model.
    /// </summary>
    public class MvxViewPagerFragmentInfo
    {
        public MvxViewPagerFragmentInfo(string title, string tag, System.Type fragmentType, MvxViewModelRequest request)
        {
            Title = title;
            Tag = tag;
            FragmentType = fragmentType;
            Request = request;
        }

        public string Title { get; }

        public string Tag { get; }

        public System.Type FragmentType { get; }

        public MvxViewModelRequest Request { get; }

        public Fragment CachedFragment { get; set; }
    }

    /// <summary>
    /// Pages from the list it is given (kept as given, so a caller may change it and notify); each
    /// page's fragment is made once, with the page's request serialized into its Arguments.
    /// </summary>
    public class MvxFragmentPagerAdapter : FragmentPagerAdapter
    {
        protected readonly Context Context;

        public MvxFragmentPagerAdapter(Context context, FragmentManager fragmentManager, IEnumerable<MvxViewPagerFragmentInfo> fragments)
            : base(fragmentManager)
        {
            Context = context;
            Fragments = fragments;
        }

        public IEnumerable<MvxViewPagerFragmentInfo> Fragments { get; }

        public override int Count => Fragments.Count();

        public override Fragment GetItem(int position)
        {
            var info = Fragments.ElementAt(position);
            if (info.CachedFragment == null)
            {
                var fragment = (Fragment)System.Activator.CreateInstance(info.FragmentType);
                var args = new Bundle();
                args.PutString(MvxBindingFragmentAdapter.ViewModelRequestBundleKey,
                    Mvx.IoCProvider.Resolve<IMvxNavigationSerializer>().Serializer.SerializeObject(info.Request));
                fragment.Arguments = args;
                info.CachedFragment = fragment;
            }
            return info.CachedFragment;
        }

        public override Java.Lang.ICharSequence GetPageTitleFormatted(int position)
            => new Java.Lang.String(Fragments.ElementAt(position).Title);
    }
}

namespace MvvmCross.Droid.Support.V4
{
    /// <summary>
    /// The same pages as MvxFragmentPagerAdapter (nothing here frees the fragments of pages out of sight).
    /// </summary>
    public class MvxFragmentStatePagerAdapter : MvxFragmentPagerAdapter
    {
        public MvxFragmentStatePagerAdapter(Context context, FragmentManager fragmentManager, IEnumerable<MvxViewPagerFragmentInfo> fragments)
            : base(context, fragmentManager, fragments)
        {
        }
    }
}
