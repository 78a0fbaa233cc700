using JaldeBex.DTO;
using JaldeBex.Persistence;

namespace JaldeBex.Domain.Managers
{
    /// <summary>
    /// Static pass-through for support requests.
    /// </summary>
    public class SupportManager
    {
        //add support to system
        public static void AddSupport(SupportDto sup)
        {
            SupportRepository.AddSupport(sup);
        }

        // view a support based on id or account number
        public static SupportDto GetCurrentSupport(SupportDto sup)
        {
            return SupportRepository.GetCurrentSupport(sup);
        }
    }
}
