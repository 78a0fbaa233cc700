using JaldeBex.DTO;

namespace JaldeBex.Domain.Managers
{
    /// <summary>
    /// Entry point for sourcing records. No other class is called here.
    /// </summary>
    public class TribalSourcingManager
    {
        public static void AddSource(TribalSourcingDto newSource)
        {
        }
        public static TribalSourcingDto GetASource(TribalSourcingDto newSource)
        {
            return null;
        }

    }
}
