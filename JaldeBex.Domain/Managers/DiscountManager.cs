/*
 * Forwards discount calls to DiscountRepository through static methods and returns its results as
 * is. No state is kept, so the calls need no set order.
 */
using JaldeBex.Persistence;
using JaldeBex.DTO;
using System.Collections.Generic;

namespace JaldeBex.Domain.Managers
{
    public class DiscountManager
    {
        public static void AddDiscount(DiscountDto myDisc)
        {
            DiscountRepository.AddDiscount(myDisc);
        }
        public static DiscountDto GetADiscount(string acctNumb)
        {
            return DiscountRepository.GetADiscount(acctNumb);
        }
        /// <summary>
        /// Takes the same account-number key as GetADiscount but returns a list of DiscountDto.
        /// </summary>
        public static List<DiscountDto> GetAllDiscounts(string accountNumber)
        {
            return DiscountRepository.GetAllDiscounts(accountNumber);
        }
    }
}
