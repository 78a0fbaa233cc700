using JaldeBex.DTO;
using JaldeBex.Persistence;

namespace JaldeBex.Domain.Managers
{
    /// <summary>
    /// Entry point for sourcing records. AddSource stores through TribalSourcingRepository.
    /// </summary>
    public class TribalSourcingManager
    {
        public static void AddSource(TribalSourcingDto newSource)
        {
            TribalSourcingRepository.AddSource(newSource);
        }
        public static TribalSourcingDto GetASource(TribalSourcingDto newSource)
        {
            return null;
        }

    }
}
