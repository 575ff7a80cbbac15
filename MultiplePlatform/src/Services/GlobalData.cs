/*
 * Keeps one replaceable GlobalDataInfo snapshot and raises Notify each time it is swapped. The
 * read-only properties forward to the snapshot and return null while none is set, or 0 for
 * SortingId.
 */
using System;
using System.Collections.Generic;
using MultiplePlatform.Entity;
using MultiplePlatform.Tool;

namespace MultiplePlatform.Services
{
	public class GlobalDataInfo
	{
		/// <summary>
		/// 足迹Id
		/// </summary>
		public string FootprintId { get; set; }
		/// <summary>
		/// 排序类型
		/// </summary>
		public int SortingId { get; set; }
		/// <summary>
		/// 旅行主题Id
		/// </summary>
		public List<string> TravelThemeId { get; set; }
		/// <summary>
		/// 天数选择Id
		/// </summary>
		public string TravelDayId { get; set; }
		/// <summary>
		/// 花费预算选择Id
		/// </summary>
		public string TravelMoneyId { get; set; }
	}

	public class GlobalData
	{
		private GlobalDataInfo globalInfo;
		public GlobalDataInfo GlobalInfo
		{
			get
			{
				return globalInfo;
			}
			set
			{
				globalInfo = value;
				// Only replacing the snapshot notifies. Editing a field of the held object raises
				// nothing, and neither does adding to TravelThemeId.
				Notify?.Invoke(this, new EventArgs());
			}
		}
		public string FootprintId => globalInfo?.FootprintId;
		public int SortingId
		{
			get
			{
				if (!globalInfo.IsNull())
				{
					return globalInfo.SortingId;
				}
				return 0;
			}
		}
		/// <summary>
		/// This returns the snapshot's own list. A caller that modifies it changes the shared state
		/// without any Notify being raised.
		/// </summary>
		public List<string> TravelThemeId => globalInfo?.TravelThemeId;
		public string TravelDayId => globalInfo?.TravelDayId;
		public string TravelMoneyId => globalInfo?.TravelMoneyId;

		public event EventHandler Notify;
	}
}
