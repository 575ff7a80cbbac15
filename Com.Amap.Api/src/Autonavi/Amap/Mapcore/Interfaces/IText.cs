using System;
using Android.Runtime;

namespace Com.Autonavi.Amap.Mapcore.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IText']"
	[Register ("com/autonavi/amap/mapcore/interfaces/IText", "", "Com.Autonavi.Amap.Mapcore.Interfaces.ITextInvoker")]
	public interface IText : IOverlayImage, global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Only a getter is bound. Alignment is written through SetAlign, which sets both axes in
		/// one call, so changing one axis means passing the current AlignY along with the new X.
		/// </summary>
		int AlignX {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IText']/method[@name='getAlignX' and count(parameter)=0]"
			[Register ("getAlignX", "()I", "GetGetAlignXHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ITextInvoker, amap")]
			get;
		}

		/// <summary>
		/// This is the read side of the second SetAlign argument. It has no setter of its own, so
		/// it changes only together with AlignX.
		/// </summary>
		int AlignY {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IText']/method[@name='getAlignY' and count(parameter)=0]"
			[Register ("getAlignY", "()I", "GetGetAlignYHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ITextInvoker, amap")]
			get;
		}

		/// <summary>
		/// This is a Java int color ("I"). An opaque value written as a hex literal above
		/// int.MaxValue needs an unchecked cast to int, for example unchecked((int)0xFF000000) ==
		/// -16777216.
		/// </summary>
		int BackgroundColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IText']/method[@name='getBackgroundColor' and count(parameter)=0]"
			[Register ("getBackgroundColor", "()I", "GetGetBackgroundColorHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ITextInvoker, amap")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IText']/method[@name='setBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setBackgroundColor", "(I)V", "GetSetBackgroundColor_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ITextInvoker, amap")]
			set;
		}

		/// <summary>
		/// The font color travels as a Java int, just as BackgroundColor does. It is a separate
		/// Java property, so setting one of them leaves the other unchanged.
		/// </summary>
		int FontColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IText']/method[@name='getFontColor' and count(parameter)=0]"
			[Register ("getFontColor", "()I", "GetGetFontColorHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ITextInvoker, amap")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IText']/method[@name='setFontColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setFontColor", "(I)V", "GetSetFontColor_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ITextInvoker, amap")]
			set;
		}

		/// <summary>
		/// The font size is an int with no unit or range enforced in this binding. Fractional sizes
		/// are not representable through it.
		/// </summary>
		int FontSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IText']/method[@name='getFontSize' and count(parameter)=0]"
			[Register ("getFontSize", "()I", "GetGetFontSizeHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ITextInvoker, amap")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IText']/method[@name='setFontSize' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setFontSize", "(I)V", "GetSetFontSize_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ITextInvoker, amap")]
			set;
		}

		/// <summary>
		/// This is bound to getText and setText with java.lang.String in the signature. The C#
		/// string is marshalled to and from a Java string on every access.
		/// </summary>
		string Text {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IText']/method[@name='getText' and count(parameter)=0]"
			[Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ITextInvoker, amap")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IText']/method[@name='setText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setText", "(Ljava/lang/String;)V", "GetSetText_Ljava_lang_String_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.ITextInvoker, amap")]
			set;
		}

		/// <summary>
		/// This is an Android Typeface object, passed as a Java reference. The C# type must stay
		/// Android.Graphics.Typeface so that its signature matches "Landroid/graphics/Typeface;".
		/// </summary>
		global::Android.Graphics.Typeface Typeface {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IText']/method[@name='getTypeface' and count(parameter)=0]"
			[Register ("getTypeface", "()Landroid/graphics/Typeface;", "GetGetTypefaceHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ITextInvoker, amap")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IText']/method[@name='setTypeface' and count(parameter)=1 and parameter[1][@type='android.graphics.Typeface']]"
			[Register ("setTypeface", "(Landroid/graphics/Typeface;)V", "GetSetTypeface_Landroid_graphics_Typeface_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.ITextInvoker, amap")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IText']/method[@name='setAlign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setAlign", "(II)V", "GetSetAlign_IIHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ITextInvoker, amap")]
		void SetAlign (int p0, int p1);

	}
}
