/*
 * EditInputForTestBank plus a Clid value, used as edit output.
 */
namespace Tourism.STD.Models.TestBank
{
    public class EditOutputForTestBank : EditInputForTestBank
    {
        public string Clid { get; set; }
    }
}
