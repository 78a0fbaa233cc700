/*
 * Represents a shopping cart for an asset: a cart number, a count, and the items as OrderItemDto
 * entries.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace JaldeBex.DTO
{
    public class CartDto
    {
        #region CartID
        public string CartID { get; set; }
        #endregion

        #region AssetNumber
        public string AssetNumber { get; set; }
        #endregion

        #region CartNumber
        [Display(Name = "Cart Number")]
        public string CartNumber { get; set; }
        #endregion

        #region Cart Count
        /// <summary>
        /// CartCount is set on its own and is not derived from ItemsInCart, so the two can differ.
        /// </summary>
        [Display(Name = "Cart Count")]
        public int CartCount { get; set; }
        #endregion

        public List<OrderItemDto> ItemsInCart { get; set; }
        
    }
}
