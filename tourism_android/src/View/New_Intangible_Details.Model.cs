/*
 * Holds what the intangible-heritage details fragment binds to: the request built from navigation
 * parameters, the loaded details and the click commands. InputData is created only in
 * InitFromBundle, so it must exist before the fragment's LoadingData reads it.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Tourism.STD.Models.Phone.IntangibleCulturaHeritage;
using static System.ExtSystem.TypeEx;
using NetCore;
namespace tourism_android.View
{
    public partial class New_Intangible_Details
    {
        public class Model : MvxViewModel
        {
            IntangibleDetailsModel _Data;

            /// <summary>
            /// Replaced whole by each details response; edits to its members, such as CommentsNum,
            /// need RaiseAllPropertiesChanged to reach bindings.
            /// </summary>
            public IntangibleDetailsModel Data
            {
                get => _Data; set => SetProperty(ref _Data, value);
            }
            MvxCommand _BackClick;
            /// <summary>
            /// The commands stay null until the fragment's OnCreateView assigns them, and
            /// InputClick gets the same handler as CommentClick.
            /// </summary>
            public MvxCommand BackClick
            {
                get => _BackClick; set => SetProperty(ref _BackClick, value);
            }
            MvxCommand _CommentClick;

            public MvxCommand CommentClick
            {
                get => _CommentClick; set => SetProperty(ref _CommentClick, value);
            }
            MvxCommand _InputClick;

            public MvxCommand InputClick
            {
                get => _InputClick; set => SetProperty(ref _InputClick, value);
            }
            string _IntangibleId;

            public string IntangibleId
            {
                get => _IntangibleId; set => SetProperty(ref _IntangibleId, value);
            }


            protected override void InitFromBundle(IMvxBundle parameters)
            {
                // The caller must pass "intangibleId"; reading Data with a missing key throws
                // here.
                IntangibleId = parameters.Data["intangibleId"];
                // Tips are paged 5 at a time; LoadingData changes only page.Index on this object
                // between requests.
                InputData = new InputIntangibleDetailsModel
                {
                    IntangibleId = IntangibleId,
                     page=new NetCore.PageInfo(0,5)
                };
            }
            InputIntangibleDetailsModel _InputData;

            /// <summary>
            /// Paging changes page.Index on this same instance, so changing pages raises no change
            /// notification.
            /// </summary>
            public InputIntangibleDetailsModel InputData
            {
                get => _InputData;
                set => SetProperty(ref _InputData, value);
            }
        }
    }
}
