/*
 * Binds a Java circle overlay interface so .NET code can read and set its centre, radius, stroke,
 * fill, dotted-line type and hole list, and test whether a point lies inside it. Each member's
 * Register attribute ties it to a Java method by name and JNI signature, and to a connector on
 * ICircleInvoker that makes the call on the Java object.
 */
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Autonavi.Amap.Mapcore.Interfaces
{
    [Register("com/autonavi/amap/mapcore/interfaces/ICircle", "", "Com.Autonavi.Amap.Mapcore.Interfaces.ICircleInvoker")]
    public interface ICircle : IOverlay, IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable
    {
        Com.Amap.Api.Maps.Model.LatLng Center
        {
            [Register("getCenter", "()Lcom/amap/api/maps/model/LatLng;", "GetGetCenterHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ICircleInvoker, amap")]
            get;
            // The setter's signature takes a single LatLng object reference, so the centre is
            // passed as one Java object rather than as separate coordinates.
            [Register("setCenter", "(Lcom/amap/api/maps/model/LatLng;)V", "GetSetCenter_Lcom_amap_api_maps_model_LatLng_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.ICircleInvoker, amap")]
            set;
        }

        int DottedLineType
        {
            [Register("getDottedLineType", "()I", "GetGetDottedLineTypeHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ICircleInvoker, amap")]
            get;
            [Register("setDottedLineType", "(I)V", "GetSetDottedLineType_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ICircleInvoker, amap")]
            set;
        }

        int FillColor
        {
            [Register("getFillColor", "()I", "GetGetFillColorHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ICircleInvoker, amap")]
            get;
            [Register("setFillColor", "(I)V", "GetSetFillColor_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ICircleInvoker, amap")]
            set;
        }

        /// <summary>
        /// The JNI signatures use the untyped java.util.List, so the BaseHoleOptions element type
        /// is declared only on the .NET side.
        /// </summary>
        IList<Com.Amap.Api.Maps.Model.BaseHoleOptions> HoleOptions
        {
            [Register("getHoleOptions", "()Ljava/util/List;", "GetGetHoleOptionsHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ICircleInvoker, amap")]
            get;
            [Register("setHoleOptions", "(Ljava/util/List;)V", "GetSetHoleOptions_Ljava_util_List_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.ICircleInvoker, amap")]
            set;
        }

        /// <summary>
        /// Signatures ()D and (D)V carry the radius as a Java double, and this interface does not
        /// state its unit.
        /// </summary>
        double Radius
        {
            [Register("getRadius", "()D", "GetGetRadiusHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ICircleInvoker, amap")]
            get;
            [Register("setRadius", "(D)V", "GetSetRadius_DHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ICircleInvoker, amap")]
            set;
        }

        int StrokeColor
        {
            [Register("getStrokeColor", "()I", "GetGetStrokeColorHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ICircleInvoker, amap")]
            get;
            [Register("setStrokeColor", "(I)V", "GetSetStrokeColor_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ICircleInvoker, amap")]
            set;
        }

        float StrokeWidth
        {
            [Register("getStrokeWidth", "()F", "GetGetStrokeWidthHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ICircleInvoker, amap")]
            get;
            [Register("setStrokeWidth", "(F)V", "GetSetStrokeWidth_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ICircleInvoker, amap")]
            set;
        }

        /// <summary>
        /// The signature returns Z, a Java boolean, which surfaces here as bool; the point to test
        /// is passed as a LatLng object.
        /// </summary>
        [Register("contains", "(Lcom/amap/api/maps/model/LatLng;)Z", "GetContains_Lcom_amap_api_maps_model_LatLng_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.ICircleInvoker, amap")]
        bool Contains(Com.Amap.Api.Maps.Model.LatLng point);
    }
}
