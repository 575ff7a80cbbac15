/*
 * Request input naming a data id, its int data type and a collection flag.
 */
namespace Tourism.STD.Models.Phone.Public
{
    public class InputEnshrineDataModel
    {
        public string Dataid { get; set; }
        public bool IsCollection { get; set; }
        public int DataType { get; set; }
    }
}
