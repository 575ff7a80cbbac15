/*
 * Binds a Java route POI search object for C# callers through Android.Runtime, mapping each member
 * to a Java method by the name and JNI descriptor in its Register attribute. Query is the only
 * input member, and SearchRoutePOI and SearchRoutePOIAsyn take no arguments, so any input they use
 * has to be state held by the Java object. SearchRoutePOI returns a RoutePOISearchResult.
 * SearchRoutePOIAsyn returns void, so a callback such as the listener set through
 * SetRoutePOISearchListener is where a result can arrive.
 */
using Android.Runtime;

namespace Com.Amap.Api.Services.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IRoutePOISearch']"
	[Register ("com/amap/api/services/interfaces/IRoutePOISearch", "", "Com.Amap.Api.Services.Interfaces.IRoutePOISearchInvoker")]
	public interface IRoutePOISearch : global::Android.Runtime.IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IRoutePOISearch']/method[@name='getQuery' and count(parameter)=0]"
		global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearchQuery Query {
			// getQuery takes no arguments and returns a RoutePOISearchQuery. Its connector string
			// points at a handler on IRoutePOISearchInvoker in the amap assembly.
			[Register ("getQuery", "()Lcom/amap/api/services/routepoisearch/RoutePOISearchQuery;", "GetGetQueryHandler:Com.Amap.Api.Services.Interfaces.IRoutePOISearchInvoker, amap")] get;
			// setQuery takes one RoutePOISearchQuery and returns void. Because the search methods
			// take no input, this setter is the only shown way to give a search a query from C#.
			[Register ("setQuery", "(Lcom/amap/api/services/routepoisearch/RoutePOISearchQuery;)V", "GetSetQuery_Lcom_amap_api_services_routepoisearch_RoutePOISearchQuery_Handler:Com.Amap.Api.Services.Interfaces.IRoutePOISearchInvoker, amap")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IRoutePOISearch']/method[@name='searchRoutePOI' and count(parameter)=0]"
		[Register ("searchRoutePOI", "()Lcom/amap/api/services/routepoisearch/RoutePOISearchResult;", "GetSearchRoutePOIHandler:Com.Amap.Api.Services.Interfaces.IRoutePOISearchInvoker, amap")]
		global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearchResult SearchRoutePOI ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IRoutePOISearch']/method[@name='searchRoutePOIAsyn' and count(parameter)=0]"
		[Register ("searchRoutePOIAsyn", "()V", "GetSearchRoutePOIAsynHandler:Com.Amap.Api.Services.Interfaces.IRoutePOISearchInvoker, amap")]
		void SearchRoutePOIAsyn ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IRoutePOISearch']/method[@name='setRoutePOISearchListener' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.routepoisearch.RoutePOISearch.OnRoutePOISearchListener']]"
		[Register ("setRoutePOISearchListener", "(Lcom/amap/api/services/routepoisearch/RoutePOISearch$OnRoutePOISearchListener;)V", "GetSetRoutePOISearchListener_Lcom_amap_api_services_routepoisearch_RoutePOISearch_OnRoutePOISearchListener_Handler:Com.Amap.Api.Services.Interfaces.IRoutePOISearchInvoker, amap")]
		void SetRoutePOISearchListener (global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearch.IOnRoutePOISearchListener p0);
		
	}
}
