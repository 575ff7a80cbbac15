/*
 * Key fields of a track entry, inherited by EditOutputForTrackInfo and TableOutputForTrackInfo,
 * which add details.
 */
using NetCore;
using System;

namespace Tourism.STD.Models.Tips
{
    public class EditInputForTrackInfo
    {
        public string TTid { get; set; }
        public string Clid { get; set; }
        public string Tipid { get; set; }
        public string SAid { get; set; }
        public string TypeCode { get; set; }
    }
}
