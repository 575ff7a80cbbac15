/*
 * One page of feature-area rows, returned with its PageInfo and a Clid value alongside the list.
 */
using NetCore;
using System.Collections.Generic;

namespace Tourism.STD.Models.Features
{
    public class TableOutputFeaturesInfoModel
    {
        public PageInfo PageInfo { get; set; }

        public List<TableOutputFeaturesInfoForScenicAreaItem> TableOutputFeaturesInfoForScenicAreaItems { get; set; }

        public string Clid { get; set; }
    }
}
