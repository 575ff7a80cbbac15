/*
 * Binds a Java POI search object for C# callers through Android.Runtime, and each member reaches
 * its Java method by the name and JNI descriptor in its Register attribute. Search settings live
 * on the object as three properties, Bound, Language and Query, each backed by a Java getter and
 * setter pair. SearchPOI and SearchPOIAsyn take no arguments, so they can only act on that stored
 * state. SearchPOI returns a PoiResult directly. SearchPOIAsyn returns void, which leaves a
 * callback such as the listener from SetOnPoiSearchListener as the way a result arrives.
 * SearchPOIId and SearchPOIIdAsyn follow the same split for lookups by string.
 */
using System;
using Android.Runtime;

namespace Com.Amap.Api.Services.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IPoiSearch']"
	[Register ("com/amap/api/services/interfaces/IPoiSearch", "", "Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker")]
	public interface IPoiSearch : global::Android.Runtime.IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IPoiSearch']/method[@name='getBound' and count(parameter)=0]"
		global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound Bound {
			// The getter binds to getBound, whose descriptor names PoiSearch$SearchBound. The $
			// marks a nested Java class, which matches the C# nesting PoiSearch.SearchBound.
			[Register ("getBound", "()Lcom/amap/api/services/poisearch/PoiSearch$SearchBound;", "GetGetBoundHandler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, amap")] get;
			// setBound takes one SearchBound and returns void. Changing either the name or the
			// descriptor breaks the match with the Java method.
			[Register ("setBound", "(Lcom/amap/api/services/poisearch/PoiSearch$SearchBound;)V", "GetSetBound_Lcom_amap_api_services_poisearch_PoiSearch_SearchBound_Handler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, amap")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IPoiSearch']/method[@name='getLanguage' and count(parameter)=0]"
		string Language {
			// The descriptor type Ljava/lang/String; crosses the binding as a plain C# string
			// rather than a wrapped Java object.
			[Register ("getLanguage", "()Ljava/lang/String;", "GetGetLanguageHandler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, amap")] get;
			// setLanguage takes one java.lang.String and returns void. Which values it accepts is
			// decided on the Java side, not here.
			[Register ("setLanguage", "(Ljava/lang/String;)V", "GetSetLanguage_Ljava_lang_String_Handler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, amap")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IPoiSearch']/method[@name='getQuery' and count(parameter)=0]"
		global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query Query {
			// getQuery returns the nested PoiSearch$Query class. The parameterless SearchPOI and
			// SearchPOIAsyn take no input of their own beside this and the other stored
			// properties.
			[Register ("getQuery", "()Lcom/amap/api/services/poisearch/PoiSearch$Query;", "GetGetQueryHandler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, amap")] get;
			// setQuery takes one PoiSearch$Query and returns void.
			[Register ("setQuery", "(Lcom/amap/api/services/poisearch/PoiSearch$Query;)V", "GetSetQuery_Lcom_amap_api_services_poisearch_PoiSearch_Query_Handler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, amap")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IPoiSearch']/method[@name='searchPOI' and count(parameter)=0]"
		[Register ("searchPOI", "()Lcom/amap/api/services/poisearch/PoiResult;", "GetSearchPOIHandler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, amap")]
		global::Com.Amap.Api.Services.Poisearch.PoiResult SearchPOI ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IPoiSearch']/method[@name='searchPOIAsyn' and count(parameter)=0]"
		[Register ("searchPOIAsyn", "()V", "GetSearchPOIAsynHandler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, amap")]
		void SearchPOIAsyn ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IPoiSearch']/method[@name='searchPOIId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("searchPOIId", "(Ljava/lang/String;)Lcom/amap/api/services/core/PoiItem;", "GetSearchPOIId_Ljava_lang_String_Handler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, amap")]
		global::Com.Amap.Api.Services.Core.PoiItem SearchPOIId (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IPoiSearch']/method[@name='searchPOIIdAsyn' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("searchPOIIdAsyn", "(Ljava/lang/String;)V", "GetSearchPOIIdAsyn_Ljava_lang_String_Handler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, amap")]
		void SearchPOIIdAsyn (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IPoiSearch']/method[@name='setOnPoiSearchListener' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.poisearch.PoiSearch.OnPoiSearchListener']]"
		[Register ("setOnPoiSearchListener", "(Lcom/amap/api/services/poisearch/PoiSearch$OnPoiSearchListener;)V", "GetSetOnPoiSearchListener_Lcom_amap_api_services_poisearch_PoiSearch_OnPoiSearchListener_Handler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, amap")]
		void SetOnPoiSearchListener (global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListener p0);
		
	}
}
