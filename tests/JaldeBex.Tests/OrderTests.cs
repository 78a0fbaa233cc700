using System;
using System.Net;
using Xunit;

namespace JaldeBex.Tests
{
    /// <summary>Orders, checkout, the order notice, purchases and the wireless pages, through the running site.</summary>
    public class OrderTests
    {
        [Fact]
        public void PlaceAnOrderStoresItAndTheConfirmationShowsItsNumber()
        {
            Assert.Equal(HttpStatusCode.OK, Site.Get("/Order/CreateAOrder").StatusCode);
            var posted = Site.Post("/Order/CreateAOrder", "OrderDate", "12/14/2026", "SubTotal", "19.99", "Tax", "1.65", "Location", "Other", "Carrier", "UPS");

            string location = Site.Location(posted);
            Assert.StartsWith("/Order/OrderConfirmation/", location);
            string number = Uri.UnescapeDataString(location.Substring("/Order/OrderConfirmation/".Length));
            Assert.Equal("19.99", Site.Value("myOrder", "orderNumber", number, "subTotal"));
            Assert.Contains("Order number: " + number, Site.Body(Site.Get(location)));
        }

        [Fact]
        public void CheckoutStoresTheCustomerAndTheShipping()
        {
            string name = Site.Unique();
            Assert.Equal("/Order/Card", Site.Location(Site.Post("/Order/Customer", "FirstName", name, "LastName", "Doe", "Address", "1 Main St", "Location", "Dallas,Tx", "Zip", "75001", "Phone", "555-0100", "Email", "j@mail.example")));
            Assert.Equal("/Order/Shipping", Site.Location(Site.Post("/Order/Card", "CardAddress", "1 Main St", "CardLocation", "Other", "CardZip", "75001", "NameOnCard", "J Doe", "CardNumber", "4111111111111111", "Csc", "123", "ExpirationOnCard", "12/28", "CardType", "Credit")));
            Assert.Equal("/Order/OrderConfirmation", Site.Location(Site.Post("/Order/Shipping", "ShipName", name, "ShipAddress", "2 Elm St", "ShipLocation", "Other", "ShipZip", "75002", "Carrier", "UPS", "ShipTo", "J Doe", "ShipSpeed", "Standard")));

            Assert.Equal("j@mail.example", Site.Value("customer", "firstName", name, "email"));
            Assert.Equal("2 Elm St", Site.Value("shipping", "shipName", name, "shipAddres"));
        }

        [Fact]
        public void OrderNoticeReachesTheMailSinkWithItsNumber()
        {
            string number = Site.Unique();
            Assert.Equal(HttpStatusCode.OK, Site.Get("/Order/sendOrderEmail?OrderNumber=" + number).StatusCode);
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
            var posted = Site.Post("/Wireless/Bill?clientNumber=5&offerNumber=6", "clientNumber", "5", "offerNumber", "6");
            Assert.Equal(HttpStatusCode.OK, posted.StatusCode);
            Assert.Contains("value=\"6\"", Site.Body(posted));
            Assert.EndsWith("/Directory/AllBusinesses", Site.Location(Site.Get("/Wireless/Getout")));
        }
    }
}
