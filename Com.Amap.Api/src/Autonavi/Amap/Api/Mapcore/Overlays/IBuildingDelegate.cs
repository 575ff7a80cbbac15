/*
 * Declares the .NET side of the Java interface
 * com/autonavi/amap/api/mapcore/overlays/IBuildingDelegate, so a managed object can stand where
 * Java expects that interface, or a Java object can be called from managed code. Each member is
 * tied to one Java method by a Register attribute holding the Java method name, its JNI signature,
 * and a connector that names a handler on IBuildingDelegateInvoker in the amap assembly. A
 * property's getter and setter are registered one by one, so each side maps to its own Java
 * method. Id registers only a getter and is read-only from .NET.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Amap.Api.Maps.Model;

namespace Com.Autonavi.Amap.Api.Mapcore.Overlays
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.autonavi.amap.api.mapcore.overlays']/interface[@name='IBuildingDelegate']"
    [Register("com/autonavi/amap/api/mapcore/overlays/IBuildingDelegate", "", "Com.Autonavi.Amap.Api.Mapcore.Overlays.IBuildingDelegateInvoker")]
    public interface IBuildingDelegate : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.api.mapcore.overlays']/interface[@name='IBuildingDelegate']/method[@name='destroy' and count(parameter)=0]"
        [Register("destroy", "()V", "GetDestroyHandler:Com.Autonavi.Amap.Api.Mapcore.Overlays.IBuildingDelegateInvoker, amap")]
        void Destroy();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.api.mapcore.overlays']/interface[@name='IBuildingDelegate']/method[@name='getCustomOptions' and count(parameter)=0]"
        IList<BuildingOverlayOptions> CustomOptions
        {
            // The JNI signature returns a raw java.util.List with no element type, so the
            // BuildingOverlayOptions element type exists only in this .NET declaration.
            [Register("getCustomOptions", "()Ljava/util/List;", "GetGetCustomOptionsHandler:Com.Autonavi.Amap.Api.Mapcore.Overlays.IBuildingDelegateInvoker, amap")]
            get;
            // The setter's signature takes a java.util.List and returns void, so the IList given
            // here crosses to Java as that list type.
            [Register("setCustomOptions", "(Ljava/util/List;)V", "GetSetCustomOptions_Ljava_util_List_Handler:Com.Autonavi.Amap.Api.Mapcore.Overlays.IBuildingDelegateInvoker, amap")]
            set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.api.mapcore.overlays']/interface[@name='IBuildingDelegate']/method[@name='getDefaultOptions' and count(parameter)=0]"
        BuildingOverlayOptions DefaultOptions
        {
            // The signature names the exact Java class
            // com/amap/api/maps/model/BuildingOverlayOptions, which must stay in step with the
            // DefaultOptions property type.
            [Register("getDefaultOptions", "()Lcom/amap/api/maps/model/BuildingOverlayOptions;", "GetGetDefaultOptionsHandler:Com.Autonavi.Amap.Api.Mapcore.Overlays.IBuildingDelegateInvoker, amap")]
            get;
            // The setter takes the same class as the getter returns; the V in the signature means
            // Java hands nothing back.
            [Register("setDefaultOptions", "(Lcom/amap/api/maps/model/BuildingOverlayOptions;)V", "GetSetDefaultOptions_Lcom_amap_api_maps_model_BuildingOverlayOptions_Handler:Com.Autonavi.Amap.Api.Mapcore.Overlays.IBuildingDelegateInvoker, amap")]
            set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.api.mapcore.overlays']/interface[@name='IBuildingDelegate']/method[@name='getId' and count(parameter)=0]"
        string Id
        {
            // Only a getter is registered, so Id cannot be assigned from .NET; the Java String
            // result maps to a C# string.
            [Register("getId", "()Ljava/lang/String;", "GetGetIdHandler:Com.Autonavi.Amap.Api.Mapcore.Overlays.IBuildingDelegateInvoker, amap")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.api.mapcore.overlays']/interface[@name='IBuildingDelegate']/method[@name='isVisible' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.api.mapcore.overlays']/interface[@name='IBuildingDelegate']/method[@name='setVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
        bool Visible
        {
            // The Java getter is named isVisible rather than getVisible, and the Register name
            // must match that Java name exactly; Z in the signature is a Java boolean, mapped to
            // bool.
            [Register("isVisible", "()Z", "GetIsVisibleHandler:Com.Autonavi.Amap.Api.Mapcore.Overlays.IBuildingDelegateInvoker, amap")]
            get;
            // Takes one Java boolean (Z) and returns void; it pairs with isVisible to form the
            // Visible property.
            [Register("setVisible", "(Z)V", "GetSetVisible_ZHandler:Com.Autonavi.Amap.Api.Mapcore.Overlays.IBuildingDelegateInvoker, amap")]
            set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.api.mapcore.overlays']/interface[@name='IBuildingDelegate']/method[@name='getZIndex' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.api.mapcore.overlays']/interface[@name='IBuildingDelegate']/method[@name='setZIndex' and count(parameter)=1 and parameter[1][@type='float']]"
        float ZIndex
        {
            // The F in the signature is a Java float, matching the C# float type of ZIndex.
            [Register("getZIndex", "()F", "GetGetZIndexHandler:Com.Autonavi.Amap.Api.Mapcore.Overlays.IBuildingDelegateInvoker, amap")]
            get;
            // Takes one float and returns void; getter and setter are registered separately under
            // getZIndex and setZIndex.
            [Register("setZIndex", "(F)V", "GetSetZIndex_FHandler:Com.Autonavi.Amap.Api.Mapcore.Overlays.IBuildingDelegateInvoker, amap")]
            set;
        }
    }
}
