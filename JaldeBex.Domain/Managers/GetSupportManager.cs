/*
 * Hands a SupportDto to GetSupportRepository and returns nothing to the caller.
 */
using JaldeBex.Persistence;
using JaldeBex.DTO;
namespace JaldeBex.Domain.Managers
{
    public class GetSupportManager
    {
       public static void GetSupport(SupportDto newSupport)
        {
            GetSupportRepository.GetSupport(newSupport);
        }
    }
}
