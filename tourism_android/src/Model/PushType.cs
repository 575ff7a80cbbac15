using System.Collections.Generic;

namespace tourism_android.Model
{
    public class PushTypeModel
    {
        public string Name { get; set; }
        public int Image { get; set; }
        public int Id { get; set; }
    }

    public static class PushType
    {
        /// <summary>
        /// Builds a new list on each call, so callers may modify it freely; Image values are
        /// drawable resource ids.
        /// </summary>
        public static List<PushTypeModel> GetList()
        {
            return new List<PushTypeModel>()
            {
                new PushTypeModel()
                {
                    // Id equals list index here (0 to 2); code that selects a filter by position
                    // relies on this order.
                    Id=0,
                    Image=Resource.Drawable.push_type_newest,
                    Name="最新"
                },
                new PushTypeModel()
                {
                    Id=1,
                    Image=Resource.Drawable.push_type_hot,
                    Name="热门"
                },
                new PushTypeModel()
                {
                    Id=2,
                    Image=Resource.Drawable.push_type_nearby,
                    Name="附近"
                },
            };
        }
    }
}
