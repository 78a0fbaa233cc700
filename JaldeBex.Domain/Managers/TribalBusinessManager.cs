/*
 * Stores and looks up businesses through TribalBusinessRepository, using TribalBusinessAccountDto
 * as the record type. Lookups accept either a DTO or an account number string.
 */
using JaldeBex.DTO;
using JaldeBex.Persistence;

namespace JaldeBex.Domain.Managers
{
    public class TribalBusinessManager
    {
        public static void AddBusiness(TribalBusinessAccountDto newBusiness)
        {
            TribalBusinessRepository.AddBusiness(newBusiness);
        }
        public static TribalBusinessAccountDto GetABusiness(TribalBusinessAccountDto newBusiness)
        {
            return TribalBusinessRepository.GetABusiness(newBusiness);

        }

        /// <summary>
        /// Overload for callers that hold only the account number.
        /// </summary>
        public static TribalBusinessAccountDto GetABusiness(string acctNumb)
        {
            return TribalBusinessRepository.GetABusiness(acctNumb);
        }


       
    }
}
