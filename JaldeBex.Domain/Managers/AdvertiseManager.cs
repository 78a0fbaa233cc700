/*
 * Passes advertisement calls to AdvertiseRepository and returns its results unchanged: one stores
 * a DTO, one fetches a single advertisement by account number, one fetches every advertisement for
 * an account.
 */
using JaldeBex.DTO;
using JaldeBex.Persistence;
using System.Collections.Generic;

namespace JaldeBex.Domain.Managers
{
    public class AdvertiseManager
    {
        public static void AddAdvertise(AdvertiseDto myAd)
        {
            AdvertiseRepository.AddAdvertise(myAd);
        }

        public static AdvertiseDto GetAAdvertisement(string acctNumb)
        {
            return AdvertiseRepository.GetAAdvertisement(acctNumb);
        }

        public static List<AdvertiseDto> GetAllAdvertisements(string accountNumber)
        {
            return AdvertiseRepository.GetAllAdvertisements(accountNumber);
        }
    }
}
