/*
 * Static wrapper that stores web entries and looks them up by DTO or by account number, passing
 * each call to WebEntryRepository.
 */
using JaldeBex.DTO;
using JaldeBex.Persistence;

namespace JaldeBex.Domain.Managers
{
    public class WebEntryManager
    {
        public static void AddWeb(WebEntryDto newWeb)
        {
            WebEntryRepository.AddWeb(newWeb);
        }

        public static WebEntryDto GetAWeb(WebEntryDto newWeb)
        {
            return WebEntryRepository.GetAWeb(newWeb);
        }

        public static WebEntryDto GetAWeb(string acctNumb)
        {
            return WebEntryRepository.GetAWeb(acctNumb);
        }

    }
}
