/*
 * Hands product checks directly to CheckRepository with no added logic: one call takes an asset
 * and a count and returns an asset, the other lists an account's assets.
 */
using JaldeBex.DTO;
using JaldeBex.Persistence;
using System.Collections.Generic;

namespace JaldeBex.Domain.Managers
{
    public class CheckManager
    {
        public static AssetDto CheckProductCount(AssetDto checkCount, int myCount)
        {
            return CheckRepository.CheckProductCount(checkCount, myCount);
        }
        public static List<AssetDto> CheckMyProducts(string accountNumber)
        {
            return CheckRepository.CheckMyProducts(accountNumber);
        }
    }
}
