/*
 * Response for the home screen of a located city. It carries the weather, city name, intro and
 * background image, and long counts of pictures and videos. It also holds lists of CityLabel
 * impressions, nearby collections, nearby points, knowledge cards and strategies.
 * NearbyCollectionInfo, declared below, pairs one collection id with its image.
 */
using System;
using System.Collections.Generic;
using NetCore;

namespace Tourism.STD.Models.Phone.Index
{
    public class OutputForIndexModel
    {
        public string Weather { get; set; }
        public string CityName { get; set; }
        public string CityIntroduce { get; set; }

        public TempFileInfo CityBgImage { get; set; }

        public long CityPicturesNum { get; set; }

        public long CityVideoNum { get; set; }

        public List<CityLabel> CityImpression { get; set; }
        public List<NearbyCollectionInfo> NearbyCollectionList { get; set; }

        public List<NearbyPointInfo> NearbyPointList { get; set; }
        /// <summary>
        /// Marked Obsolete, so any code that reads or sets it gets a build warning; nothing else in
        /// this class depends on it.
        /// </summary>
        [Obsolete("该属性不确定使用")]
        public List<string> ActivityList { get; set; }
        public List<AppKnowledgeInfo> TourismKnowledgeList { get; set; }
        public List<StrategyInfo> StrategyList { get; set; }

        /// <summary>
        /// 客户端id
        /// </summary>
        public string Clid { get; set; }
    }

    public class NearbyCollectionInfo
    {
        public string CollectionID { get; set; }
        public TempFileInfo CollectionImage { get; set; }
    }
}
