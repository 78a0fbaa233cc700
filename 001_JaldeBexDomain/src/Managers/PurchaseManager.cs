using JaldeBex.DTO;

namespace JaldeBex.Domain.Managers
{
  /// <summary>
  /// Entry point for purchase records. No other class is called here.
  /// </summary>
  public  class PurchaseManager


    {
        
        public static void AddPurchase(PurchaseDto newPurchase)
        {
        }
        /// <summary>
        /// The parameter is a PurchaseDto, despite its name.
        /// </summary>
        public static PurchaseDto GetAPurchase(PurchaseDto newBusinessAccount)
        {
            return null;
        }
    }
}
