/*
 * Declares the C# face of a Java input-tips search object, reached through Android.Runtime: the
 * runtime finds each Java method by the name and JNI descriptor in that member's Register
 * attribute. The parameterless RequestInputtips and RequestInputtipsAsyn take no arguments, so any
 * input they use has to be state held by the Java object, and Query is the one shown way to set
 * it. RequestInputtips returns an IList<Tip> converted from a Java ArrayList. RequestInputtipsAsyn
 * returns void, so a result can only come back through a callback such as the listener passed to
 * SetInputtipsListener. The two string overloads are marked Obsolete and return void too.
 */
using System;
using Android.Runtime;

namespace Com.Amap.Api.Services.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IInputtipsSearch']"
	[Register ("com/amap/api/services/interfaces/IInputtipsSearch", "", "Com.Amap.Api.Services.Interfaces.IInputtipsSearchInvoker")]
	public interface IInputtipsSearch : global::Android.Runtime.IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IInputtipsSearch']/method[@name='getQuery' and count(parameter)=0]"
		global::Com.Amap.Api.Services.Help.InputtipsQuery Query {
			// Each accessor carries its own Register attribute because Java has no properties. The
			// getter maps to getQuery with a descriptor meaning "no arguments, InputtipsQuery
			// result". The connector string names a handler on IInputtipsSearchInvoker in the amap
			// assembly.
			[Register ("getQuery", "()Lcom/amap/api/services/help/InputtipsQuery;", "GetGetQueryHandler:Com.Amap.Api.Services.Interfaces.IInputtipsSearchInvoker, amap")] get;
			// The setter maps to setQuery, which takes one InputtipsQuery and returns void (V). If
			// the name or the descriptor stops matching the Java method exactly, the runtime
			// cannot resolve the method and the call fails.
			[Register ("setQuery", "(Lcom/amap/api/services/help/InputtipsQuery;)V", "GetSetQuery_Lcom_amap_api_services_help_InputtipsQuery_Handler:Com.Amap.Api.Services.Interfaces.IInputtipsSearchInvoker, amap")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IInputtipsSearch']/method[@name='requestInputtips' and count(parameter)=0]"
		[Register ("requestInputtips", "()Ljava/util/ArrayList;", "GetRequestInputtipsHandler:Com.Amap.Api.Services.Interfaces.IInputtipsSearchInvoker, amap")]
		global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Help.Tip> RequestInputtips ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IInputtipsSearch']/method[@name='requestInputtips' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Obsolete ("deprecated")]
		[Register ("requestInputtips", "(Ljava/lang/String;Ljava/lang/String;)V", "GetRequestInputtips_Ljava_lang_String_Ljava_lang_String_Handler:Com.Amap.Api.Services.Interfaces.IInputtipsSearchInvoker, amap")]
		void RequestInputtips (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IInputtipsSearch']/method[@name='requestInputtips' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Obsolete ("deprecated")]
		[Register ("requestInputtips", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetRequestInputtips_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Amap.Api.Services.Interfaces.IInputtipsSearchInvoker, amap")]
		void RequestInputtips (string p0, string p1, string p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IInputtipsSearch']/method[@name='requestInputtipsAsyn' and count(parameter)=0]"
		[Register ("requestInputtipsAsyn", "()V", "GetRequestInputtipsAsynHandler:Com.Amap.Api.Services.Interfaces.IInputtipsSearchInvoker, amap")]
		void RequestInputtipsAsyn ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IInputtipsSearch']/method[@name='setInputtipsListener' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.help.Inputtips.InputtipsListener']]"
		[Register ("setInputtipsListener", "(Lcom/amap/api/services/help/Inputtips$InputtipsListener;)V", "GetSetInputtipsListener_Lcom_amap_api_services_help_Inputtips_InputtipsListener_Handler:Com.Amap.Api.Services.Interfaces.IInputtipsSearchInvoker, amap")]
		void SetInputtipsListener (global::Com.Amap.Api.Services.Help.Inputtips.IInputtipsListener p0);
		
	}
}
