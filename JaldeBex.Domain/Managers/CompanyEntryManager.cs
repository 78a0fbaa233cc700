/*
 * Passes business-entry requests straight to CompanyEntryRepository, so results and errors come
 * entirely from the repository.
 */
using JaldeBex.DTO;
using JaldeBex.Persistence;

namespace JaldeBex.Domain.Managers
{
    public class CompanyEntryManager
    {
        public static void AddBusiness(CompanyEntryDto newBusiness)
        {
            CompanyEntryRepository.AddBusinessEntry(newBusiness);
        }
        /// <summary>
        /// The compiler chooses between the two GetABusiness overloads by argument type, so a bare
        /// null literal would be ambiguous and would not compile.
        /// </summary>
        public static CompanyEntryDto GetABusiness(CompanyEntryDto newBusiness)
        {
            return CompanyEntryRepository.GetABusiness(newBusiness);
        }
        public static CompanyEntryDto GetABusiness(string acctNumb)
        {

            return CompanyEntryRepository.GetABusiness(acctNumb);
        }
    }
}
