/*
 * Defines six event-argument classes for map gestures that all have the same shape: each takes two
 * float values in its constructor and exposes them read-only as P0 and P1. None of them keeps
 * shared state or refers to another, so each can be created and raised on its own.
 */
using System;

namespace Com.Amap.Api.Maps.Model
{
	/// <summary>
	/// The properties have no setters and the fields are private, so a handler cannot change the
	/// values that later handlers of the same event will read.
	/// </summary>
	public class DoubleTapEventArgs : EventArgs
    {
    	private float p0;
        public float P0
        {
            get { return p0;}
        }

    	private float p1;
        public float P1
        {
            get { return p1;}
        }

        /// <summary>
        /// Stores both values exactly as passed, with no checks, so NaN, infinity or negative
        /// values reach P0 and P1 unchanged.
        /// </summary>
        public DoubleTapEventArgs(float p0, float p1) : base()
        {
        	this.p0 = p0;
			this.p1 = p1;
        }
    }
}

namespace Com.Amap.Api.Maps.Model
{
    public class DownEventArgs : EventArgs
    {
        private float p0;
        public float P0
        {
            get { return p0; }
        }
        
        private float p1;
        public float P1
        {
            get { return p1; }
        }

        /// <summary>
        /// Argument order matters: the first argument becomes P0 and the second becomes P1, and
        /// every class here follows the same order.
        /// </summary>
        public DownEventArgs(float p0, float p1) : base()
        {
            this.p0 = p0;
            this.p1 = p1;
        }
    }
}

namespace Com.Amap.Api.Maps.Model
{
    public class FlingEventArgs : EventArgs
    {
        private float p0;
        public float P0
        {
            get { return p0; }
        }
        
        private float p1;
        public float P1
        {
            get { return p1; }
        }
        
        public FlingEventArgs(float p0, float p1) : base()
        {
            this.p0 = p0;
            this.p1 = p1;
        }
    }
}

namespace Com.Amap.Api.Maps.Model
{
    public class LongPressEventArgs : EventArgs
    {
        private float p0;
        public float P0
        {
            get { return p0; }
        }
        
        private float p1;
        public float P1
        {
            get { return p1; }
        }

        public LongPressEventArgs(float p0, float p1) : base()
        {
            this.p0 = p0;
            this.p1 = p1;
        }
    }
}

namespace Com.Amap.Api.Maps.Model
{
    public class ScrollEventArgs : EventArgs
    {
        private float p0;
        public float P0
        {
            get { return p0; }
        }
        
        private float p1;
        public float P1
        {
            get { return p1; }
        }
        
        /// <summary>
        /// Calling the base constructor explicitly adds nothing, because EventArgs itself carries
        /// no data.
        /// </summary>
        public ScrollEventArgs(float p0, float p1) : base()
        {
            this.p0 = p0;
            this.p1 = p1;
        }
    }
}

namespace Com.Amap.Api.Maps.Model
{
    public class SingleTapEventArgs : EventArgs
    {
        private float p0;
        public float P0
        {
            get { return p0; }
        }
        
        private float p1;
        public float P1
        {
            get { return p1; }
        }
        
        public SingleTapEventArgs(float p0, float p1) : base()
        {
            this.p0 = p0;
            this.p1 = p1;
        }
    }
}
