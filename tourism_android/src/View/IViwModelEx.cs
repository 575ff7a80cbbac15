/*
 * A bindable view model that starts out holding a fixed sample tip with two begin-city entries,
 * each carrying one track, and exposes it with a list of selected tracks. Both property setters
 * store the value first and then raise a change notification, so any bound view reads the new
 * value when it refreshes.
 */
using MvvmCross.ViewModels;
using System.Collections.Generic;
using Tourism.STD.Models.Phone.Tips;

namespace tourism_android.View
{
    public class IViwModelEx : MvxViewModel
    {
        public IViwModelEx()
        {
            // The sample is assigned through the Items setter rather than the field, so a change
            // notification is raised during construction.
            Items = new InputTipsForTrackModel
            {
                Tipid = "A",
                InputCreateTipsForTrackModelList = new List<InputCreateTipsForTrackModel>
                {
                    new InputCreateTipsForTrackModel
                    {
                          BeginCityName ="123",
                            CreateTrackList = new List<CreateTrackInfo>
                            {
                              new CreateTrackInfo
                              {
                                   Title ="12345"
                              }
                            }
                    },
                      new InputCreateTipsForTrackModel
                    {
                          BeginCityName ="223",
                            CreateTrackList = new List<CreateTrackInfo>
                            {
                              new CreateTrackInfo
                              {
                                   Title ="2233"
                              }
                            }
                    }
                }
            };
        }

        private InputTipsForTrackModel _items;

        public InputTipsForTrackModel Items
        {
            get => _items;
            set
            {
                _items = value;
                RaisePropertyChanged(() => Items);
            }
        }

        /// <summary>
        /// SelectedItem is a whole list of tracks, not a single one; nothing in this class assigns
        /// it, so it stays null until a binding or caller sets it.
        /// </summary>
        private List<CreateTrackInfo> _selectedItem;
        public List<CreateTrackInfo> SelectedItem
        {
            get => _selectedItem;
            set
            {
                _selectedItem = value;
                RaisePropertyChanged(() => SelectedItem);
            }
        }


    }
}
