using Android.Runtime;
using Android.Graphics;
using Com.Autonavi.Amap.Mapcore;

namespace Com.Autonavi.Amap.Api.Mapcore
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.autonavi.amap.api.mapcore']/interface[@name='IGLMapState']"
    [Register("com/autonavi/amap/api/mapcore/IGLMapState", "", "Com.Autonavi.Amap.Api.Mapcore.IGLMapStateInvoker")]
    public interface IGLMapState : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.api.mapcore']/interface[@name='IGLMapState']/method[@name='calculateMapZoomer' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
        [Register("calculateMapZoomer", "(IIIII)F", "GetCalculateMapZoomer_IIIIIHandler:Com.Autonavi.Amap.Api.Mapcore.IGLMapStateInvoker, amap")]
        float CalculateMapZoomer(int p0, int p1, int p2, int p3, int p4);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.api.mapcore']/interface[@name='IGLMapState']/method[@name='getCameraDegree' and count(parameter)=0]"
        float CameraDegree
        {
            // Each accessor binds to its own Java method. "()F" means no arguments and a float
            // result, which matches the C# float.
            [Register("getCameraDegree", "()F", "GetGetCameraDegreeHandler:Com.Autonavi.Amap.Api.Mapcore.IGLMapStateInvoker, amap")]
            get;
            // "(F)V" takes one float and returns nothing. If this accessor is removed,
            // CameraDegree becomes read-only from .NET.
            [Register("setCameraDegree", "(F)V", "GetSetCameraDegree_FHandler:Com.Autonavi.Amap.Api.Mapcore.IGLMapStateInvoker, amap")]
            set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.api.mapcore']/interface[@name='IGLMapState']/method[@name='getMapAngle' and count(parameter)=0]"
        float MapAngle
        {
            // The getter and setter must keep the same float type. A double here would no longer
            // match the "F" in the JNI signature.
            [Register("getMapAngle", "()F", "GetGetMapAngleHandler:Com.Autonavi.Amap.Api.Mapcore.IGLMapStateInvoker, amap")]
            get;
            // The Java name setMapAngle has to match exactly. The handler string is resolved by
            // name on IGLMapStateInvoker.
            [Register("setMapAngle", "(F)V", "GetSetMapAngle_FHandler:Com.Autonavi.Amap.Api.Mapcore.IGLMapStateInvoker, amap")]
            set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.api.mapcore']/interface[@name='IGLMapState']/method[@name='getMapGeoCenter' and count(parameter)=1 and parameter[1][@type='com.autonavi.amap.mapcore.IPoint']]"
        [Register("getMapGeoCenter", "(Lcom/autonavi/amap/mapcore/IPoint;)V", "GetGetMapGeoCenter_Lcom_autonavi_amap_mapcore_IPoint_Handler:Com.Autonavi.Amap.Api.Mapcore.IGLMapStateInvoker, amap")]
        void GetMapGeoCenter(global::Com.Autonavi.Amap.Mapcore.IPoint p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.api.mapcore']/interface[@name='IGLMapState']/method[@name='getMapGeoCenter' and count(parameter)=0]"
        DPoint MapGeoCenter
        {
            // Java has two getMapGeoCenter overloads. This property binds the zero-argument one
            // that returns DPoint, and the JNI signature is the only thing that tells it apart
            // from the void overload taking an IPoint.
            [Register("getMapGeoCenter", "()Lcom/autonavi/amap/mapcore/DPoint;", "GetGetMapGeoCenterHandler:Com.Autonavi.Amap.Api.Mapcore.IGLMapStateInvoker, amap")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.api.mapcore']/interface[@name='IGLMapState']/method[@name='getMapZoomer' and count(parameter)=0]"
        float MapZoomer
        {
            // This reads the stored zoom value. CalculateMapZoomer is bound to a different Java
            // method.
            [Register("getMapZoomer", "()F", "GetGetMapZoomerHandler:Com.Autonavi.Amap.Api.Mapcore.IGLMapStateInvoker, amap")]
            get;
            // "(F)V" is a float argument with a void return. The C# value type must stay float.
            [Register("setMapZoomer", "(F)V", "GetSetMapZoomer_FHandler:Com.Autonavi.Amap.Api.Mapcore.IGLMapStateInvoker, amap")]
            set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.api.mapcore']/interface[@name='IGLMapState']/method[@name='recalculate' and count(parameter)=0]"
        [Register("recalculate", "()V", "GetRecalculateHandler:Com.Autonavi.Amap.Api.Mapcore.IGLMapStateInvoker, amap")]
        void Recalculate();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.api.mapcore']/interface[@name='IGLMapState']/method[@name='recycle' and count(parameter)=0]"
        [Register("recycle", "()V", "GetRecycleHandler:Com.Autonavi.Amap.Api.Mapcore.IGLMapStateInvoker, amap")]
        void Recycle();


        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.api.mapcore']/interface[@name='IGLMapState']/method[@name='screenToP20Point' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Point']]"
        [Register("screenToP20Point", "(IILandroid/graphics/Point;)V", "GetScreenToP20Point_IILandroid_graphics_Point_Handler:Com.Autonavi.Amap.Api.Mapcore.IGLMapStateInvoker, amap")]
        void ScreenToP20Point(int p0, int p1, Point p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.api.mapcore']/interface[@name='IGLMapState']/method[@name='setMapGeoCenter' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
        [Register("setMapGeoCenter", "(DD)V", "GetSetMapGeoCenter_DDHandler:Com.Autonavi.Amap.Api.Mapcore.IGLMapStateInvoker, amap")]
        void SetMapGeoCenter(double p0, double p1);
    }
}
