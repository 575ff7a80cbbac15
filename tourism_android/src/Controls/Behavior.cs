/*
 * Adapts an app-bar behaviour so a touch-down stops any fling of the app bar still in progress. On
 * each Down event, OnInterceptTouchEvent reads a private "scroller" field through Java reflection
 * and aborts it if it holds an OverScroller. It then hands the event to the base behaviour. The
 * reflected field is looked up lazily and cached in _ScrollerField.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.CoordinatorLayout.Widget;
using Google.Android.Material.AppBar;
using Java.Lang.Reflect;
using Microsoft.Extensions.Logging;

namespace tourism_android.Controls
{
    using View = Android.Views.View; // Android's View, not the screens' namespace tourism_android.View
    [Register("tourism_android.Controls/Behavior")]
    public class Behavior : Com.Qmuiteam.Qmui.BehaviorOfXamarin
    {

        public Behavior() : base()
        { }
        public Behavior(Context context, IAttributeSet attrs) : base(context, attrs)
        {        }
        protected Behavior(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        { }

        /// <summary>
        /// Export publishes this method to Java under the name onInterceptTouchEvent, so Java-side
        /// calls on the behaviour reach this C# method.
        /// </summary>
        [Java.Interop.Export("onInterceptTouchEvent")]
        [Java.Lang.Override]
        public bool OnInterceptTouchEvent(CoordinatorLayout parent, AppBarLayout child, MotionEvent ev)
        {
            // ScrollerField is checked before use because the reflection lookup can fail; in that
            // case the event simply goes to the base unchanged.
            if (ev.Action == MotionEventActions.Down && ScrollerField.IsNotNull())
            {
                var scroller = ScrollerField.Get(this);
                if (scroller is OverScroller)
                {
                    ((OverScroller)scroller).AbortAnimation();
                }
            }
            return base.OnInterceptTouchEvent(parent, child, ev);
        }
        /// <summary>
        /// Caches the reflected Field; it stays null while the lookup fails, so each access retries
        /// it.
        /// </summary>
        Field _ScrollerField = null;

        private Field ScrollerField
        {
            get
            {
                if (_ScrollerField.IsNotNull())
                {
                    return _ScrollerField;
                }
                else
                {
                    try
                    {
                        // Class is the runtime Java class of this instance, and the field is
                        // searched exactly four superclasses above it, so subclassing Behavior
                        // changes which class is searched. Accessible = true is needed before Get
                        // can read a private field.
                        _ScrollerField = Class.Superclass.Superclass.Superclass.Superclass.GetDeclaredField("scroller");
                        _ScrollerField.Accessible = true;
                    }
                    catch (System.Exception ex)
                    {
                        // A wrapped exception carries the underlying error in InnerException, so
                        // that one is logged when present, with the outer message.
                        if (ex.InnerException.IsNull())
                        {
                            MultiplePlatform.AppBase.Logger<Behavior>().LogError(ex, ex.Message);
                        }
                        else
                        {
                            MultiplePlatform.AppBase.Logger<Behavior>().LogError(ex.InnerException, ex.Message);
                        }
                    }
                    return _ScrollerField;
                }
            }
        }

        /// <summary>
        /// Adds no behaviour of its own; every argument goes to the base unchanged.
        /// </summary>
        public override void OnNestedPreScrollOfXamarin(CoordinatorLayout coordinatorLayout, AppBarLayout child, View target, int dx, int dy, int[] consumed, int type)
        {
            base.OnNestedPreScrollOfXamarin(coordinatorLayout, child, target, dx, dy, consumed, type);
        }
    }

}
