/*
 * One timeline entry. Date, time, title, location, content and link are all plain strings, and no
 * format is enforced on any of them.
 */
using NetCore;

namespace Tourism.STD.Models.SmallApp.Map
{
    public class RecordItem
    {
        public string Date { get; set; }
        
        public string Time { get; set; }
        
        /// <summary>
        ///增加标题
        /// </summary>
        public string Title { get; set; }

        public string Location { get; set; }

        public string Content { get; set; }

        public string Url { get; set; }
    }
}
