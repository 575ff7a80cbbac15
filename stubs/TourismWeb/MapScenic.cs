// Stand-in for the tourism web server's map calls (Scenice/SceniceSelect, SceniceMap/Index, SceniceMap/PullFeature,
// FeatureMapList and FeatureMapDetails, Public/CreateTipsTrack): the spots around the user, nearest or most checked-in
// first; a spot's map page (whether the user is inside it, its exploration task points); a spot's guide (its features,
// each with its places on the map); a footprint track started in a spot, kept in the Store.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Routing;
using NetCore;
using Tourism.STD;
using Tourism.STD.Models.Phone.Common;
using Tourism.STD.Models.Phone.Public;
using Tourism.STD.Models.Phone.Scenice;
using Tourism.STD.Models.Phone.SceniceMap;

namespace TourismWeb
{
    /// <summary>A footprint track a user started in a spot.</summary>
    public class Track
    {
        public string TrackId { get; set; }
        public string UnionId { get; set; }
        public string SceniceId { get; set; }
        public decimal Lat { get; set; }
        public decimal Lng { get; set; }
        public DateTime Time { get; set; }
    }

    /// <summary>A feature of a spot's guide (gates, sights, toilets, …): its icon and its places on the map.</summary>
    public class GuideFeature
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public TempFileInfo Icon { get; set; }
        public List<GuidePlace> Places { get; set; } = new List<GuidePlace>();
    }

    /// <summary>A place of a guide feature, shown as a marker with its title and picture.</summary>
    public class GuidePlace
    {
        public string FeaMapId { get; set; }
        public string Title { get; set; }
        public TempFileInfo HeaderImage { get; set; }
        public decimal Lat { get; set; }
        public decimal Lng { get; set; }
    }

    public partial class Store
    {
        public List<Track> Tracks { get; set; } = new List<Track>();
    }

    public static partial class Server
    {
        /// <summary>The distance in km within which the user is inside a spot.</summary>
        private const double SpotRadius = 3;

        private static void MapMapScenic(RouteGroupBuilder api, Store store)
        {
            var data = store.Scenice;
            // Type 1 nearest first, else the spots with the most check-ins first.
            api.MapPost("/Scenice/SceniceSelect", (InputSceniceSelectModel model, HttpRequest request) =>
            {
                var user = UserOf(store, request);
                lock (store)
                {
                    int CheckIns(string id) => CardsAt(store, data.Spots.First(s => s.SceniceId == id)).Count;
                    var spots = model.Type == 1 ? data.Spots.OrderBy(s => Km(model.Lat, model.Lng, s.Lat, s.Lng)) : data.Spots.OrderByDescending(s => CheckIns(s.SceniceId));
                    return Reply(new OutputSceniceSelectModel
                    {
                        PunchCardNum = store.Profile.Footprints.Count(f => f.UnionId == user.UnionId),
                        SceniceData = spots.Select(s => new SceniceSelectInfo
                        {
                            SceniceId = s.SceniceId, SceniceName = s.Name, Scenicelabel = s.Label, SceniceImage = s.Image, SceniceType = s.TypeId,
                            Distance = $"{Km(model.Lat, model.Lng, s.Lat, s.Lng):0.0}km", Lat = s.Lat, Lng = s.Lng, IsPunchCard = CheckIns(s.SceniceId) > 0,
                            IsCollection = store.Marks.Contains($"{user.UnionId}|collect0|{s.SceniceId}")
                        }).ToList()
                    });
                }
            });
            Spot SpotOf(string id) => data.Spots.FirstOrDefault(x => x.SceniceId == id) ?? throw new ReplyException(404, "景区不存在");
            // PointArray: the task points of the spot's explorations.
            api.MapPost("/SceniceMap/Index", (InputIndexModel model, HttpRequest request) =>
            {
                UserOf(store, request);
                lock (store)
                {
                    var s = SpotOf(model.SceniceId);
                    return Reply(new OutputIndexForSceniceMap
                    {
                        SceniceName = s.Name, Lat = s.Lat, Lng = s.Lng, IsBool = Km(model.Lat, model.Lng, s.Lat, s.Lng) <= SpotRadius,
                        PointArray = store.Explorations.Where(e => e.SceniceId == s.SceniceId).SelectMany(e => e.Tasks)
                            .Select(t => new LatLngInfo { Lat = t.Lat, Lng = t.Lng, TaskId = t.TaskId }).ToList()
                    });
                }
            });
            // The guide: the spot's features, one feature's places, one place (by its FeaMapId, which the app sends as title).
            api.MapPost("/SceniceMap/PullFeature", ([FromQuery] string sceniceId, HttpRequest request) =>
            {
                UserOf(store, request);
                return ReplyList(SpotOf(sceniceId).Features.Select(f => new FeatureInfo { Id = f.Id, Name = f.Name, Icon = f.Icon }).ToList());
            });
            api.MapPost("/SceniceMap/FeatureMapList", (InputFeatureMapModel model, HttpRequest request) =>
            {
                UserOf(store, request);
                var s = SpotOf(model.SceniceId);
                var f = s.Features.FirstOrDefault(x => x.Id == model.FeatureId) ?? throw new ReplyException(404, "导览不存在");
                return Reply(new FeatureDetailsInfo
                {
                    Id = f.Id, Name = f.Name, Icon = f.Icon,
                    FeatureLatlngList = f.Places.Select(p => new FeatureLatlngInfo { Lat = p.Lat, Lng = p.Lng, FeaMapId = p.FeaMapId, SaId = s.SceniceId }).ToList()
                });
            });
            api.MapPost("/SceniceMap/FeatureMapDetails", ([FromQuery] string title, [FromQuery] string sceniceId, HttpRequest request) =>
            {
                UserOf(store, request);
                var p = SpotOf(sceniceId).Features.SelectMany(f => f.Places).FirstOrDefault(x => x.FeaMapId == title) ?? throw new ReplyException(404, "导览不存在");
                return Reply(new FeatureMapDetailsInfo { Lat = p.Lat, Lng = p.Lng, Title = p.Title, HeaderImage = p.HeaderImage });
            });
            api.MapPost("/Public/CreateTipsTrack", (InputCreateTipsTrackModel model, HttpRequest request) =>
            {
                var user = UserOf(store, request);
                lock (store)
                {
                    var track = new Track { TrackId = Guid.NewGuid().ToString("N"), UnionId = user.UnionId, SceniceId = model.sceniceId, Lat = model.lat, Lng = model.lng, Time = DateTime.Now };
                    store.Tracks.Add(track);
                    return Reply(new TipsTrackInfoForPublic { TipsTrack = track.TrackId });
                }
            });
        }
    }
}
