using System;
using Android.Runtime;
using Com.Amap.Api.Services.Weather;

namespace Com.Amap.Api.Services.Interfaces
{
    /// <summary>
    /// Weather search interface.
    /// </summary>
    [Register("com/amap/api/services/interfaces/IWeatherSearch", "", "Com.Amap.Api.Services.Interfaces.IWeatherSearchInvoker")]
    public interface IWeatherSearch : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	
		/// <summary>
		/// Gets or sets the query.
		/// </summary>
		/// <value>The query.</value>
		WeatherSearchQuery Query {
			// Binds to the Java getQuery method. The JNI signature must name
			// com/amap/api/services/weather/WeatherSearchQuery exactly, or the lookup fails at run
			// time.
			[Register ("getQuery", "()Lcom/amap/api/services/weather/WeatherSearchQuery;", "GetGetQueryHandler:Com.Amap.Api.Services.Interfaces.IWeatherSearchInvoker, amap")]
			get;
			// The setter binds to a separate Java method, setQuery. Its handler is found by name
			// on IWeatherSearchInvoker in the amap assembly, so renaming either side breaks
			// dispatch.
			[Register ("setQuery", "(Lcom/amap/api/services/weather/WeatherSearchQuery;)V", "GetSetQuery_Lcom_amap_api_services_weather_WeatherSearchQuery_Handler:Com.Amap.Api.Services.Interfaces.IWeatherSearchInvoker, amap")]
			set;
		}
	
		/// <summary>
		/// Sets the on weather search listener.
		/// </summary>

		[Register ("setOnWeatherSearchListener", "(Lcom/amap/api/services/weather/WeatherSearch$OnWeatherSearchListener;)V", "GetSetOnWeatherSearchListener_Lcom_amap_api_services_weather_WeatherSearch_OnWeatherSearchListener_Handler:Com.Amap.Api.Services.Interfaces.IWeatherSearchInvoker, amap")]
		void SetOnWeatherSearchListener (Com.Amap.Api.Services.Weather.WeatherSearch.IOnWeatherSearchListener p0);
	
		/// <summary>
		/// Starts an asynchronous weather search.
		/// </summary>

		[Register ("searchWeatherAsyn", "()V", "GetSearchWeatherAsynHandler:Com.Amap.Api.Services.Interfaces.IWeatherSearchInvoker, amap")]
		void SearchWeatherAsyn ();
	} //End Interface
}//End Namespace
