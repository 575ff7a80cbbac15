/*
 * Drives the app end to end through a Phone whose Do takes text commands ("tap", "type", "page",
 * "wait", "back", "marker") and whose Screen prints the current views, fragments, toasts and map
 * markers as text. Store holds the data behind the app (users, sent texts, picture codes, spots,
 * heritage), so a test can read the right answer from it and check what the app changed. Each test
 * runs a short user path and asserts on Screen or Store after the steps that matter. The helpers
 * find views that carry neither text nor an id by their place in the printed list, search the view
 * tree by type, and set the location for one run.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Android.Views;
using Android.Widget;
using Com.Amap.Api.Maps;
using Xunit;

namespace Tourism.Tests
{
    /// <summary>
    /// Binding a phone number, the home, scenic spots, knowledge and intangible heritage, location and maps, driven
    /// as the launcher's user drives the app, with the rules and branches they rest on.
    /// </summary>
    public class BrowseJobTests
    {
        /// <summary>The number of the view printed <paramref name="offset"/> views after the first one whose line holds
        /// <paramref name="anchor"/>: for the views that show neither text nor an id.</summary>
        private static string Near(string screen, string anchor, int offset = 0)
        {
            // Only lines that open with a bracketed number are printed views, so an offset counts
            // views and skips fragment, toast and marker lines; with offset 2 and anchor
            // "#edit_phone" the result is the view printed two views after the phone field.
            var views = screen.Split('\n').Where(l => Regex.IsMatch(l, @"^\s*\[\d+\]")).ToList();
            // Group 1 is the number inside the first brackets of the chosen line, returned as text
            // to put into a "type" or "tap" command.
            return Regex.Match(views[views.FindIndex(l => l.Contains(anchor)) + offset], @"\[(\d+)\]").Groups[1].Value;
        }

        /// <summary>The first view of type T in the tree.</summary>
        private static T Find<T>(View view) where T : View =>
            view as T ?? (view is ViewGroup g ? Enumerable.Range(0, g.ChildCount).Select(i => Find<T>(g.GetChildAt(i))).FirstOrDefault(v => v != null) : null);

        /// <summary>
        /// The location is read from a process-wide environment variable, so it is set only for the
        /// length of run.
        /// </summary>
        private static void WithLocation(string location, Action run)
        {
            // The value is latitude, longitude, city name and area code, comma separated, as the
            // calls below give it.
            Environment.SetEnvironmentVariable("TOURISM_LOCATION", location);
            // The finally clears the variable even when run throws, so the tests that follow get
            // the default location again.
            try { run(); }
            finally { Environment.SetEnvironmentVariable("TOURISM_LOCATION", null); }
        }

        /// <summary>
        /// Each call makes a new user, known by this wx code, and brings them to the number-binding
        /// screen through two taps.
        /// </summary>
        private static Phone OnBindingPhone()
        {
            // The same wx code picks this user out of Store.Users once the number is bound.
            var phone = new Phone(wxCode: "wx-code-1002");
            phone.Do("tap \"我的\"");
            phone.Do("tap \"旅游护照\"");
            Assert.Contains("fragments: BindingPhone", phone.Screen);
            return phone;
        }

        [Fact]
        public void BindingAPhoneSendsTheTextCodeAndBindsTheNumber()
        {
            using var phone = OnBindingPhone();
            // Asking for a text code before a number is typed gives a toast and sends nothing.
            phone.Do("tap againText");
            Assert.Contains("toast: 请填写手机号!", phone.Screen);
            Assert.Empty(phone.Store.SentSms);

            phone.Do("type edit_phone 13812345678");
            // Once a full number is typed, the tips image next to the field switches to the
            // success drawable.
            var tips = Xamarin.Essentials.Platform.CurrentActivity.Window.DecorView.FindViewById<ImageView>(tourism_android.Resource.Id.tips);
            Assert.Equal(tourism_android.Resource.Drawable.successTwo, tips.Drawable.ResourceId);
            // The picture-code field is the second view after the phone field; Single also checks
            // that exactly one picture code is waiting.
            phone.Do($"type {Near(phone.Screen, "#edit_phone", 2)} {phone.Store.PictureCodes.Values.Single()}");
            phone.Do("tap againText");
            var sms = Assert.Single(phone.Store.SentSms);
            Assert.Equal("13812345678", sms.Phone);

            // The view just after the send button opens the can't-get-a-code screen, which
            // CloseLayout shuts again.
            phone.Do($"tap {Near(phone.Screen, "#againText", 1)}");
            Assert.Contains("fragments: CantGetCode", phone.Screen);
            phone.Do("tap CloseLayout");
            // The text-code field is the view just before the send button, and the submit button
            // is two views after it.
            phone.Do($"type {Near(phone.Screen, "#againText", -1)} {sms.Code}");
            phone.Do($"tap {Near(phone.Screen, "#againText", 2)}");
            Assert.Contains("fragments: Index (User_Home)", phone.Screen);
            // Binding writes the number to the user who started the flow and lands on the user
            // home.
            Assert.Equal("13812345678", phone.Store.Users.Single(u => u.WxCode == "wx-code-1002").Phone);
        }

        [Fact]
        public void ARefusedPictureCodeEndsTheCountdownAndNoTextIsResentWhileItRuns()
        {
            using var phone = OnBindingPhone();
            phone.Do("type edit_phone 13812345678");
            var pictureCode = Near(phone.Screen, "#edit_phone", 2);
            // The code typed is always different from the real one: "1111" when the real code is
            // "0000", otherwise "0000".
            phone.Do($"type {pictureCode} {(phone.Store.PictureCodes.Values.Single() == "0000" ? "1111" : "0000")}");
            phone.Do("tap againText");
            Assert.Contains("\"图片验证码错误\"", phone.Screen);
            Assert.Empty(phone.Store.SentSms);
            // After 2.5 seconds the countdown started by the refused send has ended and the button
            // reads as ready again.
            phone.Do("wait 2.5");
            Assert.Contains("#againText \"重新获取\"", phone.Screen);

            // The new picture's code is sent; a tap during the countdown sends nothing (a send would use the spent
            // picture code, be refused and pull a new picture).
            phone.Do($"type {pictureCode} {phone.Store.PictureCodes.Values.Single()}");
            phone.Do("tap againText");
            var sms = Assert.Single(phone.Store.SentSms);
            // A second tap while the button still shows the seconds left must leave the single
            // text that was sent.
            Assert.Contains("S后重新获取\"", phone.Screen);
            phone.Do("tap againText");
            Assert.Same(sms, Assert.Single(phone.Store.SentSms));
            // No picture code waits after the good send, so the second tap did not pull a new
            // picture either.
            Assert.Empty(phone.Store.PictureCodes);
        }

        [Fact]
        public void TheHomeShowsTheCityFromTheServerAndOpensItsHotSpots()
        {
            using var phone = new Phone();
            var home = phone.Screen;
            Assert.Contains("fragments: Index (Index_New_Page (Index_New_Page_Tips))", home);
            Assert.Contains("\"贵阳市\"", home);
            // The home shows the introduction of the city whose area code is 520100, read from
            // Store.
            Assert.Contains($"\"{phone.Store.Home.Cities.Single(c => c.AdCode == "520100").Introduce}\"", home);
            foreach (var spot in phone.Store.Scenice.Spots.Where(s => s.AdCode == "520100"))
                Assert.Contains($"\"{spot.Name}\"", home);
            Assert.Equal(3, Regex.Matches(home, "ImageView #num").Count); // the first three are ranked
            Assert.Contains("\"贵阳两日游\"", home); // the strategies of the first tip type

            phone.Do("tap \"甲秀楼\"");
            Assert.Contains("fragments: Scenice_Page_Detailscs", phone.Screen);
            Assert.Contains("\"南明河上的楼阁\"", phone.Screen);

            // Another city chosen on 景区 reloads the home: its banners take the old ones' place.
            phone.Do("back");
            phone.Do("tap \"景区\"");
            phone.Do("tap \"贵阳市\"");
            phone.Do("tap \"广东省\"");
            phone.Do("tap \"广州市\"");
            phone.Do("tap \"确定\"");
            phone.Do("tap \"发现\"");
            // A ViewPager keeps at most two pages as children here, so a count above Min(Count, 2)
            // would mean the old banners had stayed next to the new ones.
            var banners = Xamarin.Essentials.Platform.CurrentActivity.Window.DecorView.FindViewById<AndroidX.ViewPager.Widget.ViewPager>(tourism_android.Resource.Id.ultraView);
            Assert.Equal(Math.Min(banners.Adapter.Count, 2), banners.ChildCount);
        }

        [Fact]
        public void OutsideTheOpenProvinceTheHomeShowsThatCityAndRefusesItsGatedFeatures()
        {
            // The fix is in a district of Guangzhou (440104), and the home shows the city with
            // area code 440100.
            WithLocation("23.129,113.264,广州市,440104", () =>
            {
                using var phone = new Phone();
                Assert.Contains("\"广州市\"", phone.Screen);
                Assert.Contains($"\"{phone.Store.Home.Cities.Single(c => c.AdCode == "440100").Introduce}\"", phone.Screen);
                phone.Do($"tap {Near(phone.Screen, "#rvPushCardEntryList", -1)}"); // 快速打卡
                Assert.Contains("toast: 您当前所在城市暂不支持该功能，欢迎您到贵州使用！", phone.Screen);
                Assert.Contains("fragments: Index (Index_New_Page", phone.Screen);
            });
        }

        [Fact]
        public void BackOnTheHomeExitsOnlyWhenPressedTwiceWithinTwoSeconds()
        {
            using var phone = new Phone();
            var activity = Xamarin.Essentials.Platform.CurrentActivity;
            phone.Do("back");
            Assert.Contains("toast: 再按一次退出程序", phone.Screen);
            // After 2.2 seconds the first press has lapsed, so this press only shows the toast
            // again.
            phone.Do("wait 2.2");
            phone.Do("back");
            Assert.Contains("toast: 再按一次退出程序", phone.Screen);
            Assert.False(activity.IsFinishing);
            // This press is within two seconds of the one before, so the activity, taken before
            // the presses, is destroyed.
            phone.Do("back");
            Assert.True(activity.IsDestroyed);
        }

        [Fact]
        public void TheSpotsTabListsTheCitysSpotsOfATypeAndOpensOnesDetail()
        {
            using var phone = new Phone();
            phone.Do("tap \"景区\"");
            Assert.Contains("fragments: Index (Scenice (Scenice_Page))", phone.Screen);
            foreach (var spot in phone.Store.Scenice.Spots.Where(s => s.AdCode == "520100"))
                Assert.Equal(spot.TypeId == "type-1", phone.Screen.Contains($"\"{spot.Name}\""));

            phone.Do("tap \"贵州省博物馆\"");
            Assert.Contains("fragments: Scenice_Page_Detailscs", phone.Screen);
            var museum = phone.Store.Scenice.Spots.Single(s => s.SceniceId == "scenice-6");
            // The detail shows each of these fields, and the label of its two tabs, as a text of
            // its own.
            foreach (var shown in new[] { museum.Name, museum.Describe, museum.Address, museum.OpenTime, museum.Phone, "简介    |    交通" })
                Assert.Contains($"\"{shown}\"", phone.Screen);
        }

        [Fact]
        public void ATypeWithCategoriesGetsATabPerCategoryListingOnlyItsSpots()
        {
            using var phone = new Phone();
            phone.Do("tap \"景区\"");
            phone.Do("page viewPager 1"); // 公园: 城市公园, 森林公园
            Assert.Contains("Scenice (Scenice_Scend_Tab_Page (Scenice_Page))", phone.Screen);
            Assert.Contains("\"观山湖公园\"", phone.Screen);
            Assert.DoesNotContain("\"黔灵山公园\"", phone.Screen);
            phone.Do("page Scenice_Scend_Tabs_View_Page_Layout 1");
            Assert.Contains("\"黔灵山公园\"", phone.Screen);
            Assert.DoesNotContain("\"观山湖公园\"", phone.Screen);
        }

        [Fact]
        public void KnowledgeListsTheCitysItemsByTypeAndHeritageOpensItsDetail()
        {
            using var phone = new Phone();
            phone.Do($"tap {Near(phone.Screen, "#rvPushCardEntryList", -4)}"); // 地方文化科普
            Assert.Contains("fragments: Knowledge (Knowledge_Page)", phone.Screen);
            Assert.Contains("\"贵阳市\"", phone.Screen);
            // 热门推荐 first: the city's knowledge, most collected first; then a page per type.
            Assert.InRange(phone.Screen.IndexOf("\"肠旺面\""), 0, phone.Screen.IndexOf("\"苗年\""));
            phone.Do("page viewPager 1");
            Assert.Contains("\"苗年\"", phone.Screen);
            Assert.DoesNotContain("\"肠旺面\"", phone.Screen);

            phone.Do("back");
            phone.Do($"tap {Near(phone.Screen, "#rvPushCardEntryList", -3)}"); // 非遗文化
            Assert.Contains("fragments: New_Intangible (New_Intangible_Page)", phone.Screen);
            phone.Do("tap \"苗族蜡染技艺\"");
            Assert.Contains("fragments: New_Intangible_Details", phone.Screen);
            // Heritage items sit inside groups, so the lookup flattens the groups before finding
            // the one tapped.
            var batik = phone.Store.Scenice.Heritage.SelectMany(h => h.Items).Single(i => i.IntangibleTitle == "苗族蜡染技艺");
            Assert.Contains($"\"{batik.IntangibleLeve}\"", phone.Screen);
            Assert.Contains($"\"{batik.Inheritance}\"", phone.Screen);
        }

        [Fact]
        public void TheLocationFixReachesTheSpotListAndTheGuideMapShowsTheServersPlaces()
        {
            using var phone = new Phone();
            phone.Do("tap \"景区\"");
            Assert.Contains("\"贵州省博物馆\"", phone.Screen);
            Assert.Contains("#Welletec_scenice_km \"660m\"", phone.Screen); // measured from the fix
            Assert.Contains("#Welletec_scenice_km \"11.9km\"", phone.Screen);

            phone.Do("tap \"贵州省博物馆\"");
            // Tapping the address on the detail opens the map of the spot.
            phone.Do("tap \"贵阳市观山湖区林城东路\""); // the map
            Assert.Contains("fragments: Explore_Map", phone.Screen);
            phone.Do("back"); // the introduction
            phone.Do("tap \"导览\"");
            phone.Do("tap \"展厅\"");
            var places = phone.Store.Scenice.Spots.Single(s => s.SceniceId == "scenice-6").Features[0].Places;
            // One marker is drawn per place of the first feature, in Store order, each labelled
            // with its FeaMapId.
            Assert.Equal(places.Select(p => $"marker {places.IndexOf(p)} \"{p.FeaMapId}\""), Regex.Matches(phone.Screen, "marker \\d+ \".*\"").Select(m => m.Value));

            phone.Do("marker 1");
            // The map is taken from the first TextureMapView found in the current activity's view
            // tree.
            var map = Find<TextureMapView>(Xamarin.Essentials.Platform.CurrentActivity.Window.DecorView).Map;
            var marker = map.MapScreenMarkers[1];
            Assert.True(marker.IsInfoWindowShown);
            var window = map.InfoWindowAdapter.GetInfoWindow(marker);
            Assert.Equal(places[1].Title, window.FindViewById<TextView>(tourism_android.Resource.Id.Map_IW_Title).Text);
            // The info window gives the distance from the fix in metres.
            Assert.Matches("^距离[0-9.]+m$", window.FindViewById<TextView>(tourism_android.Resource.Id.Map_IW_DistanceFrom).Text);
        }

        [Fact]
        public void TheTargetMapChecksInOnlyWithinAHundredMetres()
        {
            using var phone = new Phone();
            phone.Do("tap \"贵州省博物馆\"");
            phone.Do("tap \"打卡\"");
            Assert.Contains("fragments: Push_Card_TargetMap", phone.Screen);
            Assert.Contains("marker 0", phone.Screen);
            phone.Do("tap \"我要去\""); // 660 m away: navigate, with no map app installed
            Assert.Contains("toast: 请先安装高德或百度地图", phone.Screen);
            Assert.Contains("fragments: Push_Card_TargetMap", phone.Screen);
            phone.Do("back");

            // With a fix within a hundred metres of the spot, check-in goes on to the release
            // screen in place of navigation.
            WithLocation("26.6561,106.6426,贵阳市,520115", () =>
            {
                phone.Do("tap \"打卡\"");
                phone.Do("tap \"立即打卡\"");
                Assert.Contains("fragments: Push_Card_Release", phone.Screen);
            });
        }

        [Fact]
        public void TheStrategyStopsMapKeepsOneMarkerPerStop()
        {
            using var phone = new Phone();
            phone.Do("tap \"攻略\"");
            phone.Do("tap \"贵阳两日游\"");
            phone.Do($"tap {Near(phone.Screen, "#magic_indicator", -1)}"); // the map
            Assert.Contains("fragments: Strategy_Index_Map", phone.Screen);
            Assert.Equal(new[] { "marker 0 \"1-贵阳市\"", "marker 1 \"2-贵阳市\"" }, Regex.Matches(phone.Screen, "marker \\d+ \".*\"").Select(m => m.Value)); // a city a day, each its own
            phone.Do("tap Strategy_PageView_Map");
            Assert.Contains("fragments: Strategy_Index_Map_Details", phone.Screen);
            // The details map marks the stops by their ids, the second being scenice-8.
            Assert.Contains("marker 1 \"scenice-8\"", phone.Screen);
            phone.Do("marker 1");
            phone.Do("marker 0");
            // Tapping markers 1 and then 0 leaves the same three markers, in the same order, with
            // no duplicate added.
            Assert.Equal(new[] { "marker 0 \"scenice-6\"", "marker 1 \"scenice-8\"", "marker 2 \"hotel-2\"" }, Regex.Matches(phone.Screen, "marker \\d+ \".*\"").Select(m => m.Value));
        }
    }
}
