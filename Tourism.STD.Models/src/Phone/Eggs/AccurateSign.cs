namespace Tourism.STD.Models.Phone.Eggs
{
    /// <summary>
    /// The place an egg is opened from; its names are the keys New_Eggs_Dialog reads.
    /// </summary>
    public class AccurateSign
    {
        public decimal Lat { get; set; }

        public decimal Lng { get; set; }
    }
}
