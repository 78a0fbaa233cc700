/*
 * Holds one business's name, location, phone and email under a string identifier, with no
 * behavior.
 */
namespace JaldeBex.Domain
{
    public class TribalSourcingResult
    {
        public string TribalSourcingResultID { get; set; }
        public string BusinessName { get; set; }
        public string Location { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
    }

}
