using JaldeBex.Persistence;
using JaldeBex.DTO;

namespace JaldeBex.Domain.Managers
{
    /// <summary>
    /// Static pass-through for donations to DonateRepository.
    /// </summary>
    public class DonateManager
    {
        public static void AddDonate(DonateDto newDonate)
        {
            DonateRepository.AddDonate(newDonate);
        }
    }
}
