using JaldeBex.DTO;
using JaldeBex.Persistence;

namespace JaldeBex.Domain.Managers
{
    /// <summary>
    /// Entry point for pledge records. AddPledge stores through TribalPledgeRepository.
    /// </summary>
    public class TribalPledgeManager
    {
        public static void AddPledge(TribalPledgeDto newPledge)
        {
            TribalPledgeRepository.AddPledge(newPledge);
        }
        public static TribalPledgeDto GetAPledge(TribalPledgeDto newPledge)
        {
            return null;
        }

    }
}
