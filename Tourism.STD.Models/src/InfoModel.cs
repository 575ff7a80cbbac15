/*
 * Generic single-item and list result wrappers whose constructors preset the inherited IsSuccess
 * to true and a success message.
 */
using NetStd.Interface.Entity;

namespace Tourism.STD.Models
{
    public class InfoModel<T> : EntityInfo<T>
    {
        public InfoModel()
        {
            IsSuccess = true;
            Message = "操作成功!";

        }
    }

    public class InfoModelList<T> : EntityList<T>
    {
        public InfoModelList()
        {
            IsSuccess = true;
            Message = "操作成功!";
        }
    }
}
