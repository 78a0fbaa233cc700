using JaldeBex.DTO;
using JaldeBex.Persistence;

namespace JaldeBex.Domain.Managers
{
    /// <summary>
    /// Entry point for network records; AddNetwork stores through NetworkRepository.
    /// </summary>
    public class NetworkManager
    {
        public static void AddNetwork(NetworkDto newNetwork)
        {
            NetworkRepository.AddNetwork(newNetwork);
        }
        public static NetworkDto GetANetwork(NetworkDto newNetwork)
        {
            return null;
        }
    }
}
