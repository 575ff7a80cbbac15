/*
 * Egg creation input: position, push targets, trigger radius, content, retention, push form, open
 * conditions, attribute, address, title and time fields.
 */
using NetCore;
using System;
using System.Collections.Generic;

namespace Tourism.STD.Models.Phone.Eggs
{
    public class InputEggsModel
    {
        public string Tid { get; set; }

        public string AdCode { get; set; }

        public decimal Lat { get; set; }

        public decimal Lng { get; set; }

        /// <summary>
        /// Starts as an empty list, so it reads non-null unless a caller assigns null.
        /// </summary>
        public List<string> PushForUidList { get; set; } = new List<string>();

        public int RadiusForTrigger { get; set; }

        public int EggsType { get; set; }

        public TempFileInfo Image { get; set; }

        public string Text { get; set; }

        public int RetentionPeriod { get; set; }

        public int PushForm { get; set; }

        public int OpenConditions { get; set; }

        public int Attribute { get; set; }

        public string Address { get; set; }

        public string Title { get; set; }

        public string Opentext { get; set; } = "";


        /// <summary>
        /// Each DateTime default is DateTime.Now, taken in local time when the object is
        /// constructed, so a time left unset equals the creation time.
        /// </summary>
        public DateTime OpenBeginTime { get; set; } = DateTime.Now;


        public DateTime OpenEndTime { get; set; } = DateTime.Now;


        public DateTime RetentionDeadline { get; set; } = DateTime.Now;
    }
}
