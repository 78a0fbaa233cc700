using System.Collections.Generic;
using JaldeBex.DTO;
using JaldeBex.Persistence;

namespace JaldeBex.Domain.Managers
{
    /// <summary>
    /// Static pass-through for promotions to promotion storage.
    /// </summary>
    public class PromotionManager
    {

        //add promotion to system
        public static void AddPromotion(PromotionDto myPromotion)
        {
            PromotionRepository.AddPromotion(myPromotion);
        }
        // view a promotion based on id or account number
        public static PromotionDto GetAPromotion(string acctNumb)
        {
            return PromotionRepository.GetAPromotion(acctNumb);
        }
        
        // view all promotions based on account id
        public static List <PromotionDto> GetAllPromotions(string accountNumber)
        {
            return PromotionRepository.GetAllPromotions(accountNumber);
        }

    }
}
