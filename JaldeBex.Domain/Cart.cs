/*
 * Links an asset number to a cart number together with a count.
 */
namespace JaldeBex.Domain
{
    public class Cart
    {
        public string CartID { get; set; }
        public string AssetNumber { get; set; }
        public string CartNumber { get; set; }
        public int CartCount { get; set; }
    }
}
