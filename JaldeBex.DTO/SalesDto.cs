/*
 * Pairs an order number with a company name and a sales count for display. Only labels apply, with
 * no validation, and SalesCount is 0 when unset.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace JaldeBex.DTO
{
    public class SalesDto
    {
        public string OrderNumber { get; set; }

        [Display(Name = "Company Name")]
        public string CompanyName { get; set; }


        [Display(Name = "Sales Count")]
        public Int32 SalesCount { get; set; }

    }
}
