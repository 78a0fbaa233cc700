using JaldeBex.DTO;
using JaldeBex.Persistence;

namespace JaldeBex.Domain.Managers
{
   /// <summary>
   /// Entry point for card records and card info. AddCard and GetAInfo store them through
   /// TribalCardRepository.
   /// </summary>
   public class TribalCardManager
    {
        public static void AddCard(TribalCardDto newCard)
        {
            TribalCardRepository.AddCard(newCard);
        }
        public static TribalCardDto GetACard(TribalCardDto newCard)
        {
            return null;
        }


        public static TribalCardDto GetAInfo(TribalCardDto newInfo)
        {
            TribalCardRepository.AddInfo(newInfo);
            return newInfo;
        }


    }
}
