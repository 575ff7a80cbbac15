/*
 * One explore package's task state within a scenic area: its unlock flag, prompt, title and icon,
 * plus the point texts.
 */
using NetCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Tourism.STD.Models.SmallApp.Index
{
    public class ExploreFoTaskDetails
    { 
        public string ScenicSpotId { get; set; }
        public string ExploreId { get; set; }
        public bool IsUnlock { get; set; }
        public string ExplorePrompt { get; set; }
        public string ExploreTitle { get; set; }
        public TempFileInfo ExploreIcoUrl { get; set; }

        /// <summary>
        /// Each entry pairs a point Id with its text. Nothing requires this list, so it may arrive
        /// null.
        /// </summary>
        public List<PromptForTaskPointItem> PointList {get;set;}

    }
}
