/*
 * Holds the current push card and passes the new PushCardServiceInfo itself as the Notify argument
 * when it is replaced, so handlers need not read it back. Id, Image and Name read through to the
 * card and give 0 or null while no card is set.
 */
using System;
using MultiplePlatform.Entity;
using MultiplePlatform.Tool;

namespace MultiplePlatform.Services
{
	public class PushCardServiceInfo
	{
		public string Name { get; set; }

		public int Image { get; set; }
		
		public int Id { get; set; }
	}

	public class PushCardService 
	{
		private PushCardServiceInfo pushCardInfo;
		public PushCardServiceInfo PushCardInfo
		{
			get
			{
				return pushCardInfo;
			}
			set
			{
				pushCardInfo = value;
				Notify?.Invoke(this, value);
			}
		}

		public event EventHandler<PushCardServiceInfo> Notify;

		public int Id
		{
			get
			{
				if (!pushCardInfo.IsNull())
				{
					return pushCardInfo.Id;
				}
				return 0;
			}
		}
		public int Image
		{
			get
			{
				if (!pushCardInfo.IsNull())
				{
					return pushCardInfo.Image;
				}
				return 0;
			}
		}
		public string Name => pushCardInfo?.Name;
	}
}
