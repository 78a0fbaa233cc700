/*
 * Forwards company-info requests unchanged to CompanyInfoRepository, which produces every result.
 */
using JaldeBex.DTO;
using JaldeBex.Persistence;

namespace JaldeBex.Domain.Managers
{
    public class CompanyInfoManager
    {
        public static void AddCompanyInfo(CompanyInfoDto newBusinessInfo)
        {
            CompanyInfoRepository.AddCompanyInfo(newBusinessInfo);
        }
        /// <summary>
        /// The two GetACompanyInfo overloads allow lookup by a whole dto or by account-number
        /// string, and a bare null argument would be ambiguous to the compiler.
        /// </summary>
        public static CompanyInfoDto GetACompanyInfo(CompanyInfoDto newBusinessInfo)
        {
            return CompanyInfoRepository.GetACompanyInfo(newBusinessInfo);
        }
        public static CompanyInfoDto GetACompanyInfo(string acctNumb)
        {

            return CompanyInfoRepository.GetACompanyInfo(acctNumb);
        }
    }
}
