using System.Linq;
using JaldeBex.Domain.Managers;
using JaldeBex.DTO;
using Xunit;

namespace JaldeBex.Tests
{
    /// <summary>The built-in directory lookups that the directory and search pages rest on.</summary>
    public class DirectoryLookupTests
    {
        [Fact]
        public void GetAManualBusinessFindsByClientNumberAndNothingForAnUnknownOne()
        {
            Assert.Equal("Kettle Leaf Cafe", BitePageManager.GetAManualBusiness(new BitPageDto { ClientNumber = "13" }).BusinessName);
            Assert.Null(BitePageManager.GetAManualBusiness(new BitPageDto { ClientNumber = "21" }));
        }

        [Fact]
        public void GetProfessionalByTypeKeepsOnlyThatType()
        {
            var realtors = ProfessionalManager.GetProfessionalByType(new ProfessionalDto { ProfessionalType = "Realtor" });
            Assert.NotEmpty(realtors);
            Assert.All(realtors, p => Assert.Equal("Realtor", p.ProfessionalType));
            Assert.Contains(realtors, p => p.FirstName == "Dana" && p.LastName == "Hill");
            Assert.Empty(ProfessionalManager.GetProfessionalByType(new ProfessionalDto { ProfessionalType = "HVAC" }));
        }
    }
}
