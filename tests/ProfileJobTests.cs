using System;
using System.IO;
using System.Linq;
using AndroidX.Fragment.App;
using tourism_android.View;
using Xunit;

namespace Tourism.Tests
{
    /// <summary>
    /// Search, the profile, settings with help, feedback and sign-out, and
    /// the background services; each driven from the start as the launcher's user drives the app.
    /// </summary>
    public class ProfileJobTests
    {
        // Views with neither text nor id: the settings icon on 我的 and the search icon of 我的关注; SystemSetting's cache
        // and version rows show only the size and the version.
        const string SettingsIcon = "tap 12", PersonalRow = "tap \"个人资料\"", CacheRow = "tap 5", PermissionsRow = "tap \"权限设置\"",
            VersionRow = "tap 7", SignOutRow = "tap \"退出当前账号\"", SearchUsersIcon = "tap 6", SubmitFeedback = "tap \"提交\"";

        [Fact]
        public void SearchFindsASpotAndAUserTheServerHolds()
        {
            using var phone = new Phone();
            phone.Do("tap \"景区\"");
            Assert.Contains("fragments: Search", phone.Do("tap btnSearch"));
            phone.Do("type search_src_text 贵州");
            Assert.Contains("\"贵州省博物馆\"", phone.Screen);
            phone.Do("tap \"贵州省博物馆\"");
            Assert.Contains("fragments: Scenice_Page_Detailscs", phone.Screen);
            Assert.Contains("\"贵阳市观山湖区林城东路\"", phone.Screen);

            phone.Do("back");
            phone.Do("back");
            phone.Do("tap \"我的\"");
            phone.Do("tap attention");
            Assert.Contains("fragments: UserInfo_SearchUsers", phone.Do(SearchUsersIcon));
            phone.Do("type search_src_text 林城");
            Assert.Contains("\"林城向导\"", phone.Screen);
            Assert.DoesNotContain("\"海边旅人\"", phone.Screen);
            phone.Do("tap \"关注\"");
            Assert.Contains("#Attention \"已关注\"", phone.Screen);
            Assert.Contains("union-1001|attention|union-1003", phone.Store.Marks);
        }

        /// <summary>A city row makes it the current city and closes the search; a strategy row opens the strategy.</summary>
        [Fact]
        public void SearchRowsOfACityAndOfAStrategy()
        {
            using var phone = new Phone();
            phone.Do("tap \"景区\"");
            phone.Do("tap btnSearch");
            phone.Do("type search_src_text 贵阳两日");
            phone.Do("tap \"贵阳两日游\"");
            Assert.Contains("fragments: Strategy_Details_Page", phone.Screen);

            phone.Do("back");
            phone.Do("type search_src_text 广州");
            phone.Do("tap \"广州市\"");
            Assert.Contains("fragments: Index (Scenice", phone.Screen);
            // The row sets the current city's code in place (no change is announced, and 景区's kept view is not made
            // again): the spot list reads it at its next refresh.
            phone.Do("refresh Welletec_scenice_RecyclerView");
            Assert.Contains("\"广州塔\"", phone.Screen);
            Assert.DoesNotContain("\"贵州省博物馆\"", phone.Screen);
        }

        [Fact]
        public void ProfileShowsTheUserAndTheServerHoldsTheEditedNameAndGender()
        {
            using var phone = new Phone();
            phone.Do("tap \"我的\"");
            Assert.Contains("fragments: Index (User_Home)", phone.Screen);
            Assert.Contains("\"山行者\"", phone.Screen);

            phone.Do(SettingsIcon);
            Assert.Contains("fragments: User_Edit", phone.Do(PersonalRow));
            Assert.Contains("#userNameEdit \"山行者\"", phone.Screen);
            Assert.Contains("#radioMale \"男\" checked", phone.Screen);
            // Spaces typed into the name go.
            Assert.Contains("#userNameEdit \"山行客\"", phone.Do("type userNameEdit 山 行客"));
            phone.Do("tap \"女\"");
            phone.Do("tap submit");
            Assert.Contains("fragments: SystemSetting", phone.Screen);
            var user = phone.Store.Users.Single(u => u.UnionId == "union-1001");
            Assert.Equal("山行客", user.Name);
            Assert.Equal(2, phone.Store.ProfileOf(user).Gender);

            phone.Do("back");
            Assert.Contains("\"山行客\"", phone.Screen);
        }

        /// <summary>
        /// The user's own page offers editing (and binding only while no phone is bound); 我的关注 and another user's
        /// page offer following, which the server then holds. The passport of a user whose phone is bound only tells so.
        /// </summary>
        [Fact]
        public void OwnPageOffersEditingAnotherUsersOffersFollowing()
        {
            using var phone = new Phone();
            phone.Do("tap \"我的\"");
            phone.Do("tap \"旅游护照\"");
            Assert.Contains("\"您的手机已经被绑定!无须再绑\"", phone.Screen);
            Assert.DoesNotContain("BindingPhone", phone.Screen);
            phone.Do("wait 2");

            phone.Do("tap \"我的动态\"");
            Assert.Contains("fragments: User_Tips", phone.Screen);
            Assert.Contains("\"编辑资料\"", phone.Screen);
            Assert.DoesNotContain("绑定手机", phone.Screen);
            Assert.DoesNotContain("#focuson_button", phone.Screen);

            phone.Do("back");
            phone.Do("tap attention");
            // The list's button sends the state it now shows: unfollowing a mutual follow drops it, following holds it.
            Assert.Contains("\"关注\"", phone.Do("tap \"相互关注\""));
            Assert.DoesNotContain("union-1001|attention|union-1002", phone.Store.Marks);
            phone.Do("tap \"关注\"");
            Assert.Contains("union-1001|attention|union-1002", phone.Store.Marks);
            phone.Do("tap \"海边旅人\"");
            Assert.Contains("\"攻略达人\"", phone.Screen);
            Assert.DoesNotContain("编辑资料", phone.Screen);
            Assert.Contains("#focuson_button \"已关注\"", phone.Screen);
            Assert.Contains("#focuson_button \"+关注\"", phone.Do("tap focuson_button"));
            Assert.DoesNotContain("union-1001|attention|union-1002", phone.Store.Marks);
        }

        [Fact]
        public void SettingsHelpFeedbackAndSignOut()
        {
            using var phone = new Phone();
            phone.Do("tap \"我的\"");
            phone.Do(SettingsIcon);
            Assert.Contains("toast: 当前暂无新版本！", phone.Do(VersionRow));
            phone.Do("back");

            phone.Do("tap \"帮助\"");
            phone.Do("tap \"如何打卡\"");
            var help = Shown<User_Help_Details>().View.FindViewById<Android.Webkit.WebView>(tourism_android.Resource.Id.webview);
            Assert.Contains("拍照并发布即可完成打卡", help.Data);
            phone.Do("back");
            phone.Do("back");

            phone.Do("tap \"意见反馈\"");
            Assert.Contains("toast: 请输入您的意见及建议", phone.Do(SubmitFeedback));
            Assert.Empty(phone.Store.Feedbacks);
            phone.Do("type 4 希望多些夜游的景点");
            Assert.Contains("toast: 感谢您的宝贵意见及建议", phone.Do(SubmitFeedback));
            Assert.Equal("希望多些夜游的景点", Assert.Single(phone.Store.Feedbacks).Content);

            phone.Do(SettingsIcon);
            Assert.Contains("\"您确定要退出当前账号？\"", phone.Do(SignOutRow));
            phone.Do("tap \"确定\"");
            Assert.Contains("fragments: Login", phone.Screen);
            Assert.DoesNotContain(phone.Store.Sessions, s => s.UnionId == "union-1001");
        }

        /// <summary>A feedback carries the pictures the user kept: one removed before sending is not sent.</summary>
        [Fact]
        public void FeedbackSendsOnlyThePicturesKept()
        {
            using var phone = new Phone();
            var picture = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            File.WriteAllBytes(picture, Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAQAAAAECAIAAAAmkwkpAAAAEElEQVR4nGP438AARwzEcQB+ohfxXaFgBQAAAABJRU5ErkJggg=="));
            try
            {
                phone.Do("tap \"我的\"");
                phone.Do("tap \"意见反馈\"");
                foreach (var _ in new[] { 1, 2 })
                {
                    phone.Do(TapLast(phone.Screen, "#card_image")); // the add tile, after the pictures
                    phone.Do(TapLast(phone.Screen, "#push_card_select_details_fragment", 3)); // the album
                    phone.Do("result ok " + picture);
                }
                Assert.Equal(2, phone.Screen.Split("#card_close").Length - 1);
                Assert.Equal(2, phone.Store.Files.Keys.Count(k => k.StartsWith("/temp/feedback/")));
                phone.Do("tap card_close");
                Assert.Single(phone.Screen.Split("#card_close").Skip(1));
                // A picture added after a removal is removed on its own.
                phone.Do(TapLast(phone.Screen, "#card_image"));
                phone.Do(TapLast(phone.Screen, "#push_card_select_details_fragment", 3));
                phone.Do("result ok " + picture);
                phone.Do("tap card_close");
                Assert.Single(phone.Screen.Split("#card_close").Skip(1));

                phone.Do("type 4 路牌写错了");
                phone.Do(TapLast(phone.Screen, "#card_image", 1)); // submit, below the add tile
                var images = Assert.Single(phone.Store.Feedbacks).Images;
                Assert.Equal(phone.Store.Files.Keys.Last(k => k.StartsWith("/temp/feedback/")), Assert.Single(images));
            }
            finally
            {
                File.Delete(picture);
            }
        }

        [Fact]
        public void StepsAreCountedTheBatteryRequestIsAnsweredAndTheCacheClears()
        {
            using var phone = new Phone();
            var stepFile = Path.Combine(Xamarin.Essentials.Platform.CurrentActivity.ExternalCacheDir.AbsolutePath, "FootPrint.Txt");
            // In a scenic area the exploration map takes the step counter's reading as the day's baseline.
            phone.Do("steps 1234");
            phone.Do("tap \"景区\"");
            phone.Do("tap \"贵州省博物馆\"");
            Assert.Contains("fragments: Explore_Map", phone.Do("tap imageBg"));
            Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd") + "|1234|1234", File.ReadAllText(stepFile));

            phone.Do("back");
            phone.Do("back");
            phone.Do("back");
            phone.Do("back");
            phone.Do("tap \"我的\"");
            phone.Do(SettingsIcon);
            Assert.Contains("\"0.00MB\"", phone.Screen);
            Assert.Contains("\"您确定要清除缓存吗？\"", phone.Do(CacheRow));
            phone.Do("tap \"确定\"");
            Assert.Contains("\"0MB\"", phone.Screen);
            Assert.False(File.Exists(stepFile));
            Assert.Contains("toast: 当前没有缓存哦！", phone.Do(CacheRow));

            phone.Do(PermissionsRow);
            phone.Do("tap 5"); // 权限设置
            phone.Do("tap 4"); // battery optimisation
            Assert.Contains("toast: 设置成功", phone.Do("result ok"));
            Assert.Contains(Android.Content.PM.PackageManager.AppPackageName, Android.OS.PowerManager.IgnoringPackages);
            Assert.Contains("toast: 树旅已加入白名单", phone.Do("tap 4"));
        }

        /// <summary>A tap on the view printed lines below the last one showing the text.</summary>
        static string TapLast(string screen, string text, int below = 0)
        {
            var lines = screen.Split('\n');
            var line = lines[Array.FindLastIndex(lines, l => l.Contains(text)) + below];
            return "tap " + line.Substring(line.IndexOf('[') + 1, line.IndexOf(']') - line.IndexOf('[') - 1);
        }

        static T Shown<T>() where T : Fragment
            => ((FragmentActivity)Xamarin.Essentials.Platform.CurrentActivity).SupportFragmentManager.Fragments.OfType<T>().Single();
    }
}
