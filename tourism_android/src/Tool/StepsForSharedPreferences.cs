/*
 * Keeps one day's step baselines in the text file FootPrint.Txt in the external cache directory,
 * as a single line "date|initial|subsequent". The constructor takes the current sensor count,
 * reads the stored line with GetContent, and fills Data from it. It then rewrites the file. A new
 * day, or a missing or unreadable file, resets both baselines to the current count. On the same
 * day the initial baseline is kept. When isScenic is true, the file's subsequent field becomes the
 * current count for the next run.
 */
using System;
using Java.Lang;
using Android.Hardware;
using Java.IO;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using System.Text;
using Android.Views;
using Android.Provider;
using NetCore;

namespace tourism_android.Tool
{
	public class StepsForSharedPreferences
	{
		Android.Content.Context ThisContext;

		private string FileNmae = "FootPrint.Txt";

		/// <summary>
		/// Snapshot of the stored baselines plus the current count. The two computed properties
		/// give step differences from it.
		/// </summary>
		public class TheyCount
		{
			public string DateTime { get; set; }
			public int InitialCount { get; set; }
			public int SubsequentCount { get; set; }
			public int ThisCount { get; set; }

			/// <summary>
			/// Steps since the subsequent baseline. For example, ThisCount 400 and SubsequentCount
			/// 250 give 150.
			/// </summary>
			public int DifferenceCount {
				get { return ThisCount - SubsequentCount; }
			}
			/// <summary>
			/// 统计景点止走走了多少步
			/// </summary>
			public int TotalInitialCount {
				// Steps since the day's first baseline. For example, ThisCount 400 and
				// InitialCount 100 give 300.
				get { return ThisCount - InitialCount; }
			}
		}
		public TheyCount Data { get; set; } = new TheyCount();

		/// <summary>
		/// 统计某一天走了多少步（类)
		/// </summary>
		/// <param name="context"></param>
		public StepsForSharedPreferences(Context context, bool isScenic, int InitialCount)
		{
            ThisScenic = isScenic;
            ThisContext = context;
			StepsForSharedPreferences_SensorChanged(InitialCount);
		}

        private bool ThisScenic = false;
        void StepsForSharedPreferences_SensorChanged(int count)
        {
            Data.ThisCount = count;//（记步活动/进入游览器进入的时间为0，到现在是多少步）
            TheyCount stored = GetContent();//获取步数信息
            var newContent = "";

            if (!stored.IsNull())
            {
                // Same-day test compares the stored date string with today in yyyy-MM-dd format.
                if (stored.DateTime == DateTime.Now.ToString("yyyy-MM-dd"))//相同一天
                {
                    // Both branches load the stored subsequent value into Data and differ only in
                    // what is written back. For example, stored 100|250 and count 400 give Data
                    // values 100/250/400. The scenic branch writes 100|400, while the other branch
                    // keeps 100|250.
                    if (ThisScenic)
                    {
                        Data.SubsequentCount = stored.SubsequentCount;
                        newContent = $"{DateTime.Now.ToString("yyyy-MM-dd")}|{stored.InitialCount}|{count}";//保存开始进入游览器的开始计数
                    }
                    else
                    {
                        Data.SubsequentCount = stored.SubsequentCount;
                        newContent = $"{DateTime.Now.ToString("yyyy-MM-dd")}|{stored.InitialCount}|{stored.SubsequentCount}";//记步活动保存之前的数据
                    }
                    Data.InitialCount = stored.InitialCount;
                    Data.DateTime = DateTime.Now.ToString("yyyy-MM-dd");
                }
                else//不同一天
                {
                    // A new day starts both baselines at the current count, so both differences
                    // read 0 until the count rises.
                    newContent = $"{DateTime.Now.ToString("yyyy-MM-dd")}|{count}|{count}";
                    Data.InitialCount = count;
                    Data.DateTime = DateTime.Now.ToString("yyyy-MM-dd");
                    Data.SubsequentCount = count;
                }
            }
            else
            {
                newContent = $"{DateTime.Now.ToString("yyyy-MM-dd")}|{count}|{count}";//进入游客的保存，记步活动
                Data.InitialCount = count;
                Data.DateTime = DateTime.Now.ToString("yyyy-MM-dd"); ;
                Data.SubsequentCount = count;
            }
            Java.IO.File file = new Java.IO.File(ThisContext.ExternalCacheDir, FileNmae);

            try
			{
				// The file is overwritten with the single new line. Any write failure is
				// swallowed, and Data keeps the values computed above.
				Java.IO.FileOutputStream outputStream = new Java.IO.FileOutputStream(file);
				byte[] bytes = System.Text.Encoding.Default.GetBytes(newContent);
				outputStream.Write(bytes);
				outputStream.Flush();
				outputStream.Close();
			}
            catch (System.Exception) { }
        }

        /// <summary>
        /// Returns null when the file does not exist or any read or parse step throws, for example
        /// a line with fewer than three '|' fields. Only the first line is read.
        /// </summary>
        private TheyCount GetContent()
        {
			Java.IO.File file = new Java.IO.File(ThisContext.ExternalCacheDir, FileNmae);
            try
            {
                if (!file.IsFile)//文件不存在
                    return null;

                using (System.IO.FileStream inputStream = new System.IO.FileStream(System.IO.Path.GetFullPath(file.AbsoluteFile.ToString()), System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite))
                {
                    var inputStreamReader = new Java.IO.InputStreamReader(inputStream);
                    using (var bufferedReader = new Java.IO.BufferedReader(inputStreamReader))
                    {
                        var content = bufferedReader.ReadLine();

                        return new TheyCount()
                        {
                            DateTime = content.Split('|')[0],
                            InitialCount = content.Split('|')[1].ToInt32(0),
                            SubsequentCount = content.Split('|')[2].ToInt32(0),
                        };
                    }
                }
            }
            catch (System.Exception)
            {
                return null;

            }
        }
    }
}
