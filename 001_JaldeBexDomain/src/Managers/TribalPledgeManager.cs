using JaldeBex.DTO;

namespace JaldeBex.Domain.Managers
{
    /// <summary>
    /// Entry point for pledge records. No other class is called here.
    /// </summary>
    public class TribalPledgeManager
    {
        public static void AddPledge(TribalPledgeDto newPledge)
        {
        }
        public static TribalPledgeDto GetAPledge(TribalPledgeDto newPledge)
        {
            return null;
        }

    }
}
