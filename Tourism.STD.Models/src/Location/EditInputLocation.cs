using System.ComponentModel.DataAnnotations;

namespace Tourism.STD.Models.Location
{
    /// <summary>
    /// 编辑输入对象
    /// </summary>
    public class EditInputLocation : LocationInfoBase
    {
    }
}
