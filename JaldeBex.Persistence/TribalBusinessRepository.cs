/*
 * AddBusiness has an empty body, and both GetABusiness overloads return null for any input, so no
 * database access happens in this class.
 */
using MySql.Data.MySqlClient;
using JaldeBex.DTO;

namespace JaldeBex.Persistence
{
    public class TribalBusinessRepository
    { 
        public static void AddBusiness(TribalBusinessAccountDto newBusinessEntry)
        {
        }

        public static TribalBusinessAccountDto GetABusiness(string acctNumb)
        {
            return null;
        }

        public static TribalBusinessAccountDto GetABusiness(TribalBusinessAccountDto anotherBusiness)
        {
            return null;
        }
    }
}
