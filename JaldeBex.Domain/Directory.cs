/*
 * Holds one directory listing: identity numbers, status, business details, address, map, industry
 * and products, rating, network status and free-text messages. It has only auto-properties, so no
 * status value or flag combination is enforced. Bite, ApproveListing and Photo default to false,
 * while DirectoryStatus and Status are separate strings with no link between them.
 */
namespace JaldeBex.Domain
{
    /// <summary>
    /// The name matches System.IO.Directory, so a file importing both namespaces must qualify one
    /// of them.
    /// </summary>
    public class Directory
    {
        public string DirectoryID { get; set; }
        public string RequisitionNumber { get; set; }
        public string AccountNumber { get; set; }
        public string AssetNumber { get; set; }
        public string DirectoryStatus { get; set; }
        public string BusinessType { get; set; }
        public string BusinessImage { get; set; }
        public string BusinessName { get; set; }
        public string BusinessHours { get; set; }
        public string BusinessDays { get; set; }
        public string BusinessPhone { get; set; }
        public string BusinessEmail { get; set; }
        public string Description { get; set; }
        public string Address { get; set; }
        public string Location { get; set; }
        public string Zip { get; set; }
        public string WebAddress { get; set; }
        public bool Bite { get; set; }
        public bool ApproveListing { get; set; }
        public string Criteria { get; set; }
        public string Status { get; set; }
        public string Map { get; set; }
        public string Industry { get; set; }
        public string Products { get; set; }
        public string State { get; set; }
        public string Message { get; set; }
        public string Rating { get; set; }
        public string NetworkStatus { get; set; }
        public bool Photo { get; set; }
        public string ProductorServices { get; set; }
        public string Instructions { get; set; }
        public string Warning { get; set; }
    }
}
