/*
 * Passes business accounts and business designations to TribalBusinessAccountRepository through
 * static methods. Designations use the same DTO type as accounts, and each lookup returns the
 * repository's result unchanged.
 */
using JaldeBex.DTO;
using JaldeBex.Persistence;

namespace JaldeBex.Domain.Managers
{
    public class TribalBusinessAccountManager
    {
        public static void AddBusinessAccount(TribalBusinessAccountDto newBusiness)
        {
         TribalBusinessAccountRepository.AddBusinessAccount(newBusiness);
        }
        public static TribalBusinessAccountDto GetABusinessAccount(TribalBusinessAccountDto newBusiness)
        {
            return TribalBusinessAccountRepository.GetABusinessAccount(newBusiness);

        }

        /// <summary>
        /// Looks up an account by its number string instead of by a populated DTO.
        /// </summary>
        public static TribalBusinessAccountDto GetABusinessAccount(string acctNumb)
        {
            return TribalBusinessAccountRepository.GetABusinessAccount(acctNumb);
        }


        /// <summary>
        /// Designations are stored through their own repository method, even though they share
        /// TribalBusinessAccountDto with accounts.
        /// </summary>
        public static void AddBusinessDesignation(TribalBusinessAccountDto newDes)
        {
            TribalBusinessAccountRepository.AddBusinessDesignation(newDes);
        }
        public static TribalBusinessAccountDto GetADesignation(TribalBusinessAccountDto newDes)
        {
            return TribalBusinessAccountRepository.GetADesignation(newDes);

        }

    }
}
