/*
 * Passes campaign requests unchanged to CampaignRepository: one method stores a campaign, the
 * other looks one up by account-number string.
 */
using JaldeBex.DTO;
using JaldeBex.Persistence;

namespace JaldeBex.Domain.Managers
{
    public class CampaignManager
    {

        public static void AddCampaign(CampaignDto myCamp)
        {
            CampaignRepository.AddCampaign(myCamp);
        }
        public static CampaignDto GetACamp(string acctNumb)
        {
            return CampaignRepository.GetACamp(acctNumb);
        }
    }
}
