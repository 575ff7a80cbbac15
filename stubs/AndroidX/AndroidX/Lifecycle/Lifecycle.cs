// Stand-in for AndroidX Lifecycle (androidx.lifecycle): the types the bindings name, and view models kept per owner
// (an activity keeps its store until it is destroyed).
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace AndroidX.Lifecycle {
	public class LiveData : Java.Lang.Object {
	}

	public interface ILifecycleOwner : IJavaObject {
	}

	[Register ("androidx/lifecycle/ViewModelStoreOwner", DoNotGenerateAcw = true)]
	public interface IViewModelStoreOwner : IJavaObject {
		ViewModelStore ViewModelStore { get; }
	}

	[Register ("androidx/lifecycle/ViewModel", DoNotGenerateAcw = true)]
	public abstract class ViewModel : Java.Lang.Object {
		protected virtual void OnCleared () {}
		internal void Clear () => OnCleared ();
	}

	[Register ("androidx/lifecycle/ViewModelStore", DoNotGenerateAcw = true)]
	public class ViewModelStore : Java.Lang.Object {
		readonly Dictionary<string, ViewModel> models = new Dictionary<string, ViewModel> ();

		internal ViewModel Get (string key) => models.TryGetValue (key, out var m) ? m : null;
		/// <summary>
		/// A replaced model is not cleared here, unlike AndroidX, whose store calls OnCleared on
		/// the model the key held before.
		/// </summary>
		internal void Put (string key, ViewModel model) => models [key] = model;

		public void Clear ()
		{
			foreach (var m in models.Values)
				m.Clear ();
			models.Clear ();
		}
	}

	/// <summary>Gives the owner's view model of a class, made by the factory the first time.</summary>
	[Register ("androidx/lifecycle/ViewModelProvider", DoNotGenerateAcw = true)]
	public class ViewModelProvider : Java.Lang.Object {
		readonly ViewModelStore store;
		readonly IFactory factory;

		public ViewModelProvider (IViewModelStoreOwner owner, IFactory factory)
		{
			store = owner.ViewModelStore;
			this.factory = factory;
		}

		public ViewModel Get (Java.Lang.Class modelClass)
		{
			var key = "androidx.lifecycle.ViewModelProvider.DefaultKey:" + modelClass.Name;
			var model = store.Get (key);
			if (model == null)
				store.Put (key, model = (ViewModel) factory.Create (modelClass));
			return model;
		}

		[Register ("androidx/lifecycle/ViewModelProvider$Factory", DoNotGenerateAcw = true)]
		public interface IFactory : IJavaObject {
			Java.Lang.Object Create (Java.Lang.Class modelClass);
		}

		[Register ("androidx/lifecycle/ViewModelProvider$NewInstanceFactory", DoNotGenerateAcw = true)]
		public class NewInstanceFactory : Java.Lang.Object, IFactory {
			public virtual Java.Lang.Object Create (Java.Lang.Class modelClass) => (Java.Lang.Object) Activator.CreateInstance (modelClass.Type);
		}

		[Register ("androidx/lifecycle/ViewModelProvider$AndroidViewModelFactory", DoNotGenerateAcw = true)]
		public class AndroidViewModelFactory : NewInstanceFactory {
			static AndroidViewModelFactory instance;

			public AndroidViewModelFactory (Android.App.Application application) { Application = application; }

			/// <summary>
			/// The application is only kept: every model comes from its parameterless constructor,
			/// unlike AndroidX, which builds AndroidViewModel subclasses with the application.
			/// </summary>
			internal Android.App.Application Application { get; }

			public static AndroidViewModelFactory GetInstance (Android.App.Application application)
				=> instance != null && instance.Application == application ? instance : instance = new AndroidViewModelFactory (application);
		}
	}
}
