using System;
using Android.Runtime;
using Com.Amap.Api.Maps.Model;
using Com.Amap.Api.Maps.Model.Particle;

namespace Com.Autonavi.Amap.Api.Mapcore.Overlays
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.autonavi.amap.api.mapcore.overlays']/interface[@name='IParticleLatyer']"
    [Register("com/autonavi/amap/api/mapcore/overlays/IParticleLatyer", "", "Com.Autonavi.Amap.Api.Mapcore.Overlays.IParticleLatyerInvoker")]
    public interface IParticleLatyer : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.api.mapcore.overlays']/interface[@name='IParticleLatyer']/method[@name='destroy' and count(parameter)=0]"
        [Register("destroy", "()V", "GetDestroyHandler:Com.Autonavi.Amap.Api.Mapcore.Overlays.IParticleLatyerInvoker, amap")]
        void Destroy();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.api.mapcore.overlays']/interface[@name='IParticleLatyer']/method[@name='getCurrentParticleNum' and count(parameter)=0]"
        int CurrentParticleNum
        {
            // Only a getter is registered, with signature ()I, so the count is read from the Java
            // object and cannot be set from .NET. It is the one member of this interface that
            // returns a value. A Java int and a C# int are both 32-bit signed, so the value
            // crosses without narrowing.
            [Register("getCurrentParticleNum", "()I", "GetGetCurrentParticleNumHandler:Com.Autonavi.Amap.Api.Mapcore.Overlays.IParticleLatyerInvoker, amap")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.api.mapcore.overlays']/interface[@name='IParticleLatyer']/method[@name='pause' and count(parameter)=0]"
        [Register("pause", "()V", "GetPauseHandler:Com.Autonavi.Amap.Api.Mapcore.Overlays.IParticleLatyerInvoker, amap")]
        void Pause();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.api.mapcore.overlays']/interface[@name='IParticleLatyer']/method[@name='setCustomTexture' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.BitmapDescriptor']]"
        [Register("setCustomTexture", "(Lcom/amap/api/maps/model/BitmapDescriptor;)V", "GetSetCustomTexture_Lcom_amap_api_maps_model_BitmapDescriptor_Handler:Com.Autonavi.Amap.Api.Mapcore.Overlays.IParticleLatyerInvoker, amap")]
        void SetCustomTexture(BitmapDescriptor p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.api.mapcore.overlays']/interface[@name='IParticleLatyer']/method[@name='setDuration' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register("setDuration", "(J)V", "GetSetDuration_JHandler:Com.Autonavi.Amap.Api.Mapcore.Overlays.IParticleLatyerInvoker, amap")]
        void SetDuration(long p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.api.mapcore.overlays']/interface[@name='IParticleLatyer']/method[@name='setLoop' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("setLoop", "(Z)V", "GetSetLoop_ZHandler:Com.Autonavi.Amap.Api.Mapcore.Overlays.IParticleLatyerInvoker, amap")]
        void SetLoop(bool p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.api.mapcore.overlays']/interface[@name='IParticleLatyer']/method[@name='setMaxParticles' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("setMaxParticles", "(I)V", "GetSetMaxParticles_IHandler:Com.Autonavi.Amap.Api.Mapcore.Overlays.IParticleLatyerInvoker, amap")]
        void SetMaxParticles(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.api.mapcore.overlays']/interface[@name='IParticleLatyer']/method[@name='setParticleEmission' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.particle.ParticleEmissionModule']]"
        [Register("setParticleEmission", "(Lcom/amap/api/maps/model/particle/ParticleEmissionModule;)V", "GetSetParticleEmission_Lcom_amap_api_maps_model_particle_ParticleEmissionModule_Handler:Com.Autonavi.Amap.Api.Mapcore.Overlays.IParticleLatyerInvoker, amap")]
        void SetParticleEmission(ParticleEmissionModule p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.api.mapcore.overlays']/interface[@name='IParticleLatyer']/method[@name='setParticleLifeTime' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register("setParticleLifeTime", "(J)V", "GetSetParticleLifeTime_JHandler:Com.Autonavi.Amap.Api.Mapcore.Overlays.IParticleLatyerInvoker, amap")]
        void SetParticleLifeTime(long p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.api.mapcore.overlays']/interface[@name='IParticleLatyer']/method[@name='setParticleOverLifeModule' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.particle.ParticleOverLifeModule']]"
        [Register("setParticleOverLifeModule", "(Lcom/amap/api/maps/model/particle/ParticleOverLifeModule;)V", "GetSetParticleOverLifeModule_Lcom_amap_api_maps_model_particle_ParticleOverLifeModule_Handler:Com.Autonavi.Amap.Api.Mapcore.Overlays.IParticleLatyerInvoker, amap")]
        void SetParticleOverLifeModule(ParticleOverLifeModule p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.api.mapcore.overlays']/interface[@name='IParticleLatyer']/method[@name='setParticleShapeModule' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.particle.ParticleShapeModule']]"
        [Register("setParticleShapeModule", "(Lcom/amap/api/maps/model/particle/ParticleShapeModule;)V", "GetSetParticleShapeModule_Lcom_amap_api_maps_model_particle_ParticleShapeModule_Handler:Com.Autonavi.Amap.Api.Mapcore.Overlays.IParticleLatyerInvoker, amap")]
        void SetParticleShapeModule(ParticleShapeModule p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.api.mapcore.overlays']/interface[@name='IParticleLatyer']/method[@name='setParticleStartSpeed' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.particle.VelocityGenerate']]"
        [Register("setParticleStartSpeed", "(Lcom/amap/api/maps/model/particle/VelocityGenerate;)V", "GetSetParticleStartSpeed_Lcom_amap_api_maps_model_particle_VelocityGenerate_Handler:Com.Autonavi.Amap.Api.Mapcore.Overlays.IParticleLatyerInvoker, amap")]
        void SetParticleStartSpeed(VelocityGenerate p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.api.mapcore.overlays']/interface[@name='IParticleLatyer']/method[@name='setPreWram' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("setPreWram", "(Z)V", "GetSetPreWram_ZHandler:Com.Autonavi.Amap.Api.Mapcore.Overlays.IParticleLatyerInvoker, amap")]
        void SetPreWram(bool p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.api.mapcore.overlays']/interface[@name='IParticleLatyer']/method[@name='setStartColor' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.particle.ColorGenerate']]"
        [Register("setStartColor", "(Lcom/amap/api/maps/model/particle/ColorGenerate;)V", "GetSetStartColor_Lcom_amap_api_maps_model_particle_ColorGenerate_Handler:Com.Autonavi.Amap.Api.Mapcore.Overlays.IParticleLatyerInvoker, amap")]
        void SetStartColor(ColorGenerate p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.api.mapcore.overlays']/interface[@name='IParticleLatyer']/method[@name='setStartParticleSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register("setStartParticleSize", "(II)V", "GetSetStartParticleSize_IIHandler:Com.Autonavi.Amap.Api.Mapcore.Overlays.IParticleLatyerInvoker, amap")]
        void SetStartParticleSize(int p0, int p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.api.mapcore.overlays']/interface[@name='IParticleLatyer']/method[@name='setVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("setVisible", "(Z)V", "GetSetVisible_ZHandler:Com.Autonavi.Amap.Api.Mapcore.Overlays.IParticleLatyerInvoker, amap")]
        void SetVisible(bool p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.api.mapcore.overlays']/interface[@name='IParticleLatyer']/method[@name='start' and count(parameter)=0]"
        [Register("start", "()V", "GetStartHandler:Com.Autonavi.Amap.Api.Mapcore.Overlays.IParticleLatyerInvoker, amap")]
        void Start();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.api.mapcore.overlays']/interface[@name='IParticleLatyer']/method[@name='stop' and count(parameter)=0]"
        [Register("stop", "()V", "GetStopHandler:Com.Autonavi.Amap.Api.Mapcore.Overlays.IParticleLatyerInvoker, amap")]
        void Stop();
    }
}
