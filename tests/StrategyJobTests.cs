using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tourism.Tests
{
    /// <summary>
    /// Browsing strategies, making a strategy, comments and reports, and sharing, driven as the
    /// launcher's user drives the app from the 攻略 tab.
    /// </summary>
    public class StrategyJobTests
    {
        /// <summary>The number of the view shown with that text (for the views that the launcher's text lookup would miss).</summary>
        private static int Number(Phone phone, string text) =>
            int.Parse(Regex.Match(phone.Screen, $@"\[(\d+)\][^\n]*""{Regex.Escape(text)}""").Groups[1].Value);

        private static Phone OnTheStrategies()
        {
            var phone = new Phone();
            phone.Do("tap \"攻略\"");
            return phone;
        }

        [Fact]
        public void StrategiesAreListedSortedScreenedAndOpen()
        {
            using var phone = OnTheStrategies();
            Assert.Contains("Strategy_Index_Page", phone.Screen);
            Assert.True(phone.Screen.IndexOf("\"贵阳两日游\"") < phone.Screen.IndexOf("\"白云山一日游\""));

            lock (phone.Store)
            {
                phone.Store.Marks.Add("union-1002|collect3|tips-1");
                phone.Store.Marks.Add("union-1003|collect3|tips-1");
            }
            phone.Do("tap \"综合排序\"");
            phone.Do("tap \"收藏最多\"");
            Assert.True(phone.Screen.IndexOf("\"白云山一日游\"") < phone.Screen.IndexOf("\"贵阳两日游\""));

            // 亲子 (the first theme) is chosen when the panel opens; with 美食 and 2 days only the two-day trip is left.
            phone.Do("tap \"筛选\"");
            phone.Do("tap \"美食\"");
            phone.Do("tap \"2天\"");
            phone.Do("tap \"确定\"");
            Assert.DoesNotContain("白云山一日游", phone.Screen);

            phone.Do("tap \"贵阳两日游\"");
            Assert.Contains("fragments: Strategy_Details_Page (Strategy_Details_ViewPage)", phone.Screen);
            Assert.Contains("\"D1\"", phone.Screen);
            Assert.Contains("\"D2\"", phone.Screen);
            phone.Do("tap 15"); // the map icon
            Assert.Contains("fragments: Strategy_Index_Map", phone.Screen);
            Assert.Contains("marker 0 \"1-贵阳市\"", phone.Screen);

            // Day 2's food stop lists the city's other food place, and no sight.
            phone.Do("back");
            phone.Do("page viewPager 2");
            phone.Do($"tap {Number(phone, "附近的美食")}");
            Assert.Contains("fragments: Strategy_Toursim_Scenice_Details", phone.Screen);
            Assert.Contains("\"青云市集\"", phone.Screen);
            Assert.DoesNotContain("甲秀楼", phone.Screen);
        }

        /// <summary>
        /// The screening panel's reset stores "all themes" and no day or budget, so the whole list comes back; tapping
        /// the only chosen theme keeps it chosen.
        /// </summary>
        [Fact]
        public void ScreeningResetBringsBackEveryStrategy()
        {
            using var phone = OnTheStrategies();
            phone.Do("tap \"筛选\"");
            phone.Do("tap \"亲子\"");
            phone.Do("tap \"确定\"");
            Assert.DoesNotContain("白云山一日游", phone.Screen);
            Assert.DoesNotContain("贵阳两日游", phone.Screen);

            phone.Do("tap \"筛选\"");
            phone.Do("tap \"重置\"");
            Assert.Contains("\"白云山一日游\"", phone.Screen);
            Assert.Contains("\"贵阳两日游\"", phone.Screen);
        }

        [Fact]
        public void AStrategyMadeWithTwoDaysIsReleasedListedAndHeld()
        {
            var cover = Path.Combine(Path.GetTempPath(), "cover-" + Guid.NewGuid().ToString("N") + ".png");
            File.WriteAllBytes(cover, Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAgAAAAICAIAAABLbSncAAAAEklEQVR4nGP4z8CAFWEXHbQSACj/P8Fu7N9hAAAAAElFTkSuQmCC"));
            using var phone = OnTheStrategies();
            phone.Do("tap 19"); // the make-a-strategy icon
            Assert.Contains("fragments: Making_Tips_Index_Add", phone.Screen);
            phone.Do("tap \"下一步\"");
            Assert.Contains("toast: 请先设置你的攻略标题", phone.Screen);
            Assert.Equal(2, phone.Store.Tips.Strategies.Count);

            phone.Do("type 5 两日游");
            phone.Do("tap 6"); // the theme
            phone.Do("tap \"亲子\"");
            phone.Do("tap \"确定\"");
            phone.Do("type 8 2");
            phone.Do("tap make_tips_image");
            phone.Do("tap 18"); // the album
            phone.Do("result ok " + cover);
            phone.Do("result ok");
            phone.Do("tap \"下一步\"");
            Assert.Contains("fragments: Making_Tips_Trip", phone.Screen);

            phone.Do("tap tips_edit");
            phone.Do("tap \"景点\"");
            phone.Do("tap 52"); // 黔灵山公园, ticked and after a refresh unticked
            phone.Do("refresh 37");
            phone.Do("tap 52");
            phone.Do("tap selectView");
            phone.Do("tap \"添加\"");
            Assert.Contains("\"贵州省博物馆\"", phone.Screen);
            // Next on the last day adds a day; back a day and next again only moves to it.
            phone.Do("tap 8"); // next
            phone.Do("tap 6"); // last
            phone.Do("tap 8");
            phone.Do("tap \"完成\"");
            phone.Do("tap \"发布\"");
            Assert.Contains("CreateStrategy_ReleaseSuc", phone.Screen);
            phone.Do("tap 2"); // close: to 我的攻略
            Assert.Contains("fragments: MyStrategy_Index (MyStrategy_Index_Release)", phone.Screen);
            Assert.Matches("\"两日游\"\\s+\\S+ \\S+ \"亲子\"\\s+\\S+ \\S+ \"已发布\"", phone.Screen);

            var made = phone.Store.Tips.Strategies.Single(s => s.Info.TipName == "两日游");
            Assert.True(made.Released);
            Assert.Equal(new[] { "theme-1" }, made.Info.SelectThemeList);
            Assert.Equal(2, made.Info.NumberOfPeople);
            Assert.False(string.IsNullOrEmpty(made.Info.HeadImage.ServerFileName));
            Assert.Equal(2, made.Track.InputCreateTipsForTrackModelList.Count);
            Assert.Equal("贵州省博物馆", Assert.Single(made.Track.InputCreateTipsForTrackModelList[0].CreateTrackList).Title);
            File.Delete(cover);
        }

        [Fact]
        public void ASearchThatFindsNoPlaceListsNone()
        {
            var cover = Path.Combine(Path.GetTempPath(), "cover-" + Guid.NewGuid().ToString("N") + ".png");
            File.WriteAllBytes(cover, Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAgAAAAICAIAAABLbSncAAAAEklEQVR4nGP4z8CAFWEXHbQSACj/P8Fu7N9hAAAAAElFTkSuQmCC"));
            using var phone = OnTheStrategies();
            phone.Do("tap 19"); // the make-a-strategy icon
            phone.Do("type 5 两日游");
            phone.Do("tap 6"); // the theme
            phone.Do("tap \"亲子\"");
            phone.Do("tap \"确定\"");
            phone.Do("type 8 2");
            phone.Do("tap make_tips_image");
            phone.Do("tap 18"); // the album
            phone.Do("result ok " + cover);
            phone.Do("result ok");
            phone.Do("tap \"下一步\"");
            phone.Do("tap tips_edit");
            phone.Do("tap \"景点\"");
            phone.Do("tap 24"); // the search
            phone.Do("type search_src_text 甲秀");
            Assert.Contains("\"甲秀楼\"", phone.Screen[phone.Screen.IndexOf("#multipleTypeRecyclerView")..]);
            phone.Do("type search_src_text 没有这个地方");
            Assert.DoesNotContain("\"甲秀楼\"", phone.Screen[phone.Screen.IndexOf("#multipleTypeRecyclerView")..]);
            File.Delete(cover);
        }

        [Fact]
        public void ACommentIsPostedListedAndReported()
        {
            using var phone = OnTheStrategies();
            phone.Do("tap \"贵阳两日游\"");
            phone.Do("tap commentTextView");
            Assert.Contains("Discuss", phone.Screen);
            phone.Do("type inputView 这条攻略很好");
            phone.Do("tap \"发送\"");
            Assert.Contains("#comment \"2\"", phone.Screen); // the seed's comment and this one
            var comment = phone.Store.Comments.Single(c => c.Content == "这条攻略很好");
            Assert.Equal(("tips-2", "union-1001"), (comment.DataId, comment.UnionId));

            phone.Do("tap commentTextView");
            Assert.Contains("\"这条攻略很好\"", phone.Screen);
            phone.Do($"long {Number(phone, "收藏了，周末就去！")}");
            phone.Do("tap \"举报\"");
            Assert.Contains("ReportDialog", phone.Screen);
            phone.Do("tap \"提交\"");
            Assert.Contains("toast: 请您选择一个举报理由", phone.Screen);
            Assert.Empty(phone.Store.Reports);
            phone.Do("tap \"人身攻击\"");
            phone.Do("tap \"提交\"");
            Assert.Contains("toast: 已收到您的举报信息", phone.Screen);
            var report = Assert.Single(phone.Store.Reports);
            Assert.Equal(("comment-1", "reason-3"), (report.ReportId, report.ReasonId));
        }

        [Fact]
        public void AStrategyAndItsCardAreSharedToWeChat()
        {
            using var phone = OnTheStrategies();
            phone.Do("tap \"贵阳两日游\"");
            phone.Do("tap 9"); // more
            Assert.Contains("Sharing", phone.Screen);
            phone.Do("tap \"微信好友\"");
            Assert.Contains("shared to WeChat: ", phone.Screen);

            phone.Do("tap 9");
            phone.Do("tap \"生成卡片\"");
            Assert.Contains("Share_Input_Text", phone.Screen);
            phone.Do("type reply_input 一起去贵阳");
            phone.Do("tap \"生成卡片\"");
            Assert.Contains("fragments: Push_Card_Share", phone.Screen);
            var card = Assert.Single(phone.Store.ShareCards);
            Assert.Equal(("tips-2", "一起去贵阳"), (card.DataId, card.Text));
            phone.Do("tap \"分享\"");
            phone.Do("tap \"微信好友\"");
            Assert.Contains("shared to WeChat: ", phone.Screen);
        }

        /// <summary>
        /// The share sheet offers 删除 only on one's own strategy (its argument's key says whose it is); deleting takes the
        /// strategy off the server and leaves its details.
        /// </summary>
        [Fact]
        public void OnlyOnesOwnStrategyCanBeDeletedFromTheShareSheet()
        {
            using var phone = OnTheStrategies();
            phone.Do("tap \"白云山一日游\"");
            phone.Do("tap 9");
            Assert.Contains("\"举报\"", phone.Screen);
            Assert.DoesNotContain("\"删除\"", phone.Screen);
            phone.Do("back");

            phone.Do("tap \"贵阳两日游\"");
            phone.Do("tap 9");
            phone.Do("tap \"删除\"");
            Assert.Contains("toast: 删除成功", phone.Screen);
            Assert.DoesNotContain(phone.Store.Tips.Strategies, s => s.TipsId == "tips-2");
            Assert.Contains("Strategy_Index_Page", phone.Screen);

            phone.Do("tap \"贵阳两日游\""); // still listed: its details fail, and more and 关注 do nothing
            Assert.Contains("\"攻略不存在\"", phone.Screen);
            phone.Do("wait 3");
            phone.Do("tap 9");
            phone.Do("tap \"关注\"");
            Assert.Contains("fragments: Strategy_Details_Page", phone.Screen);
        }

        /// <summary>
        /// The nearby map's locate icon waits for a fix with an area code; leaving the map before one comes leaves
        /// nothing waiting, so the fix that comes later finds the strategy's details still standing.
        /// </summary>
        [Fact]
        public void AFixAfterLeavingTheNearbyMapLeavesTheDetailsStanding()
        {
            var before = Environment.GetEnvironmentVariable("TOURISM_LOCATION");
            Environment.SetEnvironmentVariable("TOURISM_LOCATION", "26.6561,106.6424");
            try
            {
                using var phone = OnTheStrategies();
                phone.Do("tap \"贵阳两日游\"");
                phone.Do("page viewPager 2");
                phone.Do($"tap {Number(phone, "附近的美食")}");
                Assert.Contains("fragments: Strategy_Toursim_Scenice_Details", phone.Screen);
                phone.Do("tap 6"); // the locate icon
                phone.Do("back");
                Environment.SetEnvironmentVariable("TOURISM_LOCATION", "26.6561,106.6424,贵阳市,520115");
                phone.Do("wait 5");
                Assert.Contains("fragments: Strategy_Details_Page (Strategy_Details_ViewPage)", phone.Screen);
            }
            finally
            {
                Environment.SetEnvironmentVariable("TOURISM_LOCATION", before);
            }
        }
    }
}
