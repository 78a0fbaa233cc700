/*
 * Passes banner calls to BannerRepository and returns its results unchanged: one stores a
 * BannerElectionDto, one fetches a single banner by account number, one fetches all banners for an
 * account.
 */
using JaldeBex.DTO;
using JaldeBex.Persistence;
using System.Collections.Generic;

namespace JaldeBex.Domain.Managers
{
    public class BannerManager
    {
        public static void AddBanner(BannerElectionDto myBan)
        {
            BannerRepository.AddBanner(myBan);
        }

        public static BannerElectionDto GetABanner(string acctNumb)
        {
            return BannerRepository.GetABanner(acctNumb);
        }

        public static List<BannerElectionDto> GetAllBanners(string accountNumber)
        {
            return BannerRepository.GetAllBanners(accountNumber);
        }
    }
}
