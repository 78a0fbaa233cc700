using JaldeBex.DTO;

namespace JaldeBex.Domain.Managers
{
   /// <summary>
   /// Entry point for card records and card info. No other class is called here.
   /// </summary>
   public class TribalCardManager
    {
        public static void AddCard(TribalCardDto newCard)
        {
        }
        public static TribalCardDto GetACard(TribalCardDto newCard)
        {
            return null;
        }


        public static TribalCardDto GetAInfo(TribalCardDto newInfo)
        {
            return null;
        }


    }
}
