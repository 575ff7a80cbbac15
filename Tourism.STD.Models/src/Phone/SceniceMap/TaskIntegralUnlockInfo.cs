/*
 * Unlock result: the needed integral, a bool State, the added integral, a title and an
 * explore-finished flag.
 */
namespace Tourism.STD.Models.Phone.SceniceMap
{
    public class TaskIntegralUnlockInfo
    {
        public int NeedIntegral { get; set; }

        public bool State { get; set; }

        public int AddIntegral { get; set; }

        public string TaskTitile { get; set; }

        public bool IsExplorOver { get; set; }

    }
}
