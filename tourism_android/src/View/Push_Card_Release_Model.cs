/*
 * Holds the post editor's state: the commands the view binds to, the save model sent to the
 * server, the type info, and the list of photos. Adding a photo also adds its TempFileInfo to the
 * save model's Files, and deleting a photo removes it, so the two lists stay in step. Photo ids
 * are one-based positions that are reassigned after each delete, and the view relies on them for
 * grid positions. The list the grid reads gets an extra Id 0 add cell on every read.
 * UploadImageBitmap holds a decoded local bitmap, its file entry and its rotation, and serves as
 * the viewer's IPhoto.
 */
using System;
using System.Collections.Generic;
using MvvmCross.ViewModels;
using MvvmCross.Commands;
using NetCore;
using tourism_android.Mvvm;
using Tourism.STD.Models.Phone.ClockPoint;
using Android.Graphics;
using Com.Github.Iielse.Imageviewer.Core;
using Uri = Android.Net;

namespace tourism_android.View
{
    public partial class Push_Card_Release
    {
        public class Model : MvxViewModel
        {
            /// <summary>
            /// Path of the camera output file, kept between PutCamera and the 1004 activity result.
            /// </summary>
            public string CarmareTempFile { get; set; }

            private MvxCommand _SelectAdress;
            /// <summary>
            /// The fragment sets this in OnCreateView. SetProperty raises a change notice so the
            /// binding picks up the new command.
            /// </summary>
            public MvxCommand SelectAdress
            {
                get
                {
                    return _SelectAdress;
                }
                set
                {
                    SetProperty(ref _SelectAdress, value, nameof(SelectAdress));
                }
            }

            private MvxCommand _BackClick;
            public MvxCommand BackClick
            {
                get
                {
                    return _BackClick;
                }
                set
                {
                    SetProperty(ref _BackClick, value, nameof(BackClick));
                }
            }
            private MvxCommand _ReleaseClick;
            public MvxCommand ReleaseClick
            {
                get
                {
                    return _ReleaseClick;
                }
                set
                {
                    SetProperty(ref _ReleaseClick, value, nameof(ReleaseClick));
                }
            }
            private bool hasTarget;
            /// <summary>
            /// True only when InitFromBundle receives an addressId that converts to a non-empty
            /// Guid. The view then leaves the address picker command unset.
            /// </summary>
            public bool HasTarget
            {
                get
                {
                    return hasTarget;
                }
            }
            /// <summary>
            /// Starts with empty Files and tag lists, so adding photos and checking tags have lists
            /// to work on before any server data arrives.
            /// </summary>
            public Model()
            {
                ClockPointSaveModel = new ClockPointSaveModel_v2
                {
                     Files = new List<TempFileInfo>(),
                     SAClidType = new List<string>(),
                };
            }

            /// <summary>
            /// Reads navigation parameters into the save model. Each missing key gives an empty
            /// string or 0. The caller's address text may later be replaced by the type info
            /// setter.
            /// </summary>
            protected override void InitFromBundle(IMvxBundle parameters)
            {
                ClockPointSaveModel.AddressId = parameters.Data.ContainsKey("addressId") ? parameters.Data["addressId"] : "";
                if (ClockPointSaveModel.AddressId.ToGuid() != Guid.Empty)
                {
                    hasTarget = true;
                }
                ClockPointSaveModel.LocationAdcode = parameters.Data.ContainsKey("adCode") ? parameters.Data["adCode"] : "";
                ClockPointSaveModel.LocationAddr = parameters.Data.ContainsKey("addr") ? parameters.Data["addr"] : "";
                ClockPointSaveModel.LocationName = parameters.Data.ContainsKey("pointAressName") ? parameters.Data["pointAressName"] : "";
                ClockPointSaveModel.LocationLat = parameters.Data.ContainsKey("lat") ? parameters.Data["lat"].ToDecimal() : 0m;
                ClockPointSaveModel.LocationLng = parameters.Data.ContainsKey("lng") ? parameters.Data["lng"].ToDecimal() : 0m;
            }
            /// <summary>
            /// Holds the real photos only, in id order.
            /// </summary>
            private List<UploadImageBitmap> uploadImageBitmap = new List<UploadImageBitmap>();
            public List<UploadImageBitmap> UploadImageBitmapSourceOfInitial
            {
                get
                {
                    // A copy of the real photos only, without the add cell, for the full-screen
                    // viewer.
                    List<UploadImageBitmap> result = new List<UploadImageBitmap>();
                    result.AddRange(uploadImageBitmap);
                    return result;
                }
            }
            public List<UploadImageBitmap> UploadImageBitmap
            {
                get
                {
                    List<UploadImageBitmap> result = new List<UploadImageBitmap>();
                    result.AddRange(uploadImageBitmap);
                    // A new Id-0 add cell is appended on every read. Callers must not rely on it
                    // being the same instance.
                    result.Add(new UploadImageBitmap
                    {
                        Id = 0
                    });
                    return result;
                }
            }
            /// <summary>
            /// Removed items are disposed and their file entries are dropped from the save model.
            /// The remaining items are renumbered, so an id stays its position plus one.
            /// </summary>
            public void RemoveUploadImageBitmap(int id)
            {
                List<UploadImageBitmap> list = new List<UploadImageBitmap>();
                foreach (var item in uploadImageBitmap)
                {
                    if (item.Id == id)
                    {
                        item.DisposeEx();
                        // The photo's TempFileInfo is the same object that AddUploadImageBitmap
                        // put into Files, so removing it by reference drops the matching entry.
                        ClockPointSaveModel?.Files?.Remove(item.ImageForFile);
                        continue;
                    }
                    // Ids 1, 2 and 3 with id 2 removed become 1 and 2, because the third item gets
                    // list.Count + 1 = 2. An id that is not found leaves every id unchanged.
                    item.Id = list.Count + 1;
                    list.Add(item);
                }
                uploadImageBitmap = list;
            }
            public void AddUploadImageBitmap(UploadImageBitmap value)
            {
                // Ids are one-based and come from the current count; a delete renumbers the rest,
                // so a new id never repeats one that is already in use.
                value.Id = uploadImageBitmap.Count + 1;
                uploadImageBitmap.Add(value);
                // The same TempFileInfo object is shared with Files, so when the upload fills in
                // its server path, the save model entry is filled in too.
                ClockPointSaveModel.Files.Add(value.ImageForFile);

            }
            /// <summary>
            /// Disposes each photo's bitmap and empties the list. It returns early when the list is
            /// null.
            /// </summary>
            public void Clear()
            {
                if (uploadImageBitmap.IsNull())
                {
                    return;
                }
                foreach (var item in uploadImageBitmap)
                {
                    item.DisposeEx();
                }
                uploadImageBitmap.Clear();
            }
            /// <summary>
            /// Copies only the local file name into the photo's file entry, and does nothing when
            /// either side is null.
            /// </summary>
            public void SetUploadImageBitmapOfTempFileInfo(UploadImageBitmap value, TempFileInfo result)
            {
                if (value.ImageForFile.IsNull() || result.IsNull())
                {
                    return;
                }
                value.ImageForFile.LocalFileName = result.LocalFileName;
            }

            /// <summary>
            /// Get-only and created in the constructor, so every reader shares one instance for the
            /// Model's lifetime.
            /// </summary>
            public ClockPointSaveModel_v2 ClockPointSaveModel { get; }

            private ClockPointTypeInfo clockPointTypeInfo;
            public ClockPointTypeInfo ClockPointTypeInfo
            {
                get
                {
                    return clockPointTypeInfo;
                }
                set
                {
                    // The server's address id and address text replace whatever InitFromBundle or
                    // AdressSelect stored.
                    SetProperty(ref clockPointTypeInfo, value, nameof(ClockPointTypeInfo));

                    // Setting the type info also takes the server's address id and address text,
                    // replacing what the caller passed in.
                    ClockPointSaveModel.AddressId = clockPointTypeInfo.PointAdressId;
                    ClockPointSaveModel.LocationAddr = clockPointTypeInfo.PointAdress;
                }
            }
            /// <summary>
            /// Write-only. It copies a fetched draft's clock id and text into the save model, and
            /// ignores null.
            /// </summary>
            public StorageClockPointInfo StorageClockPointInfo
            {
                set
                {
                    if (value.IsNull())
                    {
                        return;
                    }
                    ClockPointSaveModel.ClockId = value.ClockId;
                    ClockPointSaveModel.ReleaseText = value.ReleaseText;
                }
            }
        }
        public class UploadImageBitmap : Java.Lang.Object, IPhoto
        {
            #region 需要显示的打卡图片
            private Bitmap bitmap;
            public TempFileInfo ImageForFile
            {
                get
                {
                    return imageForFile;
                }
            }
            public int Id
            {
                get; set;
            }
            public Bitmap Bitmap
            {
                get
                {
                    return bitmap;
                }
            }

            /// <summary>
            /// Releases the decoded bitmap before the base Java object is disposed.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                Clear();
                base.Dispose(disposing);
            }

            private void Clear()
            {
                bitmap.DisposeEx();
                bitmap = null;
            }
            public string LocalPath
            {
                get
                {
                    return ImageForFile.LocalFileName;
                }
                set
                {
                    // A new file first releases the old bitmap and is then decoded at full size.
                    if (!value.IsNullOrEmpty(true))
                    {
                        var b = new System.IO.FileInfo(value);
                        if (b.Exists)
                        {
                            Clear();
                            bitmap = Android.Graphics.BitmapFactory.DecodeFile(value);
                        }
                    }
                    // The path is stored even when the file is missing or the value is empty; the
                    // bitmap is decoded only for a file that exists.
                    ImageForFile.LocalFileName = value;
                }
            }
            public int Degree { get; set; }
            /// <summary>
            /// Gives the viewer the one-based id. ImageViewer_OnGetView subtracts one from it to
            /// find the grid position.
            /// </summary>
            long IPhoto.Id()
            {
                return Id;
            }

            /// <summary>
            /// Every photo reports item type 1.
            /// </summary>
            public int ItemType()
            {
                return 1;
            }

            public bool Visibility
            {
                get
                {
                    // Hides the delete button only on the empty add cell.
                    var result = Id == 0 && LocalPath.IsNullOrEmpty(true);
                    return !result;
                }
            }
            #endregion

            /// <summary>
            /// Created with the object, so ImageForFile is never null and stays the same instance
            /// that is added to Files.
            /// </summary>
            private TempFileInfo imageForFile = new TempFileInfo();

        }

    }
}
