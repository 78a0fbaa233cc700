using JaldeBex.Domain.Managers;
using JaldeBex.DTO;
using JaldeBex.DTO.Enums;
using Xunit;

namespace JaldeBex.Tests
{
    /// <summary>A repository round trip through the connection setting on the running MariaDB.</summary>
    public class LogInRepositoryTests
    {
        [Fact]
        public void AddLogInStoresARowThatGetMyAccountFinds()
        {
            string account = Site.Unique();
            LogInManager.AddLogIn(new LogInDto { LogInID = "TestId", AccountNumber = account, UserName = "roundtrip", PassWord = "secret1", Email = "r@mail.example", AccountStatus = AccountStatus.New });

            LogInDto found = LogInManager.GetMyAccount(account);
            Assert.NotNull(found);
            Assert.Equal("roundtrip", found.UserName);
            Assert.Null(LogInManager.GetMyAccount("no-such-account"));
        }
    }
}
