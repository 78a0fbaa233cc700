/*
 * Static pass-through layer for memberships and member profiles. Each add or lookup method hands
 * its DTO straight to MembershipRepository and returns whatever that repository returns, and
 * nothing is kept here between calls. GetMemberships is the one exception: it builds its list in
 * memory.
 */
using System.Collections.Generic;
using JaldeBex.DTO;
using JaldeBex.Persistence;

namespace JaldeBex.Domain.Managers
{
  public  class MembershipManager
    {

        /// <summary>
        /// Builds a new list on every call, so a caller can change it without affecting later
        /// calls. The list holds two entries with the same ID and member type, and no storage is
        /// read.
        /// </summary>
        public static List<MembershipDto> GetMemberships()
        {
            List < MembershipDto > memberships= new List<MembershipDto>()
            {
                new MembershipDto()
                {
                   MemberShipID ="TestId",
                   MemberType="Induvidual"
                },
                new MembershipDto()
                {
                   MemberShipID ="TestId",
                   MemberType="Induvidual"
                }
            };
            return memberships;

        }
        public static void AddMembership(MembershipDto newMembership)
        {
            MembershipRepository.AddMembership(newMembership);
        }
        public static MembershipDto GetAMembership(MembershipDto anotherMembership)
        {
            return MembershipRepository.GetAMembership(anotherMembership);

        }
        public static void AddMemberProfile(MemberProfileDto newMembership)
        {
            MembershipRepository.AddMemberProfile(newMembership);
        }
        /// <summary>
        /// Both profile lookups take the same DTO type but call different repository methods, so
        /// the repository decides which profile record is matched.
        /// </summary>
        public static MemberProfileDto GetABusinessProfile(MemberProfileDto anotherMembership)
        {
            return MembershipRepository.GetABusinessProfile(anotherMembership);

        }
        public static MemberProfileDto GetAMemberProfile(MemberProfileDto anotherMembership)
        {
            return MembershipRepository.GetAMemberProfile(anotherMembership);

        }


    }
}
