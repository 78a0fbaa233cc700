/*
 * Routes login and account lookups through static methods that pass their arguments to
 * LogInRepository and return its LogInDto results as is. No state is kept between calls.
 */
using JaldeBex.Persistence;
using JaldeBex.DTO;

namespace JaldeBex.Domain.Managers
{
    public class LogInManager
    {
        public static void AddLogIn(LogInDto myLog)
        {
            LogInRepository.AddLogIn(myLog);
        }
        public static LogInDto GetMyAccount(LogInDto myAcct)
        {
            return LogInRepository.GetMyAccount(myAcct);
        }
        /// <summary>
        /// This overload takes a string instead of a LogInDto, and C# picks between the two by
        /// argument type at compile time.
        /// </summary>
        public static LogInDto GetMyAccount(string myAcct)
        {
            return LogInRepository.GetMyAccount(myAcct);
        }
        public static LogInDto GetbyAccountNumber(LogInDto myAcct)
        {
            return LogInRepository.GetbyAccountNumber(myAcct);
        }
        public static LogInDto GetAccountForEmail(string myAcct)
        {
            return LogInRepository.GetAccountForEmail(myAcct);
        }
        /// <summary>
        /// Passes both the DTO and a separate account number to the repository.
        /// </summary>
        public static LogInDto GetExistingAccount(LogInDto myAcct, string accountNumber)
        {
            return LogInRepository.GetExistingAccount(myAcct, accountNumber);
        }
        
    }
}
