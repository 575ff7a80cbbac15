// Stand-in for the tourism web server's map calls (Scenice/SceniceSelect, SceniceMap/Index, Public/CreateTipsTrack):
// the spots around the user, nearest or most checked-in first; a spot's map page (whether the user is inside it);
// a footprint track started in a spot, kept in the Store.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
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
                    int CheckIns(string id) => store.Profile.Footprints.Count(f => f.PointId == id);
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
            api.MapPost("/SceniceMap/Index", (InputIndexModel model, HttpRequest request) =>
            {
                UserOf(store, request);
                lock (store)
                {
                    var s = data.Spots.FirstOrDefault(x => x.SceniceId == model.SceniceId) ?? throw new ReplyException(404, "景区不存在");
                    return Reply(new OutputIndexForSceniceMap
                    {
                        SceniceName = s.Name, Lat = s.Lat, Lng = s.Lng, PointArray = new List<LatLngInfo>(),
                        IsBool = Km(model.Lat, model.Lng, s.Lat, s.Lng) <= SpotRadius
                    });
                }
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
