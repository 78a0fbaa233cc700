/*
 * Describes an order and its line items for forms and views. OrderDto carries totals, statuses and
 * the cart link, and lists its OrderItemDto entries. Each item can point back to its OrderDto and
 * to an AssetDto product, so the two types reference each other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace JaldeBex.DTO
{
    public class OrderDto
    {
        public string OrderID { get; set; }
        public string OrderNumber { get; set; }

        /// <summary>
        /// The date is kept as text. No format is checked, only that it is not null or empty.
        /// </summary>
        [Display(Name = "Order Date")]
        [Required(ErrorMessage = "Required")]
        public string OrderDate { get; set; }

        /// <summary>
        /// SubTotal and Tax are non-nullable doubles, so Required is met even at 0, and no range
        /// bounds them.
        /// </summary>
        [Display(Name = "Sub Total")]
        [Required(ErrorMessage = "Required")]
        public double SubTotal { get; set; }

        [Display(Name = "Tax")]
        [Required(ErrorMessage = "Required")]
        public double Tax { get; set; }
        
        [Display(Name = "Order Status")]
        [Required(ErrorMessage = "Required")]
        public string OrderStatus { get; set; }

        public string CardStatus { get; set; }
        public string ShipStatus { get; set; }
        public string CartNumber { get; set; }
        public Int32 CartCount { get; set; }
        public List<OrderItemDto> OrderItems { get; set; }
    }

    public class OrderItemDto
    {
        public string OrderItemID { get; set; }
        public string CartNumber { get; set; }
        public string ItemNumber { get; set; }
        
        [Display(Name = "Order Item")]
        [Required(ErrorMessage = "Required")]
        public string OrderItem { get; set; }

        [Display(Name = "Price")]
        [Required(ErrorMessage = "Required")]
        public double PricePerItem { get; set; }
        

        [Display(Name = "Quantity")]
        [Required(ErrorMessage = "Required")]
        public Int32 Quantity { get; set; }
        
        [Display(Name = "Item Image")]
        [Required(ErrorMessage = "Required")]
        public string ItemImage { get; set; }


        public OrderDto Order { get; set; }
        public AssetDto Product { get; set; }
        /// <summary>
        /// An item can hold its own nested list of items, apart from the parent order's list.
        /// </summary>
        public List<OrderItemDto> OrderItems { get; set; }

    }
}
