using System.Collections.Generic;
using JaldeBex.DTO;
using JaldeBex.Persistence;

namespace JaldeBex.Domain.Managers
{
   /// <summary>
   /// Static pass-through for orders to order storage.
   /// </summary>
   public class OrderManager
    {
        //add an order
        public static void PlaceOrder(OrderDto order)
        {
            OrderRepository.PlaceOrder(order);
        }

        //get list of all orders based on account number
        public static List<OrderDto> GetOrders(OrderDto myOrder)
        {
            return OrderRepository.GetOrders(myOrder);
        }
    }
}
