/*
 * Declares the membership enumerations; the class named after the file has no members, so only the
 * three enums carry values.
 */
using System.ComponentModel.DataAnnotations;

namespace JaldeBex.DTO.Enums
{
    public class MembershipEnums
    {
    }
    public enum MemberType
    {
        Active,
        benefiting
       
    }
    public enum MembershipStatus
    {
        Pending,
        Current
    }
    public enum MemberStatus
    {
        NoMembershipFound,
        Pending,
        CurrentMember
    }
}
