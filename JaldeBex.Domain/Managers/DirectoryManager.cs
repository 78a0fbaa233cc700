/*
 * Forwards directory operations to DirectoryRepository with no checks or transformation, so all
 * results, null handling and exceptions come from the repository. The calls add entries, fetch
 * single entries or lists by account number, update pending entries and complete a listing.
 */
using JaldeBex.DTO;
using JaldeBex.Persistence;
using System.Collections.Generic;

namespace JaldeBex.Domain.Managers
{
    public class DirectoryManager
    {
        /// <summary>
        /// Calls the repository's AddToDirectory, not its AddDirectory; AddPendingDirectory below
        /// calls the latter, so the two add paths reach different repository methods.
        /// </summary>
        public static void AddDirectory(DirectoryDto newDirectory)
        {
            DirectoryRepository.AddToDirectory(newDirectory);
        }
        public static DirectoryDto GetASingleDirectory(string accountNumber)
        {
            return DirectoryRepository.GetASingleDirectory(accountNumber);
        }
        public static List<DirectoryDto> GetAFullPendingListing(string accountNumber)
        {
            return DirectoryRepository.GetAFullPendingListing(accountNumber);
        }
        public static DirectoryDto GetAFullPending(string accountNumber)
        {
            return DirectoryRepository.GetAFullPending(accountNumber);
        }
        public static void AddPendingDirectory(DirectoryDto newDirectory)
        {
            DirectoryRepository.AddDirectory(newDirectory);
        }
        /// <summary>
        /// Takes no account number, so any filtering that produces this list happens entirely
        /// inside the repository.
        /// </summary>
        public static List<DirectoryDto> GetAPreApproved()
        {
            return DirectoryRepository.GetAPreApproved();
        }

        public static List<DirectoryDto> GetAPendingListing(string accountNumber)
        {
            return DirectoryRepository.GetAPendingListing(accountNumber);
        }
        public static void CompleteListing(string accountNumber)
        {
            DirectoryRepository.CompleteListing(accountNumber);
        }

        /// <summary>
        /// Returns a list rather than the single updated entry, passing back whatever the
        /// repository returns after the update.
        /// </summary>
        public static List<DirectoryDto> UpdatePendingDirectory(DirectoryDto newDirectory)
        {
            return DirectoryRepository.UpdatePendingDirectory(newDirectory);
        }

        public static List<DirectoryDto> GetAPreListing(string accountNumber)
        {
            return DirectoryRepository.GetAPreListing(accountNumber);
        }
    }
}
