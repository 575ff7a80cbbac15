namespace NetCore.DataTypeOper
{
    /// <summary>
    /// One choice of an option list: its code and the text shown for it.
    /// </summary>
    public class TypeConstant
    {
        public TypeConstant()
        {
        }

        public TypeConstant(int id, string value, string description, string remark)
        {
            Id = id;
            Value = value;
            Description = description;
            Remark = remark;
        }

        public int Id { get; set; }

        public string Value { get; set; }

        public string Description { get; set; }

        public string Remark { get; set; }
    }
}
