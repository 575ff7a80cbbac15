/*
 * One explore point card: state and label are strings, the integral is an int, and the image is a
 * TempFileInfo.
 */
using NetCore;

namespace Tourism.STD.Models.Phone.SceniceMap
{
    public class TaskInfoForExplorationInfo
    {
        public string ExporePointTitle { get; set; }
        public string ExporePointState { get; set; }
        public string ExporePointLabel { get; set; }
        public int ExporePointIntegral { get; set; }
        public TempFileInfo ExporePointImage { get; set;}
    }
}
