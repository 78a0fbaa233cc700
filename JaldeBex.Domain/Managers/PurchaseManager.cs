using JaldeBex.DTO;
using JaldeBex.Persistence;

namespace JaldeBex.Domain.Managers
{
  /// <summary>
  /// Entry point for purchase records; AddPurchase stores them through PurchaseRepository.
  /// </summary>
  public  class PurchaseManager


    {
        
        public static void AddPurchase(PurchaseDto newPurchase)
        {
            PurchaseRepository.AddPurchase(newPurchase);
        }
        public static PurchaseDto GetAPurchase(PurchaseDto newPurchase)
        {
            return null;
        }
    }
}
