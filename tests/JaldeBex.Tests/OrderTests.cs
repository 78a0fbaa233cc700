/*
 * Exercises the order pages of the running site over HTTP through Site, then reads the stored rows
 * back with Site.Value and Site.Count or through the domain managers. Because Site does not follow
 * redirects, each post is judged by its Location header, and later checks take their keys from
 * that header. Values to be looked up afterwards come from Site.Unique, so rows left by earlier
 * runs do not match.
 */
using System;
using System.Net;
using JaldeBex.Domain.Managers;
using JaldeBex.DTO;
using Xunit;

namespace JaldeBex.Tests
{
    /// <summary>Orders, checkout, the order notice, purchases and the wireless pages, through the running site.</summary>
    public class OrderTests
    {
        [Fact]
        public void PlaceAnOrderStoresItAndTheConfirmationShowsItsNumber()
        {
            // The form is fetched first so that a page that fails to render is reported before the
            // post.
            Assert.Equal(HttpStatusCode.OK, Site.Get("/Order/CreateAOrder").StatusCode);
            var posted = Site.Post("/Order/CreateAOrder", "OrderDate", "12/14/2026", "SubTotal", "19.99", "Tax", "1.65", "Location", "Other", "Carrier", "UPS");

            string location = Site.Location(posted);
            Assert.StartsWith("/Order/OrderConfirmation/", location);
            // The order number is whatever follows the prefix, unescaped because the site may
            // percent-encode it; a tail of A%2D1, for example, becomes A-1.
            string number = Uri.UnescapeDataString(location.Substring("/Order/OrderConfirmation/".Length));
            // Value returns the column as text, so the stored subtotal must print exactly as
            // 19.99.
            Assert.Equal("19.99", Site.Value("myOrder", "orderNumber", number, "subTotal"));
            Assert.Contains("Order number: " + number, Site.Body(Site.Get(location)));
            // GetOrders is called with an empty filter, and only one returned order has to match;
            // the amounts are compared as exact doubles.
            Assert.Contains(OrderManager.GetOrders(new OrderDto()), o => o.OrderNumber == number && o.SubTotal == 19.99 && o.Tax == 1.65);
        }

        [Fact]
        public void CheckoutStoresTheCustomerAndTheShipping()
        {
            // The same unique number keys the customer (with C), the card (with K) and the
            // shipping name, so each row can be found again.
            string name = Site.Unique();
            // Each checkout step redirects to the next one with the ID just posted in the path;
            // the shipping step ends on the confirmation with no ID.
            Assert.Equal("/Order/Card/C" + name, Site.Location(Site.Post("/Order/Customer", "CustomerID", "C" + name, "FirstName", name, "LastName", "Doe", "Address", "1 Main St", "Location", "Dallas,Tx", "Zip", "75001", "Phone", "555-0100", "Email", "j@mail.example")));
            Assert.Equal("/Order/Shipping/K" + name, Site.Location(Site.Post("/Order/Card", "CardID", "K" + name, "CardAddress", "1 Main St", "CardLocation", "Other", "CardZip", "75001", "NameOnCard", "J Doe", "CardNumber", "4111111111111111", "Csc", "123", "ExpirationOnCard", "12/28", "CardType", "Credit")));
            Assert.Equal("/Order/OrderConfirmation", Site.Location(Site.Post("/Order/Shipping", "ShipName", name, "ShipAddress", "2 Elm St", "ShipLocation", "Other", "ShipZip", "75002", "Carrier", "UPS", "ShipTo", "J Doe", "ShipSpeed", "Standard")));

            Assert.Equal("j@mail.example", Site.Value("customer", "firstName", name, "email"));
            Assert.Equal("C" + name, Site.Value("customer", "firstName", name, "customerId"));
            Assert.Equal("4111111111111111", Site.Value("payment", "paymentId", "K" + name, "cardNumber"));
            Assert.Equal("J Doe", Site.Value("payment", "paymentId", "K" + name, "nameOnCard"));
            Assert.Equal("2 Elm St", Site.Value("shipping", "shipName", name, "shipAddres"));
        }

        [Fact]
        public void StoringFailuresReachTheCaller()
        {
            // Eighty characters is taken as more than these key columns hold; each manager must
            // let the storage error escape rather than return normally.
            string tooLong = new string('9', 80);
            // ThrowsAny accepts any exception type, so the test does not depend on which database
            // error is raised.
            Assert.ThrowsAny<Exception>(() => OrderManager.PlaceOrder(new OrderDto { OrderNumber = tooLong }));
            Assert.ThrowsAny<Exception>(() => CustomerManager.AddCustomer(new CustomerDto { CustomerID = tooLong }));
            Assert.ThrowsAny<Exception>(() => PaymentManager.AddPayment(new PaymentDto { PaymentID = tooLong }));
            Assert.ThrowsAny<Exception>(() => ShippingManager.AddShipping(new ShippingDto { ShippingID = tooLong }));
            Assert.ThrowsAny<Exception>(() => LogInManager.AddLogIn(new LogInDto { AccountNumber = tooLong }));
            Assert.ThrowsAny<Exception>(() => AssetManager.AddAsset(new AssetDto { AccountNumber = tooLong }));
            Assert.ThrowsAny<Exception>(() => DirectoryManager.AddPendingDirectory(new DirectoryDto { AccountNumber = tooLong }));
            Assert.ThrowsAny<Exception>(() => PhotoManager.AddPhotoSubmission(new PhotoDto { AccountNumber = tooLong }));
            Assert.ThrowsAny<Exception>(() => BitePageManager.AddBit(new BitPageDto { AccountNumber = tooLong }));
        }

        [Fact]
        public void OrderNoticeReachesTheMailSinkWithItsNumber()
        {
            string number = Site.Unique();
            // The notice is sent by a plain GET with the order number in the query.
            Assert.Equal(HttpStatusCode.OK, Site.Get("/Order/sendOrderEmail?OrderNumber=" + number).StatusCode);
            // Mail reads every file in the sink's new folder, messages from earlier runs included,
            // so the unique number is what ties a message to this call.
            Assert.Contains(Site.Mail(), m => m.Contains("New Order") && m.Contains(number));
        }

        [Fact]
        public void PurchaseFormsStoreAPurchaseAndLandOnOpen()
        {
            string account = Site.Unique();
            string path = "/Purchase/TransactionInfo?accountNumber=" + account;
            Assert.Equal(HttpStatusCode.OK, Site.Get(path).StatusCode);
            var posted = Site.Post(path, "accountNumber", account, "Business", "Kettle Leaf Cafe", "BusinessLocation", "Dallas,Tx", "AccountType", "Business", "PurchaseType", "TransactionInfo", "PurchaseAmount", "25.5", "Date", "12/14/2026");
            Assert.Equal("/Open/Open", Site.Location(posted));
            Assert.Equal("TransactionInfo", Site.Value("purchase", "accountNumber", account, "purchaseType"));
        }

        [Fact]
        public void WirelessFormsPostBackAndGetoutLandsOnAllBusinesses()
        {
            // The same numbers go in the query and in the form; the page answers 200 instead of
            // redirecting and renders the offer number back as a field value.
            var posted = Site.Post("/Wireless/Bill?clientNumber=5&offerNumber=6", "clientNumber", "5", "offerNumber", "6");
            Assert.Equal(HttpStatusCode.OK, posted.StatusCode);
            Assert.Contains("value=\"6\"", Site.Body(posted));
            // EndsWith lets the check hold whether the site writes the Location as a path or as a
            // full URL.
            Assert.EndsWith("/Directory/AllBusinesses", Site.Location(Site.Get("/Wireless/Getout")));
        }
    }
}
