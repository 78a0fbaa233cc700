/*
 * Holds one billing record for an account: what service and project are billed, to whom, and an
 * authorization flag. It keeps a run of dates for billing start, due and payment, plus a
 * due-notice flag and a total. Only the service, project, recipient, authorization and date carry
 * form checks; the rest are plain values.
 */
using JaldeBex.DTO.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace JaldeBex.DTO
{
    public class BillingDto
    {
        #region BillingId
        public string BillingID { get; set; }
        #endregion

        #region AccountNumber
        public string AccountNumber { get; set; }
        #endregion

        #region Invoice
        public string InvoiceNumber { get; set; }
        #endregion


        #region Service To Bill
        [Display(Name = "Service To Bill")]
        [Required(ErrorMessage = "Required")]
        public string ServiceToBill { get; set; }
        #endregion

        #region Project To Bill
        [Display(Name = "Project To Bill")]
        [Required(ErrorMessage = "Required")]
        public string ProjectToBill { get; set; }
        #endregion

        #region Bill To
        [Display(Name = "Bill To")]
        [Required(ErrorMessage = "Required")]
        public string BillTo { get; set; }
        #endregion

        #region BillingAuthorization
        /// <summary>
        /// As a bool this can never be null, so Required cannot fail here; false still validates. A
        /// separate string, BillingAuth, sits alongside this flag, and nothing here keeps the two
        /// in step.
        /// </summary>
        [Display(Name = "Billing Authorization")]
        [Required(ErrorMessage = "Required")]
        public bool BillingAuthorization { get; set; }
        #endregion

        #region Date
        [Required(ErrorMessage = "Required")]
        public DateTime Date { get; set; }
        #endregion

        #region BillingCode
        public string BillingCode { get; set; }
        #endregion

        #region BillingStartDate
        public DateTime BillingStartDate { get; set; }
        #endregion

        #region DueDate
        /// <summary>
        /// DueDate and PaidDate are non-nullable, so an unpaid bill cannot leave PaidDate empty; it
        /// reads DateTime.MinValue unless set.
        /// </summary>
        public DateTime DueDate { get; set; }
        #endregion

        #region PaidDate
        public DateTime PaidDate { get; set; }
        #endregion

        #region DueNotice
        public bool DueNotice { get; set; }
        #endregion

        #region TotalBill
        public double TotalBill { get; set; }

        #endregion

        #region BillingAuth
        public string BillingAuth { get; set; }

        #endregion


    }
}
