using System.Collections.Generic;
using JaldeBex.DTO;
using JaldeBex.Persistence;

namespace JaldeBex.Domain.Managers
{
    /// <summary>
    /// Static pass-through for payments to payment storage.
    /// </summary>
    public class PaymentManager
    {
        //add payment to system
        public static void AddPayment(PaymentDto pay)
        {
            PaymentRepository.AddPayment(pay);
        }

        //view a payment based on id or payment number
        public static PaymentDto GetPaymentDetail(PaymentDto detail)
        {
            return PaymentRepository.GetPaymentDetail(detail);
        }

        //view all payments based on account number
        public static List<PaymentDto> GetAllPayments(string accountNumber)
        {
            return PaymentRepository.GetAllPayments(accountNumber);
        }
    }
}
