namespace Tourism.STD.Models.Phone.Eggs
{
    /// <summary>
    /// An egg's open state; its names are the keys New_Eggs_Dialog reads.
    /// </summary>
    public class EggsInfo
    {
        public bool IsUnlock { get; set; }
    }
}
