using JaldeBex.DTO;
using MySql.Data.MySqlClient;

namespace JaldeBex.Persistence
{
    public class MembershipRepository
    {
        public static void AddMembership(MembershipDto newMembership)
        {

        }


        public static MembershipDto GetAMembership(string acctNumb)
        {
            return null;
        }


        public static MembershipDto GetAMembership(MembershipDto anotherMembership)
        {
            return null;
        }



        public static void AddMemberProfile(MemberProfileDto newMembership)
        {

        }

        public static MemberProfileDto GetABusinessProfile(MemberProfileDto anotherMembership)
        {
            return null;
        }


        public static MemberProfileDto GetABusinessProfile(string acctNumb)
        {
            return null;
        }


        public static MemberProfileDto GetAMemberProfile(MemberProfileDto anotherMembership)
        {
            return null;
        }



    }
}
