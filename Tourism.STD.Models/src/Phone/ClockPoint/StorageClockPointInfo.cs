/*
 * Stored clock-point content: ClockId, release text and photo list; NetCore is imported inside the
 * namespace.
 */
using System.Collections.Generic;

namespace Tourism.STD.Models.Phone.ClockPoint
{
    using NetCore;
    public class StorageClockPointInfo
    {
        public string ClockId { get; set; }

        public string ReleaseText { get; set; }

        public List<TempFileInfo> PhotosArray { get; set; }
    }
}
