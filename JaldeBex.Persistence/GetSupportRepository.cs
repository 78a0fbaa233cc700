/*
 * GetSupport accepts a SupportDto and returns without reading or storing it.
 */
using JaldeBex.DTO;
using MySql.Data.MySqlClient;

namespace JaldeBex.Persistence
{
    public class GetSupportRepository
    {
        public static void GetSupport(SupportDto newSupport)
        {
        }
    }
}
