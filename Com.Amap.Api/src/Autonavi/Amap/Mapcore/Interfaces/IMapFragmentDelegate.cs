/*
 * Binds the Java interface that a map fragment hands its work to. It mirrors the Android fragment
 * lifecycle callbacks (inflate, create, create view, resume, pause, save state, low memory,
 * destroy view, destroy) and adds setup calls for the context, options, visibility and loading of
 * the world vector map. IsReady and Map let the host check the delegate's state and get its IAMap.
 * IMapFragmentDelegateInvoker forwards each member, and the interface itself enforces no call
 * order.
 */
using Android.Runtime;

namespace Com.Autonavi.Amap.Mapcore.Interfaces
{
    [Register("com/autonavi/amap/mapcore/interfaces/IMapFragmentDelegate", "", "Com.Autonavi.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker")]
    public interface IMapFragmentDelegate : IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// Only a getter is registered, so IsReady cannot be set from .NET.
        /// </summary>
        bool IsReady
        {
            [Register("isReady", "()Z", "GetIsReadyHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, amap")]
            get;
        }

        /// <summary>
        /// Only a getter is registered; it returns the map as an IAMap reference obtained through
        /// the getMap connector.
        /// </summary>
        IAMap Map
        {
            [Register("getMap", "()Lcom/autonavi/amap/mapcore/interfaces/IAMap;", "GetGetMapHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, amap")]
            get;
        }

        /// <summary>
        /// Signature (Z)V passes a single Java boolean and returns nothing.
        /// </summary>
        [Register("loadWorldVectorMap", "(Z)V", "GetLoadWorldVectorMap_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, amap")]
        void LoadWorldVectorMap(bool load);

        [Register("onCreate", "(Landroid/os/Bundle;)V", "GetOnCreate_Landroid_os_Bundle_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, amap")]
        void OnCreate(Android.OS.Bundle savedInstanceState);

        /// <summary>
        /// Takes the inflater, parent container and saved state in the same order as Android's
        /// Fragment.onCreateView and returns the View to attach. The JNI signature lists the three
        /// parameter types in that same order.
        /// </summary>
        [Register("onCreateView", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Landroid/os/Bundle;)Landroid/view/View;", "GetOnCreateView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Landroid_os_Bundle_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, amap")]
        Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState);

        [Register("onDestroy", "()V", "GetOnDestroyHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, amap")]
        void OnDestroy();

        [Register("onDestroyView", "()V", "GetOnDestroyViewHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, amap")]
        void OnDestroyView();

        /// <summary>
        /// Receives the hosting Activity, the AMapOptions to apply and the saved state, matching
        /// the parameter order in the JNI signature.
        /// </summary>
        [Register("onInflate", "(Landroid/app/Activity;Lcom/amap/api/maps/AMapOptions;Landroid/os/Bundle;)V", "GetOnInflate_Landroid_app_Activity_Lcom_amap_api_maps_AMapOptions_Landroid_os_Bundle_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, amap")]
        void OnInflate(Android.App.Activity activity, Com.Amap.Api.Maps.AMapOptions options, Android.OS.Bundle savedInstanceState);

        [Register("onLowMemory", "()V", "GetOnLowMemoryHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, amap")]
        void OnLowMemory();

        [Register("onPause", "()V", "GetOnPauseHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, amap")]
        void OnPause();

        [Register("onResume", "()V", "GetOnResumeHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, amap")]
        void OnResume();

        /// <summary>
        /// outState is the Bundle the host persists. The signature's V return shows that the
        /// delegate writes its state into this Bundle rather than returning it.
        /// </summary>
        [Register("onSaveInstanceState", "(Landroid/os/Bundle;)V", "GetOnSaveInstanceState_Landroid_os_Bundle_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, amap")]
        void OnSaveInstanceState(Android.OS.Bundle outState);

        [Register("setContext", "(Landroid/content/Context;)V", "GetSetContext_Landroid_content_Context_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, amap")]
        void SetContext(Android.Content.Context context);

        [Register("setOptions", "(Lcom/amap/api/maps/AMapOptions;)V", "GetSetOptions_Lcom_amap_api_maps_AMapOptions_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, amap")]
        void SetOptions(Com.Amap.Api.Maps.AMapOptions options);

        /// <summary>
        /// Signature (I)V takes a plain Java int, so visibility is passed as a raw integer value
        /// rather than an enum.
        /// </summary>
        [Register("setVisibility", "(I)V", "GetSetVisibility_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, amap")]
        void SetVisibility(int visibility);
    }
}
