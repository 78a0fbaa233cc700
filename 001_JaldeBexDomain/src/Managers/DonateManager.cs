using JaldeBex.Persistence;
using JaldeBex.DTO;

namespace JaldeBex.Domain.Managers
{
    /// <summary>
    /// Has no members yet, so callers cannot use it for anything.
    /// </summary>
    public class DonateManager
    {

    }
}
