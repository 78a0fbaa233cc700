/*
 * Holds the checkout customer's fields as plain strings, with display labels and data-type hints
 * that MVC views use when they render labels and editors.
 */
using System.ComponentModel.DataAnnotations;

namespace JaldeBex.DTO
{
    /// <summary>
    /// Customer form of the checkout.
    /// </summary>
    public class CustomerDto
    {
        /// <summary>
        /// CustomerID has no Display name, so a label generated for it falls back to the property
        /// name.
        /// </summary>
        public string CustomerID { get; set; }

        [Display(Name = "First Name")]
        public string FirstName { get; set; }

        [Display(Name = "Last Name")]
        public string LastName { get; set; }

        [Display(Name = "Address")]
        public string Address { get; set; }

        [Display(Name = "Location")]
        public string Location { get; set; }

        [DataType(DataType.PostalCode)]
        [Display(Name = "Zip")]
        public string Zip { get; set; }

        [DataType(DataType.PhoneNumber)]
        [Display(Name = "Phone")]
        public string Phone { get; set; }

        [DataType(DataType.EmailAddress)]
        [Display(Name = "Email")]
        public string Email { get; set; }
    }
}
