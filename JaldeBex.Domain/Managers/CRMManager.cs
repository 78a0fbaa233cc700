/*
 * Exposes static CRM operations that never reach persistence: AddCRM has no effect, and both
 * lookups return null for any argument.
 */
using JaldeBex.DTO;
using JaldeBex.Persistence;

namespace JaldeBex.Domain.Managers
{
    public class CRMManager
    {
        public static void AddCRM(CRMDto newCRM)
        {
        }
        public static CRMDto GetACRM(CRMDto newCRM)
        {
            return null;
        }
        public static CRMDto GetAInfo(CRMDto newInfo)
        {
            return null;
        }
    }
}
