/*
 * Drives a discovery home tab: it loads an index payload for the current city and spreads it
 * across a background image, impression labels, two horizontal pagers and two recycler lists. Data
 * arrives through GetLodingData, which runs on start and whenever the city service notifies, then
 * posts its result to the UI thread to refresh the adapters. The current city comes either from a
 * one-time location fix or from a two-level city picker, and both write a CityServiceInfo into the
 * shared city service. Bound list items carry their data as view tags, which the click handlers
 * read back to open detail fragments or to toggle a guide's collected state. Free detaches several
 * event subscriptions and releases the views.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Tmall.Ultraviewpager;
using Com.Tmall.Ultraviewpager.Transformer;
using Com.Qmuiteam.Qmui.Layout;
using Com.Qmuiteam.Qmui.Widget;
using Com.Qmuiteam.Qmui.Widget.Textview;
using Com.Qmuiteam.Qmui.Util;
using Com.Amap.Api.Services.Weather;
using Java.Lang;
using MultiplePlatform.Services;
using MultiplePlatform.Tool;
using MvvmCross.ViewModels;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Commands;
using Android.Runtime;
using AndroidX.ViewPager.Widget;
using NetCore;
using Com.Bigkoo.Pickerview.View;
using MultiplePlatform;
using tourism_android.Controls;
using tourism_android.Tool;
using tourism_android.Mvvm;
using tourism_android.MvxAdapterEx;
using Tourism.STD.Models.Phone.Index;
using Tourism.STD.Models.Phone.Public;
using TourismEmbedded.TourismWeb;

namespace tourism_android.View
{
	/// <summary>
	/// Fragment hosting the Model below. Views are looked up once in OnCreateView and set to null
	/// by Free, which is why later callbacks test them before use.
	/// </summary>
	public class Index_Found : FragmentBase<Index_Found.Model>
    {
		private UltraViewPager ultraView;
		private UltraViewPager knowledgeView;
		private RecyclerView recyclerView;
		private RecyclerView raidersView;
		private ImageView search;
		private LinearLayout picture;
		private LinearLayout video;
		private QMUIFloatLayout floatLayout;
		private ImageView welletec_index_found_index_bgimage;
		private TextView welletec_index_found_more_raiders;
		private QMUILinearLayout citynameclick;
		/// <summary>
		/// Last city tree fetched for the picker. It stays null until the city button's request
		/// completes, and PickerManager_Selected ignores selections until then.
		/// </summary>
		private List<CityInfoForPublic> citySelectList;

		#region override

		/// <summary>
		/// Teardown roughly mirrors OnCreateView. Each clickable view has its handler removed
		/// before DisposeEx, so a late click cannot reach a released object, and then the field is
		/// nulled. The city, location and picker subscriptions are removed as well, because those
		/// sources outlive this fragment and would otherwise keep calling into it.
		/// </summary>
		public override void Free()
		{
			citynameclick.DisposeEx(T =>
			{
				T.Click -= Citynameclick_Click;
			});
		    citynameclick = null;
			picture.DisposeEx(T =>
			{
				T.Click -= PictureDetail;
			});
		    picture = null;
			video.DisposeEx(T =>
			{
				T.Click -= VideoDetail;
			});
		    video = null;
		    search.DisposeEx(T =>
		    {
		        T.Click -= SearchClick;
		    });
		    search = null;
		    ultraView.DisposeEx();
		    ultraView = null;
		    recyclerView.DisposeEx();
		    recyclerView = null;
		    knowledgeView.DisposeEx();
		    knowledgeView = null;
		    raidersView.DisposeEx();
		    raidersView = null;
		    floatLayout.DisposeEx();
		    floatLayout = null;
		    welletec_index_found_index_bgimage.DisposeEx();
		    welletec_index_found_index_bgimage = null;
		    welletec_index_found_more_raiders.DisposeEx();
			welletec_index_found_more_raiders = null;
			this.CallCityService().Notify -= Index_Found_Notify;
			Context.CallAMapLocationForGlobalService().OnLocation -= Index_Found_OnLocation;
			PickerManager.Selected -= PickerManager_Selected;
		    weatherSearch.DisposeEx();
		    weatherSearch = null;
		}
		#endregion

		#region Model
		/// <summary>
		/// Holds the whole index payload as one property. SetProperty raises a change only when the
		/// reference is replaced, so in-place edits to Data need an explicit RaisePropertyChanged.
		/// </summary>
		public class Model : MvxViewModel
		{
			private Tourism.STD.Models.Phone.Index.OutputForIndexModel _Data;

			public Tourism.STD.Models.Phone.Index.OutputForIndexModel Data
			{
				get { return this._Data; }
				set { SetProperty(ref this._Data, value); }
			}

		}
		#endregion

		#region OnCreateView
		protected override Android.Views.View OnCreateView(Android.Views.ViewGroup p0, Android.OS.Bundle savedInstanceState)
		{
			var view = this.BindingInflate(Resource.Layout.Index_Found, null);
				// The weather client is created for each view and is queried later from
				// GetLodingData, once a city name is known.
				weatherSearch = new WeatherSearch(Context);
				weatherSearch.WeatherForecastSearched-= WeatherSearch_WeatherForecastSearched;
				weatherSearch.WeatherLiveSearched += WeatherSearch_WeatherLiveSearched;
			// Removing before adding keeps a single subscription when the view is recreated on the
			// same fragment instance. Without it, each recreation would add one more reload per
			// city change.
			this.CallCityService().Notify -= Index_Found_Notify;
			this.CallCityService().Notify += Index_Found_Notify;
			
			welletec_index_found_more_raiders = view.FindViewById<TextView>(Resource.Id.welletec_index_found_more_raiders);
			welletec_index_found_more_raiders.Click -= Welletec_index_found_more_raiders_Click;
			welletec_index_found_more_raiders.Click += Welletec_index_found_more_raiders_Click;
			
			//点击修改城市
			citynameclick = view.FindViewById<QMUILinearLayout>(Resource.Id.welletec_index_found_citynameclick);
			citynameclick.Click += Citynameclick_Click;
			
			picture = view.FindViewById<LinearLayout>(Resource.Id.a_panorama);
			
			video = view.FindViewById<LinearLayout>(Resource.Id.a_video);
			video.Click += VideoDetail;
			picture.Click += PictureDetail;
			
			welletec_index_found_index_bgimage = view.FindViewById<ImageView>(Resource.Id.welletec_index_found_index_bgimage);

			floatLayout = view.FindViewById<QMUIFloatLayout>(Resource.Id.welletec_index_found_city_impression);

			ultraView = view.FindViewById<UltraViewPager>(Resource.Id.welletec_index_found_nundingcontent_uvp);
			ultraView.SetScrollMode(UltraViewPager.ScrollMode.Horizontal);

			// Each page takes 0.9 of the pager width so that neighbouring pages show at the edges;
			// the knowledge pager below uses 0.78.
			ultraView.SetMultiScreen(0.9f);
			ultraView.SetAutoMeasureHeight(true);
			using (var transformer = new UltraScaleTransformer())
			{
				ultraView.SetPageTransformer(false, transformer);

				recyclerView = view.FindViewById<RecyclerView>(Resource.Id.welletec_index_found_landscape_recyclerview);
				var horizontalLayout = new LinearLayoutManager(Context);
				horizontalLayout.Orientation = LinearLayoutManager.Horizontal;
				recyclerView.SetLayoutManager(horizontalLayout);
				// The adapter starts empty; GetLodingData later sets its ItemsSource and requests
				// a refresh.
				recyclerView.SetAdapter(new MvxRecyclerAdapter<Tourism.STD.Models.Phone.Index.NearbyCollectionInfo>(BindingContext.ConvertToAndroid()) { ItemTemplateId = Resource.Layout.Item_Index_Found_Landscape });
				recyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<Tourism.STD.Models.Phone.Index.NearbyCollectionInfo>>().MvxViewHolderBound += RecyclerView_OnAdapterBind;

				knowledgeView = view.FindViewById<UltraViewPager>(Resource.Id.knowledgeView);
				knowledgeView.SetScrollMode(UltraViewPager.ScrollMode.Horizontal);
				knowledgeView.SetMultiScreen(0.78f);
				knowledgeView.SetAutoMeasureHeight(true);
				using (var transformer2 = new UltraScaleTransformer())
				{
					knowledgeView.SetPageTransformer(false, transformer2);

					raidersView = view.FindViewById<RecyclerView>(Resource.Id.raidersView);
					// This vertical list sits inside a scrolling page. Nested scrolling is off so
					// the outer container handles the scroll.
					raidersView.HasFixedSize = true;
					raidersView.NestedScrollingEnabled = false;
					raidersView.SetLayoutManager(new LinearLayoutManager(Context)
					{
						Orientation = LinearLayoutManager.Vertical,
						SmoothScrollbarEnabled = true,
						AutoMeasureEnabled = false
					});
					raidersView.SetAdapter(new MvxRecyclerAdapter<Tourism.STD.Models.Phone.Index.StrategyInfo>(BindingContext.ConvertToAndroid())
					{
						ItemTemplateId = Resource.Layout.Item_Index_Found,
						ItemClick = new MvxCommand<Tourism.STD.Models.Phone.Index.StrategyInfo>(T =>
						{
							System.Console.WriteLine(T.StrategyId);
						})
					});
					raidersView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<Tourism.STD.Models.Phone.Index.StrategyInfo>>().MvxViewHolderBound += RaidersView_OnAdapterBind;
					search = view.FindViewById<ImageView>(Resource.Id.welletec_search_imageview);
					search.Click += SearchClick;
                    Context.CallAMapLocationForGlobalService().IsBackground = true;
                    // Same remove-then-add pattern, so recreating the view does not double the
                    // picker subscription.
                    PickerManager.Selected -= PickerManager_Selected;
					PickerManager.Selected += PickerManager_Selected;
					// A location fix is requested only when no city is known yet; otherwise the
					// tab loads the known city directly.
					if (this.CallCityService().CityInfo.IsNull())
					{
						Context.CallAMapLocationForGlobalService().OnLocation -= Index_Found_OnLocation;
						Context.CallAMapLocationForGlobalService().OnLocation += Index_Found_OnLocation;
					}
                    return view;
				}
			}
		}
		#endregion

		#region 天气
		private WeatherSearch weatherSearch;
		/// <summary>
		/// 天气信息
		/// </summary>
		private void WeatherSearch_WeatherLiveSearched(object sender, WeatherSearch.WeatherLiveSearchedEventArgs e)
		{
            // Only a result code of 1000 updates the text; other codes are ignored without any
            // message.
            if (e.P1 == 1000)
            {
                // The weather search starts before Data is assigned on the UI thread, so a fast
                // reply on the first load can find Data still null; that reply is dropped.
                if (ViewModel.Data.IsNull())
                {
                    return;
                }
                // Example: weather "Sunny" with temperature "25" gives "Sunny 25℃".
                ViewModel.Data.Weather = e.P0.LiveResult.Weather + " " + e.P0.LiveResult.Temperature + "℃";
                // Data is changed in place, so the change has to be raised by hand for bindings to
                // refresh.
                ViewModel.RaisePropertyChanged(nameof(ViewModel.Data));
            }
		}

		private void WeatherSearch_WeatherForecastSearched(object sender, WeatherSearch.WeatherForecastSearchedEventArgs e)
		{
		}

		#endregion

		#region 定位服务
		/// <summary>
		/// Handles the first usable location fix and then unsubscribes itself, so later fixes do
		/// not overwrite a city the user picks.
		/// </summary>
		private void Index_Found_OnLocation(object sender, MultiplePlatform.Services.AMap.LocationEventArgs e)
		{
			if (e.IsNull()) { return; }
			if (e.AdCode.IsNullOrEmpty()) { return; }
			// The ad code keeps its first four characters and gets "00" appended; for example
			// "330106" becomes "330100". The new CityServiceInfo replaces whatever the city
			// service held.
			this.CallCityService().CityInfo = new MultiplePlatform.Services.CityServiceInfo
			{
				Name = e.City,
				AdCode = e.AdCode.Substring(0, 4) + "00",
				Lat = e.Latitude,
				Lng = e.Longitude
			};
			Context.CallAMapLocationForGlobalService().OnLocation -= Index_Found_OnLocation;
		}

		/// <summary>
		/// 城市切换
		/// </summary>
		private void PickerManager_Selected(object sender, PickerManagerEventArgs e)
		{

			// Selections made before the city tree has loaded are ignored.
			if (this.citySelectList.IsNull()) { return; }
			// e.P0 indexes the outer city list and e.P1 the option within that city, matching the
			// two lists passed to PickerManager.SetPicker.
			var city = this.citySelectList[e.P0].Option[e.P1];
			this.CallCityService().CityInfo = new MultiplePlatform.Services.CityServiceInfo
			{
				AdCode = city.AdCode,
				Lat = (double)city.Lat,
				Lng = (double)city.Lng,
				Name = city.CityName
			};
			// A manual choice takes priority: the one-time location handler is removed so a late
			// fix cannot replace it.
			Context.CallAMapLocationForGlobalService().OnLocation -= Index_Found_OnLocation;
		}

		/// <summary>
		/// Any city change reported by the city service reloads the whole tab.
		/// </summary>
		private void Index_Found_Notify(object sender, System.EventArgs e)
		{
			GetLodingData();
		}
		#endregion

		#region 游记

		/// <summary>
		/// Switches the parent Index fragment to tab 3 instead of opening a new screen. Nothing
		/// happens when the fragment is hosted elsewhere.
		/// </summary>
		private void Welletec_index_found_more_raiders_Click(object sender, System.EventArgs e)
		{
			if (ParentFragment is Index ind)
			{
				ind.SelectTab(3);
			}
		}
		#endregion

		#region 附近风景点适配器
		/// <summary>
		/// Binds each nearby point page. It loads the page's image, wires a click that opens the
		/// map, and tags the view with the item so MAdapter_ItemClick can read it back.
		/// </summary>
		private void UltraView_OnAdapterBind(object sender, MvxAdapterBindEventArgs<Tourism.STD.Models.Phone.Index.NearbyPointInfo> e)
		{
			var image = e.View.FindViewById<ImageView>(Resource.Id.welletec_adapterNurl_image);
			if (!e.Item.NearbyPointImag.ServerFileName.IsNullOrEmpty())
			{
				// When a server file is set, the current image is cleared first, so a reused page
				// does not show the previous item's picture while the new one loads.
				image.SetImageResource(0);
			}
			image.RefreshDrawableState();
			image.LoadImage(e.Item.NearbyPointImag);
			// Removing before adding keeps one handler per view, even though pages are bound
			// repeatedly.
			e.View.Click -= MAdapter_ItemClick;
			e.View.Click += MAdapter_ItemClick;
			e.View.CreateViewTag(e.Item);
		}

	
		#endregion

		#region 附近展品适配器
		private void RecyclerView_OnAdapterBind(MvxViewHolderBoundEventArgs<Tourism.STD.Models.Phone.Index.NearbyCollectionInfo> e)
		{
			// The click handler and tag are refreshed for every item; items without an image
			// clear the previous one and skip the image loading.
			e.Holder.ItemView.Click -= LandscapeItems_ItemClick;
			e.Holder.ItemView.Click += LandscapeItems_ItemClick;
			e.Holder.ItemView.CreateViewTag(e.DataContext);
			var image = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.welletec_landscapeitems_image);
			if (e.DataContext.CollectionImage.IsNull())
			{
				image.SetImageDrawable(null);
				return;
			}

			if (!e.DataContext.CollectionImage.ServerFileName.IsNullOrEmpty())
			{
				image.SetImageResource(0);
			}
			image.RefreshDrawableState();
			// Unlike the other binders, this one passes the remote path string rather than the
			// image object.
			image.LoadImage(e.DataContext.CollectionImage.RemoteFilePath);
		}

		private void LandscapeItems_ItemClick(object sender, System.EventArgs e)
		{
			// The tag was set in RecyclerView_OnAdapterBind, so Item is the collection bound to
			// the tapped row.
			var viewtag = sender.GetViewTag<Tourism.STD.Models.Phone.Index.NearbyCollectionInfo>();
			System.Console.WriteLine(viewtag.Item.CollectionImage?.RemoteFilePath);
			// Opens LandscapeItems with the collection ID as the "arId" parameter.
			StartFragment(new LandscapeItems
			{
				Arguments = new Android.OS.Bundle(),
			}.CreateRequestParam(new MvxViewModelRequest<LandscapeItems.Model>
			{
				ParameterValues = new Dictionary<string, string>
				{
					{ "arId", viewtag.Item.CollectionID }
				},
			}));
		}

		#endregion

		#region 游记适配器
		private void RaidersView_OnAdapterBind(MvxViewHolderBoundEventArgs<Tourism.STD.Models.Phone.Index.StrategyInfo> e)
		{
			// The found views are kept, not disposed: their click handlers get them as sender.
			var picture = e.Holder.ItemView.FindViewById<OvalImageView>(Resource.Id.welletec_index_found_item_picture);
			{
				if (!e.DataContext.StrategyImage.ServerFileName.IsNullOrEmpty())
				{
					picture.SetImageResource(0);
				}
				picture.RefreshDrawableState();
				picture.LoadImage(e.DataContext.StrategyImage);
				picture.Click -= Raiders_ItemClick;
				picture.Click += Raiders_ItemClick;
				picture.CreateViewTag(e.DataContext);
				// The avatar, the user info row, the user name and the location icon all share
				// User_ItemClick. Each carries its own tag, so any of them opens the same author.
				var userImg = e.Holder.ItemView.FindViewById<OvalImageView>(Resource.Id.QMUIFrameLayout);
				if (!e.DataContext.UserImage.ServerFileName.IsNullOrEmpty())
				{
					userImg.SetImageResource(0);
				}
				userImg.RefreshDrawableState();
				userImg.LoadImage(e.DataContext.UserImage);
				userImg.Click -= User_ItemClick;
				userImg.Click += User_ItemClick;
				userImg.CreateViewTag(e.DataContext);
				var sharebtn = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.welletec_index_found_item_shareimage);
				// The share button gets no tag, because IsShare_Click does not use the item.
				sharebtn.Click -= IsShare_Click;
				sharebtn.Click += IsShare_Click;
				var userlayot = e.Holder.ItemView.FindViewById<LinearLayout>(Resource.Id.welletec_index_found_item_userIfnolayot);
				userlayot.Click -= User_ItemClick;
				userlayot.Click += User_ItemClick;
				userlayot.CreateViewTag(e.DataContext);
				var usernames = e.Holder.ItemView.FindViewById<QMUILinkTextView>(Resource.Id.welletec_index_found_item_usernames);
				usernames.Click -= User_ItemClick;
				usernames.Click += User_ItemClick;
				usernames.CreateViewTag(e.DataContext);
				var likeimage = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.welletec_index_found_item_collectimage);
				var thumbsUp = e.Holder.ItemView.FindViewById<LinearLayout>(Resource.Id.welletec_index_found_item_collect);
				{
					// The icon reflects the bound item's collected state. Collectimage_Click flips
					// it later without a rebind.
					if (e.DataContext.IsCollection)
					{
						likeimage.SetImageResource(Resource.Mipmap.icon_index_like);
					}
					else
					{
						likeimage.SetImageResource(Resource.Mipmap.icon_index_card_like);
					}
					thumbsUp.Click -= Collectimage_Click;
					thumbsUp.Click += Collectimage_Click;
					thumbsUp.CreateViewTag(e.DataContext);
				}
				var local = e.Holder.ItemView.FindViewById<ImageView>(Resource.Id.welletec_index_found_item_local);
				local.Click -= User_ItemClick;
				local.Click += User_ItemClick;
				local.CreateViewTag(e.DataContext);
			}
		}

		/// <summary>
		/// Toggles a guide's collected state at once in the UI: the count text, the model item and
		/// the icon all change, and then EnshrineModel sends the new state.
		/// </summary>
		private void Collectimage_Click(object sender, System.EventArgs e)
		{
			var tag = sender.GetViewTag<Tourism.STD.Models.Phone.Index.StrategyInfo>();
			// sender is the collect row, so the icon and the count are looked up inside it.
			var view = (Android.Views.View)sender;
			var likeimage = view.FindViewById<ImageView>(Resource.Id.welletec_index_found_item_collectimage);
			using (var thumbsUpNum = view.FindViewById<QMUILinkTextView>(Resource.Id.welletec_index_found_item_collectnum))
			{
				// The item is found again in the current StrategyList by ID rather than taken from
				// the tag, so the change lands on the object the list now holds.
				var item = ViewModel.Data.StrategyList.FirstOrDefault(T => T.StrategyId == tag.Item.StrategyId);
				// A guide that has left StrategyList is not toggled.
				if (item.IsNull())
				{
					return;
				}
				if (item.IsCollection)
				{
					if (!item.IsNull())
					{
						// The count text is parsed, moved by one and re-formatted; for example,
						// "12" becomes 11 before formatting.
						thumbsUpNum.Text = (thumbsUpNum.Text.ToInt64() - 1).ConventNumUnitThouSand();
						item.CollectionNum -= 1;
						item.IsCollection = false;
					}
					likeimage.SetImageResource(Resource.Mipmap.icon_index_card_like);
				}
				else
				{
					if (!item.IsNull())
					{
						thumbsUpNum.Text = (thumbsUpNum.Text.ToInt64() + 1).ConventNumUnitThouSand();
						item.CollectionNum += 1;
						item.IsCollection = true;
					}
					likeimage.SetImageResource(Resource.Mipmap.icon_index_like);
				}
				// The request carries the state after the toggle, so IsCollection true asks to
				// collect and false asks to remove.
				this.EnshrineModel(new Tourism.STD.Models.Phone.Public.InputEnshrineDataModel
				{
					Dataid = tag.Item.StrategyId,
					DataType = 3,
					IsCollection = item.IsCollection,
				});
			}
		}

		#endregion

		#region 知识卡适配器
		/// <summary>
		/// Binds a knowledge card. The icon view is disposed after loading, while the root view
		/// stays tagged for KnowledgeView_Root_Click.
		/// </summary>
		private void KnowledgeView_OnAdapterBind(object sender, MvxAdapterBindEventArgs<AppKnowledgeInfo> e)
		{
			using (var icon = e.View.FindViewById<OvalImageView>(Resource.Id.welletec_knowledge_item_icon))
			{
				if (!e.Item.KnowledgeImage.ServerFileName.IsNullOrEmpty())
				{
					icon.SetImageResource(0);
				}
				icon.RefreshDrawableState();
				icon.LoadImage(e.Item.KnowledgeImage);
				var root = e.View.FindViewById<QMUILinearLayout>(Resource.Id.welletec_knowledge_item_root);
				root.Click -= KnowledgeView_Root_Click;
				root.Click += KnowledgeView_Root_Click;
				root.CreateViewTag(e.Item);
			}
		}

		private void KnowledgeView_Root_Click(object sender, System.EventArgs e)
		{
			// Reads the card's item from the root view's tag and opens Knowledge with its ID as
			// "kid".
			var data = sender.GetViewTag<Tourism.STD.Models.Phone.Index.AppKnowledgeInfo>();
			StartFragment(new Knowledge
			{
				Arguments = new Android.OS.Bundle()
			}.CreateRequestParam(new MvxViewModelRequest<Knowledge.Model>
			{
				ParameterValues = new Dictionary<string, string>
				{
					{ "kid", data.Item.KnowledgeId },
				},
			}));
		}

		#endregion

		#region 被点击
		/// <summary>
		/// Opens the author's page, keyed by the tagged guide's UserId, through Show on the
		/// activity's fragment manager.
		/// </summary>
		private void User_ItemClick(object sender, System.EventArgs e)
		{
			var data = sender.GetViewTag<StrategyInfo>();
			User_Picture user = new User_Picture { Arguments = new Android.OS.Bundle() };
			user.CreateRequestParam(new MvxViewModelRequest<User_Picture.Model>
			{
				ParameterValues = new Dictionary<string, string>
				{
					{ "userId", data.Item.UserId },
				},
			});
			Activity.SupportFragmentManager.BeginTransaction().Remove(user).Commit();
			// The fragment's class simple name is used as the tag for Show.
			user.Show(Activity.SupportFragmentManager, user.Class.SimpleName);
		}
		#endregion

		#region  触发事件
		/// <summary>
		/// Data is reloaded every time the fragment starts, in addition to reloads on city changes.
		/// </summary>
		public override void OnStart()
		{
			base.OnStart();
			GetLodingData();
		}
		#endregion

		#region 数据获取
		/// <summary>
		/// Loads the index for the current city and pushes it into each section. The network call
		/// runs inside the token service callback, and view updates are posted to the UI thread.
		/// Errors go to ShowMsgEx.
		/// </summary>
		private void GetLodingData()
		{
			ShowDialog("加载中...");
			this.CallTokenServiceForFunction(async (token) => 
			{
				var client = HttpApi.CreateClient<ClientForPhoneApiIndex>(token);
				var city = this.CallCityService().CityInfo;
				// With no city set, a null city code and zero coordinates are sent.
				var result = await client.IndexAsync(new Tourism.STD.Models.Phone.Index.InputForIndexModel
				{
					CityCode = city?.AdCode,
					Lat = city.IsNull() ? 0 : (decimal)city.Lat,
					Lng = city.IsNull() ? 0 : (decimal)city.Lng,
				});

				// Weather is queried by the city name the server returns, not by the city
				// service's name, so it follows the city the result describes.
				if (!result.Data.CityName.IsNullOrEmpty())
				{
					using (var query = new WeatherSearchQuery(result.Data.CityName, 1))
					{
						this.weatherSearch.Query = query;
						this.weatherSearch.SearchWeatherAsyn();
					}
				}

				// View?.Post skips the whole UI update when the fragment no longer has a view.
				this.View?.Post(() =>
				{
					ViewModel.Data = result.Data;
					if (!ViewModel.Data.CityBgImage.ServerFileName.IsNullOrEmpty())
					{
						welletec_index_found_index_bgimage?.SetImageResource(0);
					}
					welletec_index_found_index_bgimage?.RefreshDrawableState();
					welletec_index_found_index_bgimage?.LoadImage(ViewModel.Data.CityBgImage);
					// Labels are rebuilt from scratch on each load, so impressions from earlier
					// loads do not accumulate.
					floatLayout?.RemoveAllViews();
					foreach (var item in ViewModel.Data.CityImpression)
					{
						SetCityLabelData(item);
					}

					// Each pager gets a fresh adapter on every load, and the bind handler is
					// attached to that new adapter.
					if (!this.ultraView.IsNull())
					{
						this.ultraView.SetAdapterForViewPager(new MvxPagerAdapter<Tourism.STD.Models.Phone.Index.NearbyPointInfo>(this.Context, BindingContext.ConvertToAndroid())
						{
							ItemTemplateId = Resource.Layout.Item_Index_Found_UltraView,
							ItemsSource = ViewModel.Data.NearbyPointList,
						}).OnAdapterBind += UltraView_OnAdapterBind;
					}

					// The recycler lists keep the adapters created in OnCreateView; only the
					// source is swapped and a full refresh is requested.
					if (!this.recyclerView.IsNull())
					{
						this.recyclerView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<Tourism.STD.Models.Phone.Index.NearbyCollectionInfo>>().ItemsSource = ViewModel.Data.NearbyCollectionList;
						this.recyclerView.GetAdapter().NotifyDataSetChanged();
					}

					if (!this.knowledgeView.IsNull())
					{
						this.knowledgeView.SetAdapterForViewPager(new MvxPagerAdapter<Tourism.STD.Models.Phone.Index.AppKnowledgeInfo>(this.Context, BindingContext.ConvertToAndroid())
						{
							ItemTemplateId = Resource.Layout.Item_Index_Found_KnowledgeView,
							ItemsSource = ViewModel.Data.TourismKnowledgeList,
						}).OnAdapterBind += KnowledgeView_OnAdapterBind;
					}

					if (!this.raidersView.IsNull())
					{
						this.raidersView.GetAdapter().ConvertAdapter<MvxRecyclerAdapter<Tourism.STD.Models.Phone.Index.StrategyInfo>>().ItemsSource = ViewModel.Data.StrategyList;
						this.raidersView.GetAdapter().NotifyDataSetChanged();
					}

					// The loading dialog is hidden only after all sections have been updated.
					HideDialog();

				});

			}, (error) =>
			{
				ShowMsgEx.ShowMsgForException(error, this, true);
			});
		}
		#endregion

		#region 分享
		/// <summary>
		/// Sharing is delegated to the parent Index fragment; nothing happens under any other
		/// parent.
		/// </summary>
		private void IsShare_Click(object sender, System.EventArgs e)
		{
			if (ParentFragment is Index ind)
			{
				ind.ShowShare();
			}
		}
		#endregion

		#region 点赞
		private void HeartNum_Clcik(object sender, string e)
		{
			System.Console.WriteLine("点赞");
		}
		#endregion

		#region 评论
		private void CommentNum_Click(object sender, System.EventArgs e)
		{
		}
		#endregion

		#region 全景点击
		/// <summary>
		/// Opens Index_Picture with showType "1"; VideoDetail opens the same fragment with "2".
		/// </summary>
		private void PictureDetail(object sender, System.EventArgs e)
		{
			StartFragment(new Index_Picture().CreateRequestParam(new MvxViewModelRequest<Index_Picture.Model>
			{
				ParameterValues = new Dictionary<string, string>()
				{
					{ "showType", "1" },
				},
			}));
		}
		#endregion

		#region 视频点击
		private void VideoDetail(object sender, System.EventArgs e)
		{
			StartFragment(new Index_Picture
			{
				Arguments = new Android.OS.Bundle(),
			}.CreateRequestParam(new MvxViewModelRequest<Index_Picture.Model>
			{
				ParameterValues = new Dictionary<string, string>()
				{
					{ "showType", "2" },
				},
			}));
		}
		#endregion

		#region 搜索
		private void SearchClick(object sender, System.EventArgs e)
		{
			StartFragment(new Search());
		}
		#endregion

		#region 点击
		/// <summary>
		/// Opens the map for the tapped nearby point, passing its ID as "sceniceId".
		/// </summary>
		private void MAdapter_ItemClick(object sender, System.EventArgs e)
		{
			var item = sender.GetViewTag<Tourism.STD.Models.Phone.Index.NearbyPointInfo>();
			StartFragment(new Map
			{
				Arguments = new Android.OS.Bundle()
			}.CreateRequestParam(new MvxViewModelRequest<Map.MapModel>
			{
				ParameterValues = new Dictionary<string, string>()
				{
					{"sceniceId", item.Item.NearbyPointId},
				},
			}));
		}

		/// <summary>
		/// Opens Starategy_Map with the guide ID stored under "TipsId". The key goes into a new
		/// Arguments bundle that is assigned after CreateRequestParam has run.
		/// </summary>
		private void Raiders_ItemClick(object sender, System.EventArgs e)
		{
			var item = sender.GetViewTag<Tourism.STD.Models.Phone.Index.StrategyInfo>();
			System.Console.WriteLine(item.Item.UserName);
			var starategy = new Starategy_Map
			{
				Arguments = new Android.OS.Bundle()
			};
			starategy.CreateRequestParam(new MvxViewModelRequest<Starategy_Map.MapModel>
			{
				ParameterValues = new Dictionary<string, string>(),
			});
			starategy.Arguments = new Android.OS.Bundle();
			starategy.Arguments.PutString("TipsId", item.Item.StrategyId);
			StartFragment(starategy);
		}

		/// <summary>
		/// Wraps a city for the picker. Deriving from Java.Lang.Object lets it sit in a JavaList,
		/// and PickerViewText supplies the label that is shown.
		/// </summary>
		class CityItem : Java.Lang.Object, Com.Contrarywind.Interfaces.IPickerViewData
		{
			public CityInfoForPublic Info
			{
				get;
				set;
			}
			/// <summary>
			/// 选择器的显示文本
			/// </summary>
			public string PickerViewText
			{
				get
				{
					return Info.CityName;
				}
			}
		}
		#endregion

		#region
		/// <summary>
		/// Adds one rounded, outlined label per impression to floatLayout. It is skipped when the
		/// fragment has no activity.
		/// </summary>
		private void SetCityLabelData(Tourism.STD.Models.Phone.Index.CityLabel item)
		{
			if (!this.Activity.IsNull())
			{
				var impression = new Com.Qmuiteam.Qmui.Layout.QMUIButton(this.Activity, null);
				// The padding values 100 and 50 pass through Px2dp before use.
				impression.SetPadding(QMUIDisplayHelper.Px2dp(this.Context, 100), QMUIDisplayHelper.Px2dp(this.Context, 50), QMUIDisplayHelper.Px2dp(this.Context, 100), QMUIDisplayHelper.Px2dp(this.Context, 50));
				impression.TextSize = 12f;
				// An empty label colour falls back to grey "#808080", which is used for both the
				// text and the border.
				impression.SetTextColor(Android.Graphics.Color.ParseColor(item.LabelTextColor.IsNullOrEmpty() ? "#808080" : item.LabelTextColor));
				impression.Text = item.CityLabelText;
				var drawable = new Android.Graphics.Drawables.GradientDrawable();
				drawable.SetShape(Android.Graphics.Drawables.ShapeType.Rectangle);
				drawable.SetStroke(2, Android.Graphics.Color.ParseColor(item.LabelTextColor.IsNullOrEmpty() ? "#808080" : item.LabelTextColor));
				drawable.SetCornerRadius(50);
				impression.Background = drawable;
				floatLayout.AddView(impression);
			}
		}
		#endregion

        #region 选择城市
        /// <summary>
        /// 城市管理
        /// </summary>
        private void Citynameclick_Click(object sender, System.EventArgs e)
		{
			// Opens the city picker. It fetches the city tree, then builds the outer city list
			// plus one inner option list per city, preselecting the current city.
			PickerManager.Builder("城市管理");
			this.CallTokenServiceForFunction(async (token) =>
			{
				var client = MultiplePlatform.Tool.HttpApi.CreateClient<ClientForPhoneApiPublic>(token);
				var result = await client.TreeForCityAsync();
				// Stored for PickerManager_Selected, which resolves picks by the same indices.
				this.citySelectList = result.ListData;
				this.View?.Post(() =>
				{
					var lists = new Android.Runtime.JavaList<System.Collections.IList>();
					var index = 0;
					var list = new Android.Runtime.JavaList<CityItem>(this.citySelectList.ConvertAll(T =>
					{
						// The preselected position is searched only while PickerManager.Index is
						// -1, so an index that is already set is kept.
						if (PickerManager.Index == -1)
						{
							if (T.AdCode == this.CallCityService().CityInfo?.AdCode)
							{
								PickerManager.Index = index;
							}
						}
						// index counts outer cities, and index1 restarts for each of them.
						// Example: if the current code matches the second option of the third
						// city, Index becomes 2 and Index1 becomes 1.
						var index1 = 0;
						lists.Add(new Android.Runtime.JavaList<CityItem>(T.Option.ConvertAll(T1 =>
						{
							if (PickerManager.Index1 == -1)
							{
								if (T1.AdCode == this.CallCityService().CityInfo?.AdCode)
								{
									// A match on an inner option also sets the outer index, so the
									// picker opens on the right parent.
									PickerManager.Index = index;
									PickerManager.Index1 = index1;
								}
							}
							index1++;
							return new CityItem
							{
								Info = T1,
							};
						})));
						index++;
						return new CityItem
						{
							Info = T
						};
					}));
					// The picker is shown only when the tree holds at least one city.
					if (list.Count > 0 && lists.Count > 0)
					{
						var dialog = PickerManager.SetPicker(list, lists);
						dialog?.Show();
					}
				});
			}, (error) =>
			{
				ShowMsgEx.ShowMsgForException(error, this, true);
			});
		}
		#endregion

	}
}
