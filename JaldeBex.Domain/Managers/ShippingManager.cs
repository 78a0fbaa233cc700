using System.Collections.Generic;
using JaldeBex.DTO;
using JaldeBex.Persistence;

namespace JaldeBex.Domain.Managers
{
    /// <summary>
    /// Static pass-through for shipping records to shipping storage.
    /// </summary>
    public class ShippingManager
    {
        //add shipping to system
        public static void AddShipping(ShippingDto ship)
        {
            ShippingRepository.AddShipping(ship);
        }

        //view a shpping based on id or shpping number
        public static ShippingDto GetShippingDetail(ShippingDto detail)
        {
            return ShippingRepository.GetShippingDetail(detail);
        }

        //view all shippings based on account number
        public static List<ShippingDto> GetAllShippings(string accountNumber)
        {
            return ShippingRepository.GetAllShippings(accountNumber);
        }
    }
}
