/*
 * Holds the current city and raises Notify each time the whole CityInfo object is replaced. Lat,
 * Lng, AdCode and Name read through to that object and give 0 or null while no city is set;
 * changing a field of the held object raises no event.
 */
using System;
using MultiplePlatform.Entity;
using MultiplePlatform.Tool;

namespace MultiplePlatform.Services
{
	public class CityServiceInfo
	{
		public string Name { get; set; }

		public string AdCode { get; set; }
		public double Lng { get; set; }
		public double Lat { get; set; }
	}

	public class CityService
	{
		private CityServiceInfo cityInfo;
		public CityServiceInfo CityInfo
		{
			get
			{
				return cityInfo;
			}
			set
			{
				cityInfo = value;
				// This fires on every assignment, including a null or unchanged value, so
				// subscribers must handle a null CityInfo.
				Notify?.Invoke(this, new EventArgs());
			}
		}

		public event EventHandler Notify;

		public double Lat
		{
			get
			{
				if (!cityInfo.IsNull())
				{
					return cityInfo.Lat;
				}
				return 0;
			}
		}
		public double Lng
		{
			get
			{
				if (!cityInfo.IsNull())
				{
					return cityInfo.Lng;
				}
				return 0;
			}
		}

		public string AdCode { get => cityInfo?.AdCode; }
		public string Name { get => cityInfo?.Name; }
	}
}
