/*
 * Passes a new customer straight to CustomerRepository with no checks of its own.
 */
using JaldeBex.DTO;
using JaldeBex.Persistence;

namespace JaldeBex.Domain.Managers
{
    public class CustomerManager
    {
        public static void AddCustomer(CustomerDto cust)
        {
            CustomerRepository.AddCustomer(cust);
        }
    }
}
