using Android.Runtime;
using Java.Interop;
using Android.Graphics;

namespace Com.Tmall.Ultraviewpager
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tmall.ultraviewpager']/interface[@name='IUltraIndicatorBuilder']"
	[Register ("com/tmall/ultraviewpager/IUltraIndicatorBuilder", "", "Com.Tmall.Ultraviewpager.IUltraIndicatorBuilderInvoker")]
	public interface IUltraIndicatorBuilder : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager']/interface[@name='IUltraIndicatorBuilder']/method[@name='build' and count(parameter)=0]"
		[Register ("build", "()V", "GetBuildHandler:Com.Tmall.Ultraviewpager.IUltraIndicatorBuilderInvoker, UltraViewPager")]
		void Build ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager']/interface[@name='IUltraIndicatorBuilder']/method[@name='setFocusColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setFocusColor", "(I)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;", "GetSetFocusColor_IHandler:Com.Tmall.Ultraviewpager.IUltraIndicatorBuilderInvoker, UltraViewPager")]
		global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder SetFocusColor (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager']/interface[@name='IUltraIndicatorBuilder']/method[@name='setFocusIcon' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("setFocusIcon", "(Landroid/graphics/Bitmap;)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;", "GetSetFocusIcon_Landroid_graphics_Bitmap_Handler:Com.Tmall.Ultraviewpager.IUltraIndicatorBuilderInvoker, UltraViewPager")]
		global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder SetFocusIcon (global::Android.Graphics.Bitmap p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager']/interface[@name='IUltraIndicatorBuilder']/method[@name='setFocusResId' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setFocusResId", "(I)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;", "GetSetFocusResId_IHandler:Com.Tmall.Ultraviewpager.IUltraIndicatorBuilderInvoker, UltraViewPager")]
		global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder SetFocusResId (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager']/interface[@name='IUltraIndicatorBuilder']/method[@name='setGravity' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setGravity", "(I)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;", "GetSetGravity_IHandler:Com.Tmall.Ultraviewpager.IUltraIndicatorBuilderInvoker, UltraViewPager")]
		global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder SetGravity (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager']/interface[@name='IUltraIndicatorBuilder']/method[@name='setIndicatorPadding' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setIndicatorPadding", "(I)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;", "GetSetIndicatorPadding_IHandler:Com.Tmall.Ultraviewpager.IUltraIndicatorBuilderInvoker, UltraViewPager")]
		global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder SetIndicatorPadding (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager']/interface[@name='IUltraIndicatorBuilder']/method[@name='setMargin' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("setMargin", "(IIII)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;", "GetSetMargin_IIIIHandler:Com.Tmall.Ultraviewpager.IUltraIndicatorBuilderInvoker, UltraViewPager")]
		global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder SetMargin (int p0, int p1, int p2, int p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager']/interface[@name='IUltraIndicatorBuilder']/method[@name='setNormalColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setNormalColor", "(I)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;", "GetSetNormalColor_IHandler:Com.Tmall.Ultraviewpager.IUltraIndicatorBuilderInvoker, UltraViewPager")]
		global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder SetNormalColor (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager']/interface[@name='IUltraIndicatorBuilder']/method[@name='setNormalIcon' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("setNormalIcon", "(Landroid/graphics/Bitmap;)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;", "GetSetNormalIcon_Landroid_graphics_Bitmap_Handler:Com.Tmall.Ultraviewpager.IUltraIndicatorBuilderInvoker, UltraViewPager")]
		global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder SetNormalIcon (global::Android.Graphics.Bitmap p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager']/interface[@name='IUltraIndicatorBuilder']/method[@name='setNormalResId' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setNormalResId", "(I)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;", "GetSetNormalResId_IHandler:Com.Tmall.Ultraviewpager.IUltraIndicatorBuilderInvoker, UltraViewPager")]
		global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder SetNormalResId (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager']/interface[@name='IUltraIndicatorBuilder']/method[@name='setOrientation' and count(parameter)=1 and parameter[1][@type='com.tmall.ultraviewpager.UltraViewPager.Orientation']]"
		[Register ("setOrientation", "(Lcom/tmall/ultraviewpager/UltraViewPager$Orientation;)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;", "GetSetOrientation_Lcom_tmall_ultraviewpager_UltraViewPager_Orientation_Handler:Com.Tmall.Ultraviewpager.IUltraIndicatorBuilderInvoker, UltraViewPager")]
		global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder SetOrientation (global::Com.Tmall.Ultraviewpager.UltraViewPager.Orientation p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager']/interface[@name='IUltraIndicatorBuilder']/method[@name='setRadius' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setRadius", "(I)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;", "GetSetRadius_IHandler:Com.Tmall.Ultraviewpager.IUltraIndicatorBuilderInvoker, UltraViewPager")]
		global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder SetRadius (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager']/interface[@name='IUltraIndicatorBuilder']/method[@name='setStrokeColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setStrokeColor", "(I)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;", "GetSetStrokeColor_IHandler:Com.Tmall.Ultraviewpager.IUltraIndicatorBuilderInvoker, UltraViewPager")]
		global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder SetStrokeColor (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tmall.ultraviewpager']/interface[@name='IUltraIndicatorBuilder']/method[@name='setStrokeWidth' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setStrokeWidth", "(I)Lcom/tmall/ultraviewpager/IUltraIndicatorBuilder;", "GetSetStrokeWidth_IHandler:Com.Tmall.Ultraviewpager.IUltraIndicatorBuilderInvoker, UltraViewPager")]
		global::Com.Tmall.Ultraviewpager.IUltraIndicatorBuilder SetStrokeWidth (int p0);
	}
}
