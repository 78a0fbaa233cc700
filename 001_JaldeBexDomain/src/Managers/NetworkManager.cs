using JaldeBex.DTO;

namespace JaldeBex.Domain.Managers
{
    /// <summary>
    /// Entry point for network records. No other class is called here.
    /// </summary>
    public class NetworkManager
    {
        public static void AddNetwork(NetworkDto newNetwork)
        {
        }
        public static NetworkDto GetANetwork(NetworkDto newNetwork)
        {
            return null;
        }
    }
}
