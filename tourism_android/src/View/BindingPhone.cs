/*
 * Lets the user bind a phone number by checking it with an image code and then an SMS code.
 * OnCreateView inflates the layout, wires the phone-edit and send-code handlers and builds the
 * view model. Once the view exists, PullImage loads the image code and keeps its response cookies.
 * Sending an SMS needs both the phone and the image code, reuses those cookies and starts a
 * 60-second countdown that blocks repeat taps. Confirming checks the SMS code with the server and
 * pops the fragment on success.
 */
using System;
using System.Collections.Generic;
using System.Timers;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Qmuiteam.Qmui.Widget.Textview;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using tourism_android.Mvvm;
using tourism_android.Tool;
using MultiplePlatform.Entity;
using MultiplePlatform.Tool;


namespace tourism_android.View
{
    using View = Android.Views.View;

    /// <summary>
    /// ViewModel is assigned only in OnCreateView, so every handler below relies on that having run
    /// first.
    /// </summary>
    public class BindingPhone : FragmentBase<BindingPhone.Model>
    {
        /// <summary>
        /// Form values read by the handlers: Phone and VerCode are sent when requesting the SMS,
        /// while Phone and Code are sent when confirming.
        /// </summary>
        public class PhoneAndCode
        {
            public string Phone { get; set; }
            public string Code { get; set; }

            public string VerCode { get; set; }
        }

        public class Model : MvxViewModel
        {
            /// <summary>
            /// 是否显示绑定成功界面
            /// </summary>
            public bool ShowSuc { get; set; }
            private MvxCommand _TrueBind;
            /// <summary>
            /// 确认绑定
            /// </summary>
            public MvxCommand TrueBind
            {
                get => _TrueBind;
                set => SetProperty(ref _TrueBind, value);
            }

            private MvxCommand _CantGetYZM;
            /// <summary>
            /// 收不到验证码
            /// </summary>
            public MvxCommand CantGetYZM
            {
                get => _CantGetYZM;
                set => SetProperty(ref _CantGetYZM, value);
            }

            private PhoneAndCode _Data;
            public PhoneAndCode Data
            {
                get => _Data;
                set => SetProperty(ref _Data, value);
            }

            private MvxCommand _BackClick;
            public MvxCommand BackClick
            {
                get => _BackClick;
                set => SetProperty(ref _BackClick, value);
            }

            private MvxCommand _RefreshVerCodeImage;
            public MvxCommand RefreshVerCodeImage
            {
                get => _RefreshVerCodeImage;
                set => SetProperty(ref _RefreshVerCodeImage, value);
            }

            /// <summary>
            /// The setter disposes the previous timer before it replaces it, so assigning null (as
            /// ClearTimer does) or a new Timer stops the old countdown; it raises no change
            /// notification.
            /// </summary>
            private Timer timer;
            public Timer Timer
            {
                get => timer;
                set
                {
                    timer?.DisposeEx();
                    timer = value;
                }
            }

            /// <summary>
            /// While this is false a countdown is running, and AgainText_Click returns without
            /// sending.
            /// </summary>
            private bool isCanClick = true;
            public bool IsCanClick
            {
                get => isCanClick;
                set => SetProperty(ref isCanClick, value);
            }

            private int timeCount = 0;
            public int TimeCount
            {
                get => timeCount;
                set => SetProperty(ref timeCount, value);
            }

            /// <summary>
            /// Text of the resend link: the countdown rewrites it as the seconds left, and
            /// ClearTimer resets it once the countdown ends.
            /// </summary>
            private string _SMSDescri = "获取短信验证码";
            public string SMSDescri
            {
                get => _SMSDescri;
                set => SetProperty(ref _SMSDescri, value);
            }

            /// <summary>
            /// True only for 11 characters matching 1, then a digit from 3 to 9, then nine digits;
            /// for example "13812345678" passes, while "12812345678" fails on its second digit.
            /// </summary>
            public bool IsPhoneNum
            {
                get
                {
                    if (Data.IsNull())
                        return false;
                    if (Data.Phone.IsNullOrEmpty())
                        return false;
                    return Data.Phone.Length == 11 && System.Text.RegularExpressions.Regex.IsMatch(Data.Phone, @"^1[3456789]\d{9}$");
                }
            }

            public bool IsNullOfNum
            {
                get
                {
                    if (Data.IsNull())
                        return true;
                    if (Data.Phone.IsNullOrEmpty())
                        return true;
                    return false;
                }
            }

            /// <summary>
            /// The computed properties have no setters and raise no notifications of their own, so
            /// this is called after each phone edit to make bound views read them again.
            /// </summary>
            public void RefreshOfOnlyRead()
            {
                RaisePropertyChanged<bool>(nameof(IsPhoneNum));
                RaisePropertyChanged<bool>(nameof(IsNullOfNum));
                RaisePropertyChanged<bool>(nameof(ShowErrorOfPhoneNum));
                RaisePropertyChanged<bool>(nameof(ShowClearButton));
                RaisePropertyChanged<bool>(nameof(ShowErrorOfVerCode));
            }

            /// <summary>
            /// An empty field shows no error; a non-empty invalid number does, so typing "138"
            /// gives true.
            /// </summary>
            public bool ShowErrorOfPhoneNum
            {
                get
                {
                    if (IsNullOfNum)
                        return false;
                    return !IsPhoneNum;
                }
            }

            private bool showErrorOfCode = false;
            public bool ShowErrorOfCode
            {
                get => showErrorOfCode;
                set => SetProperty(ref showErrorOfCode, value);
            }

            public bool ShowClearButton { get => !IsNullOfNum; }

            public bool ShowErrorOfVerCode { get => false; }

            /// <summary>
            /// Comes from the image-code response and is passed to the SMS client, which ties the
            /// SMS request to the image that was shown.
            /// </summary>
            public Dictionary<string, string> Cookies { get; set; }
        }

        private EditText editPhone;
        private QMUILinkTextView againText;
        private ImageView tipsImage;
        private ImageView verCodeImage;

        /// <summary>
        /// 释放引用
        /// </summary>
        public override void Free()
        {
            editPhone?.DisposeEx<EditText>();
            editPhone = null;
            againText?.DisposeEx<QMUILinkTextView>();
            againText = null;
            tipsImage?.DisposeEx<ImageView>();
            tipsImage = null;
            ClearTimer();
        }

        protected override View OnCreateView(ViewGroup p0, Bundle p1)
        {
            // The layout is inflated with a null parent.
            View V = this.BindingInflate(Resource.Layout.binding_phone, null);
            verCodeImage = V.FindViewById<ImageView>(Resource.Id.verCodeImage);
            tipsImage = V.FindViewById<ImageView>(Resource.Id.tips);
            editPhone = V.FindViewById<EditText>(Resource.Id.edit_phone); ;
            // Removing the handler before adding it keeps exactly one subscription on this
            // EditText.
            editPhone.AfterTextChanged -= EditPhone_AfterTextChanged;
            editPhone.AfterTextChanged += EditPhone_AfterTextChanged;
            
            againText = V.FindViewById<QMUILinkTextView>(Resource.Id.againText);
            againText.Click -= AgainText_Click;
            againText.Click += AgainText_Click;
            // Data starts as an empty PhoneAndCode rather than null, so the validity checks report
            // an empty number instead of failing.
            this.ViewModel = new Model()
            {
                TrueBind = new MvxCommand(TrueBind),
                CantGetYZM = new MvxCommand(CantGetYZM),
                ShowSuc = false,
                Data = new PhoneAndCode(),
                BackClick = new MvxCommand(BackClick),
                RefreshVerCodeImage = new MvxCommand(RefreshVerCodeImage)
            };
            return V;
        }
        /// <summary>
        /// Fetches a new image code through the token service and stores its cookies. The image is
        /// decoded off the UI thread and then posted to the UI thread to be shown; any failure is
        /// shown as a message.
        /// </summary>
        private void PullImage()
        {
            this.CallTokenServiceForFunction(async T =>
            {
                using (HttpApiResponse http = await HttpApi.PullImage(T, System.Net.Http.HttpMethod.Get, "/PhoneApi/SMS/SMSImage"))
                {
                    ViewModel.Cookies = http.Cookies;// 设置cookies,用于验证码校验
                    var bitmap = await BitmapFactory.DecodeStreamAsync(http.Stream);
                    // View?.Post skips the update if the fragment has no view anymore.
                    View?.Post(() =>
                    {
                        // The bitmap is disposed when this block ends, after SetImageBitmap has
                        // been called with it.
                        using (var b = bitmap)
                            verCodeImage?.SetImageBitmap(bitmap);
                    });
                }
            }, fail =>
            {
                fail.ShowMsgForException(this, true);
            });
        }

        protected override void OnViewCreated(View rootView)
        {
            base.OnViewCreated(rootView);
            // The image is loaded here because verCodeImage has been found by this point.
            PullImage();
        }

        /// <summary>
        /// 刷新验证码
        /// </summary>
        private void RefreshVerCodeImage()
        {
            PullImage();
        }

        /// <summary>
        /// 发送验证码
        /// </summary>
        private void AgainText_Click(object sender, EventArgs e)
        {
            if (ViewModel.IsCanClick == false)
                return;
            if (ViewModel.Data.Phone.IsNullOrEmpty())
            {
                ShowErrToast("请填写手机号!");
                return;
            }
            if (ViewModel.Data.VerCode.IsNullOrEmpty())
            {
                ShowErrToast("请输入图片验证码!");
                return;
            }
            // The request runs asynchronously, and the countdown below starts at once without
            // waiting for it. If the request fails, the countdown is cancelled, the link is
            // enabled again and a fresh image is fetched.
            this.CallTokenServiceForFunction(async T =>
            {
                var client = T.CreateClient<TourismEmbedded.TourismWeb.ClientForPhoneApiSMS>(ViewModel.Cookies);
                await client.SendSmsAsync(ViewModel.Data.VerCode, ViewModel.Data.Phone);//发送短信
            }, fail =>
            {
                ClearTimer();
                fail.ShowMsgForException(this, true);
                PullImage();
            });
            ViewModel.IsCanClick = false;
            ViewModel.TimeCount = 0;
            ViewModel.SMSDescri = "60S后重新获取";
            againText?.SetTextColor(Color.ParseColor("#FF6969"));
            // This ticks every 1000 ms and repeats. Assigning it through the property disposes any
            // earlier timer.
            ViewModel.Timer = new Timer(1000);
            ViewModel.Timer.Elapsed += Timer_Elapsed;
            ViewModel.Timer.AutoReset = true;
            ViewModel.Timer.Enabled = true;
        }

        /// <summary>
        /// Ends a countdown: it enables the link again, disposes the timer through the property
        /// setter and restores the link's text and dark colour.
        /// </summary>
        private void ClearTimer()
        {
            ViewModel.IsCanClick = true;
            ViewModel.Timer = null;
            ViewModel.SMSDescri = "重新获取";
            againText?.SetTextColor(Color.ParseColor("#222222"));
        }

        /// <summary>
        /// Tracing the countdown: the first tick sets TimeCount to 1 and shows "59S后重新获取". The 60th
        /// tick sets it to 60 and shows "0S后重新获取", and the tick after that calls ClearTimer.
        /// </summary>
        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (ViewModel.TimeCount >= 60)
            {
                ClearTimer();
                return;
            }
            if (ViewModel.TimeCount < 60)
            {
                ViewModel.TimeCount = ViewModel.TimeCount + 1;
                ViewModel.SMSDescri = (60 - ViewModel.TimeCount).ToString() + "S后重新获取";
                return;
            }
        }

        private void CloseLayout_Click(object sender, EventArgs e)
        {
            this.BackClick();
        }

        /// <summary>
        /// Empty text also gets the error icon, because IsPhoneNum is false when the phone is
        /// empty.
        /// </summary>
        private void EditPhone_AfterTextChanged(object sender, Android.Text.AfterTextChangedEventArgs e)
        {
            //    //在文字变化结束后， 开始判断电话号码
            if (ViewModel.IsPhoneNum)
            {
                //手机号正确
                tipsImage?.SetImageResource(Resource.Drawable.successTwo);
            }
            else
            {
                //手机号不正确
                tipsImage?.SetImageResource(Resource.Drawable.errorTwo);
            }
            ViewModel.RefreshOfOnlyRead();
        }

        /// <summary>
        /// 确认绑定
        /// </summary>
        private void TrueBind()
        {
            // Only the presence of the fields is checked here. Unlike the SMS request, the client
            // below is created without the image cookies.
            if (ViewModel.Data.Phone.IsNullOrEmpty())
            {
                ShowErrToast("请填写手机号!");
                return;
            }
            if (ViewModel.Data.Code.IsNullOrEmpty())
            {
                ShowErrToast("请输入短信验证码!");
                return;
            }
            ShowDialog("绑定中...");
            this.CallTokenServiceForFunction(async T =>
            {
                var client = T.CreateClient<TourismEmbedded.TourismWeb.ClientForPhoneApiSMS>();
                await client.VailCodeAsync(ViewModel.Data.Code, ViewModel.Data.Phone);//校验
                this.View?.Post(() =>
                {
                    HideDialog();
                    PopBackStack();
                });
            }, fail =>
            {
                fail.ShowMsgForException(this, true);
            });
        }

        /// <summary>
        /// Opens CantGetCode with an empty argument bundle.
        /// </summary>
        private void CantGetYZM()
        {
            CantGetCode cantGetCode = new CantGetCode();
            cantGetCode.Arguments = new Android.OS.Bundle();
            this.StartFragment(cantGetCode);
        }

        private void BackClick()
        {
            this.PopBackStack();
        }
    }
}
