/*
 * Output carrying an exploration enabled flag, invitation text and participant count.
 */
namespace Tourism.STD.Models.SmallApp
{
    public class EnableExploreForOutput
    {
        public bool IsEnable { get; set; }

        public string InvitationText { get; set; }
        public int ParticipateNum { get; set; }
    }   
}
