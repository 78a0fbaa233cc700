/*
 * Holds the image, type, focus and screen name shown for one member, all as plain unvalidated
 * strings.
 */
namespace JaldeBex.DTO
{
    public class MemberResult
    {
        public string MemberResultID { get; set; }
        public string MemberImage { get; set; }
        public string MemberType { get; set; }
        public string MemberFocus { get; set; }
        public string ScreenName { get; set; }
    }
}
