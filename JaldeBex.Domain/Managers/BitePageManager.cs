/*
 * Serves a business directory from two sources that never meet. One is literal record lists,
 * rebuilt inside each list and lookup method. The other is pass-through calls to
 * BitePageRepository for sets, SEO records and page records. The list methods return whole
 * records. The lookup methods filter the same twenty records by one or two string fields and
 * return a trimmed copy of the first hit, or null. GetProductsByVendor filters its own one-record
 * list and returns a list that may be empty. The class declares no static fields, so no call order
 * is needed and calls to the built-in methods never affect one another.
 */
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using JaldeBex.DTO;
using JaldeBex.Persistence;

namespace JaldeBex.Domain.Managers
{
    /// <summary>
    /// Static-only class that serves a fixed, built-in directory of 20 business records and
    /// forwards page, set and SEO records to BitePageRepository. The 20 records are written out
    /// again in full inside each lookup method, so every method builds fresh objects on every call
    /// and nothing is cached or shared between calls. Any edit to a record (a phone number, a
    /// Location, a BusinessType) has to be made in every copy. Otherwise the list methods and the
    /// lookup methods give different answers for the same client. Records 1 to 10 appear in
    /// GetManualBusinesses, 11 to 20 in GetPage1, and all 20 in the same order in
    /// GetAManualBusiness, GetAManualBusinessByLocation and both GetManualStates overloads.
    /// GetProductsByVendor holds its own single record, which does not match any of the others
    /// field for field.
    /// </summary>
    public class BitePageManager
    {


        /// <summary>
        /// Returns records 1 to 10 of the built-in directory as a new list on each call. Callers
        /// may add, remove or change entries freely without affecting later calls or the other
        /// methods. Every field is set, except MapAddress on records 2, 3, 4, 5 and 7, which keep
        /// whatever BitPageDto gives a new instance. The fields are returned as stored, so values
        /// such as "Unknown" for phone, address or Zip, and empty State strings on records 4, 5 and
        /// 7, reach the caller unchanged. Together with GetPage1 this gives all 20 records, split
        /// ten per page.
        /// </summary>
        public static List<BitPageDto> GetManualBusinesses()
        {
            // The order of entries here is the display order, and it matches the order used by the
            // lookup methods. Keeping it the same matters because those methods return the first
            // match in list order.
            return new List<BitPageDto>()
            {
                new BitPageDto()
                {
                    // In every record the four numbers BitPageID, AccountNumber, ClientNumber and
                    // AssetNumber carry the same value, and the values run "1" to "20" without
                    // gaps or repeats across both pages. GetAManualBusiness relies on ClientNumber
                    // being unique to return the right business, so a new record needs a number
                    // not already used here. All four numbers are strings, so any lookup compares
                    // them as text and not as numbers.
                    BitPageID = "1",
                    AccountNumber = "1",
                    ClientNumber = "1",
                    AssetNumber = "1",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Telecommunications",
                    BusinessImage = "../BusinessImage/Featured/Business1.jpg",
                    BusinessName = "Skyline Mobile",
                    BusinessHours = "9am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "1-800-555-0101",
                    BusinessEmail = "Customer.Service@skylinemobile.example",
                    Address = "100 Harbor Blvd",
                    Location = "Fort Lauderdale,FL",
                    Zip = "33319",
                    Description = "Communications",
                    WebAddress = "http://skylinemobile.example",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Cell Phones",
                    State = "Florida",


                },

                new BitPageDto()
                {
                    BitPageID = "2",
                    AccountNumber = "2",
                    ClientNumber = "2",
                    AssetNumber = "2",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Grocer",
                    BusinessImage = "../BusinessImage/Independent/Business2.jpg",
                    BusinessName = "Sunny Comb Beverages",
                    BusinessHours = "9am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "512-555-0102",
                    BusinessEmail = "Unknown",
                    Address = "P.O. Box 10002",
                    Location = "Austin,Tx",
                    Zip = "78704",
                    Description = "Beverages",
                    WebAddress = "https://www.sunnycomb.example",
                    Map = "http://google.com/maps",
                    Products = "Food & Drink",
                    State = "Texas",

                },

                new BitPageDto()
                {
                    BitPageID = "3",
                    AccountNumber = "3",
                    ClientNumber = "3",
                    AssetNumber = "3",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Banking",
                    BusinessImage = "../BusinessImage/Independent/Business3.jpg",
                    BusinessName = "Keystone Savings Trust",
                    BusinessHours = "9am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "877-555-0103",
                    BusinessEmail = "Unknown",
                    Address = "200 Market Blvd",
                    Location = "Los Angeles,CA",
                    Zip = "90016",
                    Description = "African American Bank",
                    WebAddress = "https://www.keystonesavings.example",
                    Map = "http://google.com/maps",
                    Products = "",
                    State = "California",

                },
                new BitPageDto()
                {
                    BitPageID = "4",
                    AccountNumber = "4",
                    ClientNumber = "4",
                    AssetNumber = "4",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Grocer",
                    BusinessImage = "../BusinessImage/Independent/Business4.jpg",
                    BusinessName = "Rhythm Bites",
                    BusinessHours = "9am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "Unknown",
                    BusinessEmail = "Unknown",
                    Address = "Unknown",
                    Location = "Unknown",
                    Zip = "Unknown",
                    Description = "Food and drinks.",
                    WebAddress = "https://www.rhythmbites.example",
                    Map = "http://google.com/maps",
                    Products = "Food & Drink",
                    State = "",
                },
                new BitPageDto()
                {
                    BitPageID = "5",
                    AccountNumber = "5",
                    ClientNumber = "5",
                    AssetNumber = "5",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Cleaning Products",
                    BusinessImage = "../BusinessImage/Independent/Business5.jpg",
                    BusinessName = "Brightline Cleaning Co",
                    BusinessHours = "10am-6pm(est)",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "877-555-0105",
                    BusinessEmail = "info@brightline.example",
                    Address = "300 Industrial Road",
                    Location = "College Park,GA",
                    Zip = "30337",
                    Description = "Cleaning Products",
                    WebAddress = "http://www.brightline.example",
                    Map = "http://google.com/maps",
                    Products = "Cleaning Products",
                    State = "",

                },
                new BitPageDto()
                {
                    BitPageID = "6",
                    AccountNumber = "6",
                    ClientNumber = "6",
                    AssetNumber = "6",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Construction",
                    BusinessImage = "../BusinessImage/Independent/Business6.jpg",
                    BusinessName = "Cornerstone Builders",
                    BusinessHours = "8am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "404-555-0106",
                    BusinessEmail = "info@cornerstonebuilders.example",
                    Address = "400 Central Ave NW #1600",
                    Location = "Atlanta,GA",
                    Zip = "30363",
                    Description = "General Construction",
                    WebAddress = "https://cornerstonebuilders.example",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Construction",
                    State = "Georgia",

                },
                new BitPageDto()
                {
                    BitPageID = "7",
                    AccountNumber = "7",
                    ClientNumber = "7",
                    AssetNumber = "7",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Cosmetology",
                    BusinessImage = "../BusinessImage/Independent/Business7.jpg",
                    BusinessName = "Smooth Edge Grooming",
                    BusinessHours = "9am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "Unknown",
                    BusinessEmail = "Info@smoothedge.example",
                    Address = "Unknown",
                    Location = "Unknown",
                    Zip = "Unknown",
                    Description = "Shaving Products",
                    WebAddress = "https://smoothedge.example/",
                    Map = "http://google.com/maps",
                    Products = "Cosmetology",
                    State = "",

                },
                new BitPageDto()
                {
                    BitPageID = "8",
                    AccountNumber = "8",
                    ClientNumber = "8",
                    AssetNumber = "8",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Health Care Products",
                    BusinessImage = "../BusinessImage/Independent/Business8.jpg",
                    BusinessName = "Heritage Roots Market",
                    BusinessHours = "10:00 AM - 7:00 PM",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "312-555-0108",
                    BusinessEmail = "heritageroots@mail.example",
                    Address = "500 W Oak St",
                    Location = "Chicago,IL",
                    Zip = "60621",
                    Description = "Cultural Products",
                    WebAddress = "https://www.heritageroots.example/",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Health Care Products",
                    State = "Illinois",

                },
                new BitPageDto()
                {
                    BitPageID = "9",
                    AccountNumber = "9",
                    ClientNumber = "9",
                    AssetNumber = "9",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Bakery",
                    BusinessImage = "../BusinessImage/Independent/Business9.png",
                    BusinessName = "Sugar Crown Bakery",
                    BusinessHours = "9am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "312-555-0109",
                    BusinessEmail = "info@sugarcrown.example",
                    Address = "600 S. Mill Ave",
                    Location = "Chicago,IL",
                    Zip = "60608",
                    Description = "Wedding cake and dessert",
                    WebAddress = "http://www.sugarcrown.example/",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Food & Drink",
                    State = "Illinois",

                },
                new BitPageDto()
                {
                    BitPageID = "10",
                    AccountNumber = "10",
                    ClientNumber = "10",
                    AssetNumber = "10",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Skin & Hair Care",
                    BusinessImage = "../BusinessImage/Independent/Business10.jpg",
                    BusinessName = "Velvet Glow",
                    BusinessHours = "9am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "312-555-0110",
                    BusinessEmail = "velvetglow@mail.example",
                    Address = "700 West Lake Ave",
                    Location = "Chicago,IL",
                    Zip = "60612",
                    Description = "Skin & Hair Care Products",
                    WebAddress = "https://www.velvetglow.example/",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Skin & Hair Care",
                    State = "Illinois",

                }
            };
        }




        /// <summary>
        /// Returns records 11 to 20, the second ten of the directory, as a new list on each call,
        /// so callers may change it without side effects. No page number is taken; which ten
        /// records appear is fixed by which method is called.
        /// </summary>
        public static List<BitPageDto> GetPage1()
        {
            // Entries are listed in ClientNumber order from "11" to "20". This is the same order
            // and content as entries 11 to 20 in the lookup methods, which must be kept in step by
            // hand.
            return new List<BitPageDto>()
            {

                new BitPageDto()
                {
                    // Ids continue from "10" in GetManualBusinesses, so the two pages together
                    // cover "1" to "20" once each. Reusing a number from the first page would make
                    // the business-by-client-number lookup return the earlier record.
                    BitPageID = "11",
                    AccountNumber = "11",
                    ClientNumber = "11",
                    AssetNumber = "11",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Home Decor",
                    BusinessImage = "../BusinessImage/Independent/Business11.jpg",
                    BusinessName = "Crescent Loft",
                    BusinessHours = "Noon-7p",
                    BusinessDays = "Friday-Saturday",
                    BusinessPhone = "773-555-0111",
                    BusinessEmail = "directory@listings.example",
                    Address = "800 W. Pine Avenue",
                    Location = "Chicago,IL",
                    Zip = "60647",
                    Description = "Customized Furniture",
                    WebAddress = "https://crescentloft.example/",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Home Decor",
                    State = "Illinois",

                },

                new BitPageDto()
                {
                    BitPageID = "12",
                    AccountNumber = "12",
                    ClientNumber = "12",
                    AssetNumber = "12",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Home Decor",
                    BusinessImage = "../BusinessImage/Independent/Business12.jpg",
                    BusinessName = "Second Story Design",
                    BusinessHours = "12-5pm",
                    BusinessDays = "Wed-Fri",
                    BusinessPhone = "312-555-0112",
                    BusinessEmail = "directory@listings.example",
                    Address = "900 West Elm Parkway",
                    Location = "Chicago,IL",
                    Zip = "60614",
                    Description = "Vintage and handcrafted home decor",
                    WebAddress = "https://www.secondstory.example/shop-online",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Home Decor",
                    State = "Illinois",

                },

                new BitPageDto()
                {
                    BitPageID = "13",
                    AccountNumber = "13",
                    ClientNumber = "13",
                    AssetNumber = "13",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Distillery",
                    BusinessImage = "../BusinessImage/Independent/Business13.jpg",
                    BusinessName = "Kettle Leaf Cafe",
                    BusinessHours = "8am - 4pm",
                    BusinessDays = "Mon -Thurs",
                    BusinessPhone = "312-555-0113",
                    BusinessEmail = "orders@kettleleaf.example",
                    Address = "1000 S. Maple Avenue",
                    Location = "Chicago,IL",
                    Zip = "60616",
                    Description = "Brewery & Bakery",
                    WebAddress = "https://www.kettleleaf.example/",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Food & Drink",
                    State = "Illinois",

                },

                new BitPageDto()
                {
                    BitPageID = "14",
                    AccountNumber = "14",
                    ClientNumber = "14",
                    AssetNumber = "14",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Distillery",
                    BusinessImage = "../BusinessImage/Independent/Business14.png",
                    BusinessName = "Morning Roast Coffee",
                    BusinessHours = "9am-5pm CST",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "312-555-0114",
                    BusinessEmail = "info@morningroast.example",
                    Address = "1100 S Cedar, Suite 212",
                    Location = "Chicago,IL",
                    Zip = "60608",
                    Description = "An online coffee destination",
                    WebAddress = "https://morningroast.example/",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Food & Drink",
                    State = "Illinois",

                },

                new BitPageDto()
                {
                    BitPageID = "15",
                    AccountNumber = "15",
                    ClientNumber = "15",
                    AssetNumber = "15",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Distillery",
                    BusinessImage = "../BusinessImage/Independent/Business15.jpg",
                    BusinessName = "Lather Works",
                    BusinessHours = "9am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "Open",
                    BusinessEmail = "hello@latherworks.example",
                    Address = "1200 W Birch St",
                    Location = "Chicago,IL",
                    Zip = "60612",
                    Description = "Handmade Soap",
                    WebAddress = "https://latherworks.example/",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Cleaning Products",
                    State = "Illinois",

                },

                new BitPageDto()
                {
                    BitPageID = "16",
                    AccountNumber = "16",
                    ClientNumber = "16",
                    AssetNumber = "16",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Construction",
                    BusinessImage = "../BusinessImage/Independent/Business16.jpg",
                    BusinessName = "Ironbridge Supply Group",
                    BusinessHours = "9am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "412-555-0116",
                    BusinessEmail = "contact@ironbridgesupply.example",
                    Address = "1300 Spruce Ct.",
                    Location = "Coraopolis,PA",
                    Zip = "15108",
                    Description = "Steel Manufacturing",
                    WebAddress = "https://www.ironbridgesupply.example/",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Steel",
                    State = "Pennsylvania",

                },

                new BitPageDto()
                {
                    BitPageID = "17",
                    AccountNumber = "17",
                    ClientNumber = "17",
                    AssetNumber = "17",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Automotive",
                    BusinessImage = "../BusinessImage/Independent/Business17.jpg",
                    BusinessName = "Motorline Seating Group",
                    BusinessHours = "9am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "313-555-0117",
                    BusinessEmail = "info@motorline.example",
                    Address = "1400 W River St.",
                    Location = "Detroit,MI",
                    Zip = "48209",
                    Description = "Automotive seating manufacturing",
                    WebAddress = "https://motorline.example/",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Automotive Parts",
                    State = "Michigan",

                },

                new BitPageDto()
                {
                    BitPageID = "18",
                    AccountNumber = "18",
                    ClientNumber = "18",
                    AssetNumber = "18",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Grocer",
                    BusinessImage = "../BusinessImage/Independent/Business18.png",
                    BusinessName = "Harvest Pantry",
                    BusinessHours = "9am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "314-555-0118",
                    BusinessEmail = "hello@harvestpantry.example",
                    Address = "1500 North Park Ave",
                    Location = "St Louis,MO",
                    Zip = "63108",
                    Description = "Custom Suaces",
                    WebAddress = "http://www.harvestpantry.example/",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Food & Drink",
                    State = "Missouri",

                },

                new BitPageDto()
                {
                    BitPageID = "19",
                    AccountNumber = "19",
                    ClientNumber = "19",
                    AssetNumber = "19",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Association",
                    BusinessImage = "../BusinessImage/Independent/Business19.png",
                    BusinessName = "Sisters Enterprise Alliance",
                    BusinessHours = "9am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "212-555-0119",
                    BusinessEmail = "alliance@sistersenterprise.example",
                    Address = "1600 East Main Street",
                    Location = "New York,NY",
                    Zip = "10035",
                    Description = "Women Business Support",
                    WebAddress = "http://sistersenterprise.example/",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Support",
                    State = "NewYork",

                },

                new BitPageDto()
                {
                    BitPageID = "20",
                    AccountNumber = "20",
                    ClientNumber = "20",
                    AssetNumber = "20",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Association",
                    BusinessImage = "../BusinessImage/Independent/Business20.png",
                    BusinessName = "Brightmark Agency",
                    BusinessHours = "9am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "443-555-0120",
                    BusinessEmail = "HELLO@BRIGHTMARK.EXAMPLE",
                    Address = "1700 Harbor Street",
                    Location = "Baltimore,MD",
                    Zip = "21230",
                    Description = "Business Marketing",
                    WebAddress = "https://brightmark.example/",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Business Support",
                    State = "Maryland",

                },

            };

        }

        /// <summary>
        /// Looks up a single business by the caller's ClientNumber across all 20 records and
        /// returns a new partial copy. The returned object is never one of the list's own
        /// instances, so changing it has no effect on later calls. Returns null when nothing
        /// matches.
        /// </summary>
        public static BitPageDto GetAManualBusiness(BitPageDto asset)
        {
            // Matches on ClientNumber only, as an ordinal string comparison, so the number must be
            // written exactly as stored. "13" finds Kettle Leaf Cafe, while "013", " 13" or "21"
            // find nothing and the method returns null. A null ClientNumber also finds nothing,
            // since every record here sets one. The Where is lazy and runs inside the foreach, so
            // a null asset throws NullReferenceException when the first record is tested rather
            // than at the call.
            foreach (BitPageDto bitPageDto in new List<BitPageDto>()
            {
                new BitPageDto()
                {
                    // ClientNumber is the key this method filters on. Values "1" to "20" appear
                    // once each in this list, which is what makes the first match the only match.
                    BitPageID = "1",
                    AccountNumber = "1",
                    ClientNumber = "1",
                    AssetNumber = "1",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Telecommunications",
                    BusinessImage = "../BusinessImage/Featured/Business1.jpg",
                    BusinessName = "Skyline Mobile",
                    BusinessHours = "9am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "1-800-555-0101",
                    BusinessEmail = "Customer.Service@skylinemobile.example",
                    Address = "100 Harbor Blvd",
                    Location = "Fort Lauderdale,FL",
                    Zip = "33319",
                    Description = "Communications",
                    WebAddress = "http://skylinemobile.example",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Cell Phones",
                    State = "Florida",


                },

                new BitPageDto()
                {
                    BitPageID = "2",
                    AccountNumber = "2",
                    ClientNumber = "2",
                    AssetNumber = "2",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Grocer",
                    BusinessImage = "../BusinessImage/Independent/Business2.jpg",
                    BusinessName = "Sunny Comb Beverages",
                    BusinessHours = "9am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "512-555-0102",
                    BusinessEmail = "Unknown",
                    Address = "P.O. Box 10002",
                    Location = "Austin,Tx",
                    Zip = "78704",
                    Description = "Beverages",
                    WebAddress = "https://www.sunnycomb.example",
                    Map = "http://google.com/maps",
                    Products = "Food & Drink",
                    State = "Texas",

                },

                new BitPageDto()
                {
                    BitPageID = "3",
                    AccountNumber = "3",
                    ClientNumber = "3",
                    AssetNumber = "3",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Banking",
                    BusinessImage = "../BusinessImage/Independent/Business3.jpg",
                    BusinessName = "Keystone Savings Trust",
                    BusinessHours = "9am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "877-555-0103",
                    BusinessEmail = "Unknown",
                    Address = "200 Market Blvd",
                    Location = "Los Angeles,CA",
                    Zip = "90016",
                    Description = "African American Bank",
                    WebAddress = "https://www.keystonesavings.example",
                    Map = "http://google.com/maps",
                    Products = "",
                    State = "California",

                },
                new BitPageDto()
                {
                    BitPageID = "4",
                    AccountNumber = "4",
                    ClientNumber = "4",
                    AssetNumber = "4",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Grocer",
                    BusinessImage = "../BusinessImage/Independent/Business4.jpg",
                    BusinessName = "Rhythm Bites",
                    BusinessHours = "9am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "Unknown",
                    BusinessEmail = "Unknown",
                    Address = "Unknown",
                    Location = "Unknown",
                    Zip = "Unknown",
                    Description = "Food and drinks.",
                    WebAddress = "https://www.rhythmbites.example",
                    Map = "http://google.com/maps",
                    Products = "Food & Drink",
                    State = "",
                },
                new BitPageDto()
                {
                    BitPageID = "5",
                    AccountNumber = "5",
                    ClientNumber = "5",
                    AssetNumber = "5",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Cleaning Products",
                    BusinessImage = "../BusinessImage/Independent/Business5.jpg",
                    BusinessName = "Brightline Cleaning Co",
                    BusinessHours = "10am-6pm(est)",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "877-555-0105",
                    BusinessEmail = "info@brightline.example",
                    Address = "300 Industrial Road",
                    Location = "College Park,GA",
                    Zip = "30337",
                    Description = "Cleaning Products",
                    WebAddress = "http://www.brightline.example",
                    Map = "http://google.com/maps",
                    Products = "Cleaning Products",
                    State = "",

                },
                new BitPageDto()
                {
                    BitPageID = "6",
                    AccountNumber = "6",
                    ClientNumber = "6",
                    AssetNumber = "6",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Construction",
                    BusinessImage = "../BusinessImage/Independent/Business6.jpg",
                    BusinessName = "Cornerstone Builders",
                    BusinessHours = "8am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "404-555-0106",
                    BusinessEmail = "info@cornerstonebuilders.example",
                    Address = "400 Central Ave NW #1600",
                    Location = "Atlanta,GA",
                    Zip = "30363",
                    Description = "General Construction",
                    WebAddress = "https://cornerstonebuilders.example",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Construction",
                    State = "Georgia",

                },
                new BitPageDto()
                {
                    BitPageID = "7",
                    AccountNumber = "7",
                    ClientNumber = "7",
                    AssetNumber = "7",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Cosmetology",
                    BusinessImage = "../BusinessImage/Independent/Business7.jpg",
                    BusinessName = "Smooth Edge Grooming",
                    BusinessHours = "9am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "Unknown",
                    BusinessEmail = "Info@smoothedge.example",
                    Address = "Unknown",
                    Location = "Unknown",
                    Zip = "Unknown",
                    Description = "Shaving Products",
                    WebAddress = "https://smoothedge.example/",
                    Map = "http://google.com/maps",
                    Products = "Cosmetology",
                    State = "",

                },
                new BitPageDto()
                {
                    BitPageID = "8",
                    AccountNumber = "8",
                    ClientNumber = "8",
                    AssetNumber = "8",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Health Care Products",
                    BusinessImage = "../BusinessImage/Independent/Business8.jpg",
                    BusinessName = "Heritage Roots Market",
                    BusinessHours = "10:00 AM - 7:00 PM",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "312-555-0108",
                    BusinessEmail = "heritageroots@mail.example",
                    Address = "500 W Oak St",
                    Location = "Chicago,IL",
                    Zip = "60621",
                    Description = "Cultural Products",
                    WebAddress = "https://www.heritageroots.example/",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Health Care Products",
                    State = "Illinois",

                },
                new BitPageDto()
                {
                    BitPageID = "9",
                    AccountNumber = "9",
                    ClientNumber = "9",
                    AssetNumber = "9",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Bakery",
                    BusinessImage = "../BusinessImage/Independent/Business9.png",
                    BusinessName = "Sugar Crown Bakery",
                    BusinessHours = "9am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "312-555-0109",
                    BusinessEmail = "info@sugarcrown.example",
                    Address = "600 S. Mill Ave",
                    Location = "Chicago,IL",
                    Zip = "60608",
                    Description = "Wedding cake and dessert",
                    WebAddress = "http://www.sugarcrown.example/",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Food & Drink",
                    State = "Illinois",

                },
                new BitPageDto()
                {
                    BitPageID = "10",
                    AccountNumber = "10",
                    ClientNumber = "10",
                    AssetNumber = "10",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Skin & Hair Care",
                    BusinessImage = "../BusinessImage/Independent/Business10.jpg",
                    BusinessName = "Velvet Glow",
                    BusinessHours = "9am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "312-555-0110",
                    BusinessEmail = "velvetglow@mail.example",
                    Address = "700 West Lake Ave",
                    Location = "Chicago,IL",
                    Zip = "60612",
                    Description = "Skin & Hair Care Products",
                    WebAddress = "https://www.velvetglow.example/",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Skin & Hair Care",
                    State = "Illinois",

                },

                new BitPageDto()
                {
                    BitPageID = "11",
                    AccountNumber = "11",
                    ClientNumber = "11",
                    AssetNumber = "11",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Home Decor",
                    BusinessImage = "../BusinessImage/Independent/Business11.jpg",
                    BusinessName = "Crescent Loft",
                    BusinessHours = "Noon-7p",
                    BusinessDays = "Friday-Saturday",
                    BusinessPhone = "773-555-0111",
                    BusinessEmail = "directory@listings.example",
                    Address = "800 W. Pine Avenue",
                    Location = "Chicago,IL",
                    Zip = "60647",
                    Description = "Customized Furniture",
                    WebAddress = "https://crescentloft.example/",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Home Decor",
                    State = "Illinois",

                },

                new BitPageDto()
                {
                    BitPageID = "12",
                    AccountNumber = "12",
                    ClientNumber = "12",
                    AssetNumber = "12",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Home Decor",
                    BusinessImage = "../BusinessImage/Independent/Business12.jpg",
                    BusinessName = "Second Story Design",
                    BusinessHours = "12-5pm",
                    BusinessDays = "Wed-Fri",
                    BusinessPhone = "312-555-0112",
                    BusinessEmail = "directory@listings.example",
                    Address = "900 West Elm Parkway",
                    Location = "Chicago,IL",
                    Zip = "60614",
                    Description = "Vintage and handcrafted home decor",
                    WebAddress = "https://www.secondstory.example/shop-online",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Home Decor",
                    State = "Illinois",

                },

                new BitPageDto()
                {
                    BitPageID = "13",
                    AccountNumber = "13",
                    ClientNumber = "13",
                    AssetNumber = "13",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Distillery",
                    BusinessImage = "../BusinessImage/Independent/Business13.jpg",
                    BusinessName = "Kettle Leaf Cafe",
                    BusinessHours = "8am - 4pm",
                    BusinessDays = "Mon -Thurs",
                    BusinessPhone = "312-555-0113",
                    BusinessEmail = "orders@kettleleaf.example",
                    Address = "1000 S. Maple Avenue",
                    Location = "Chicago,IL",
                    Zip = "60616",
                    Description = "Brewery & Bakery",
                    WebAddress = "https://www.kettleleaf.example/",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Food & Drink",
                    State = "Illinois",

                },

                new BitPageDto()
                {
                    BitPageID = "14",
                    AccountNumber = "14",
                    ClientNumber = "14",
                    AssetNumber = "14",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Distillery",
                    BusinessImage = "../BusinessImage/Independent/Business14.png",
                    BusinessName = "Morning Roast Coffee",
                    BusinessHours = "9am-5pm CST",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "312-555-0114",
                    BusinessEmail = "info@morningroast.example",
                    Address = "1100 S Cedar, Suite 212",
                    Location = "Chicago,IL",
                    Zip = "60608",
                    Description = "An online coffee destination",
                    WebAddress = "https://morningroast.example/",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Food & Drink",
                    State = "Illinois",

                },

                new BitPageDto()
                {
                    BitPageID = "15",
                    AccountNumber = "15",
                    ClientNumber = "15",
                    AssetNumber = "15",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Distillery",
                    BusinessImage = "../BusinessImage/Independent/Business15.jpg",
                    BusinessName = "Lather Works",
                    BusinessHours = "9am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "Open",
                    BusinessEmail = "hello@latherworks.example",
                    Address = "1200 W Birch St",
                    Location = "Chicago,IL",
                    Zip = "60612",
                    Description = "Handmade Soap",
                    WebAddress = "https://latherworks.example/",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Cleaning Products",
                    State = "Illinois",

                },

                new BitPageDto()
                {
                    BitPageID = "16",
                    AccountNumber = "16",
                    ClientNumber = "16",
                    AssetNumber = "16",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Construction",
                    BusinessImage = "../BusinessImage/Independent/Business16.jpg",
                    BusinessName = "Ironbridge Supply Group",
                    BusinessHours = "9am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "412-555-0116",
                    BusinessEmail = "contact@ironbridgesupply.example",
                    Address = "1300 Spruce Ct.",
                    Location = "Coraopolis,PA",
                    Zip = "15108",
                    Description = "Steel Manufacturing",
                    WebAddress = "https://www.ironbridgesupply.example/",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Steel",
                    State = "Pennsylvania",

                },

                new BitPageDto()
                {
                    BitPageID = "17",
                    AccountNumber = "17",
                    ClientNumber = "17",
                    AssetNumber = "17",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Automotive",
                    BusinessImage = "../BusinessImage/Independent/Business17.jpg",
                    BusinessName = "Motorline Seating Group",
                    BusinessHours = "9am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "313-555-0117",
                    BusinessEmail = "info@motorline.example",
                    Address = "1400 W River St.",
                    Location = "Detroit,MI",
                    Zip = "48209",
                    Description = "Automotive seating manufacturing",
                    WebAddress = "https://motorline.example/",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Automotive Parts",
                    State = "Michigan",

                },

                new BitPageDto()
                {
                    BitPageID = "18",
                    AccountNumber = "18",
                    ClientNumber = "18",
                    AssetNumber = "18",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Grocer",
                    BusinessImage = "../BusinessImage/Independent/Business18.png",
                    BusinessName = "Harvest Pantry",
                    BusinessHours = "9am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "314-555-0118",
                    BusinessEmail = "hello@harvestpantry.example",
                    Address = "1500 North Park Ave",
                    Location = "St Louis,MO",
                    Zip = "63108",
                    Description = "Custom Suaces",
                    WebAddress = "http://www.harvestpantry.example/",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Food & Drink",
                    State = "Missouri",

                },

                new BitPageDto()
                {
                    BitPageID = "19",
                    AccountNumber = "19",
                    ClientNumber = "19",
                    AssetNumber = "19",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Association",
                    BusinessImage = "../BusinessImage/Independent/Business19.png",
                    BusinessName = "Sisters Enterprise Alliance",
                    BusinessHours = "9am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "212-555-0119",
                    BusinessEmail = "alliance@sistersenterprise.example",
                    Address = "1600 East Main Street",
                    Location = "New York,NY",
                    Zip = "10035",
                    Description = "Women Business Support",
                    WebAddress = "http://sistersenterprise.example/",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Support",
                    State = "NewYork",

                },

                new BitPageDto()
                {
                    BitPageID = "20",
                    AccountNumber = "20",
                    ClientNumber = "20",
                    AssetNumber = "20",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Association",
                    BusinessImage = "../BusinessImage/Independent/Business20.png",
                    BusinessName = "Brightmark Agency",
                    BusinessHours = "9am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "443-555-0120",
                    BusinessEmail = "HELLO@BRIGHTMARK.EXAMPLE",
                    Address = "1700 Harbor Street",
                    Location = "Baltimore,MD",
                    Zip = "21230",
                    Description = "Business Marketing",
                    WebAddress = "https://brightmark.example/",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Business Support",
                    State = "Maryland",

                },

            }.Where(p => p.ClientNumber == asset.ClientNumber))
            {
                // Returns inside the loop, so the first record whose ClientNumber matches is the
                // only one ever copied. Client numbers "1" to "20" are each used once in this
                // list, so at most one record can match as the data stands; adding a record with a
                // repeated ClientNumber would make the later one unreachable. The copy carries
                // ClientNumber and AssetNumber but not BitPageID, AccountNumber, State,
                // BitePageStatus, BitPageUrl, the three keywords, PageType or PageDescription.
                // Those keep whatever BitPageDto gives a new instance, so a caller that needs
                // State has to use GetManualStates instead.
                return new BitPageDto
                {

                    AssetNumber = bitPageDto.AssetNumber,
                    ClientNumber = bitPageDto.ClientNumber,
                    BusinessName = bitPageDto.BusinessName,
                    TagLine = bitPageDto.TagLine,
                    BusinessType = bitPageDto.BusinessType,
                    BusinessImage = bitPageDto.BusinessImage,
                    BusinessHours = bitPageDto.BusinessHours,
                    BusinessDays = bitPageDto.BusinessDays,
                    BusinessPhone = bitPageDto.BusinessPhone,
                    BusinessEmail = bitPageDto.BusinessEmail,
                    Address = bitPageDto.Address,
                    Location = bitPageDto.Location,
                    Zip = bitPageDto.Zip,
                    Description = bitPageDto.Description,
                    Map = bitPageDto.Map,
                    Products = bitPageDto.Products,
                    WebAddress = bitPageDto.WebAddress,
                    AboutUs = bitPageDto.AboutUs,
                    NetworkStatus = bitPageDto.NetworkStatus,
                    Rating = bitPageDto.Rating,
                    MapAddress = bitPageDto.MapAddress,


                };

            }

            // Reached only when no record's ClientNumber matched, including when
            // asset.ClientNumber is null. Callers must check for null before reading any field of
            // the result.
            return null;

        }

        /// <summary>
        /// Finds one business by the caller's Location and BusinessType together and returns a
        /// partial copy of the first matching record in list order. Returns null when no record
        /// matches both. Callers that need every business of a type in a city must filter the full
        /// lists themselves, since this method stops at the first match.
        /// </summary>
        public static BitPageDto GetAManualBusinessByLocation(BitPageDto asset)
        {
            // Both conditions must hold, and both compare ordinal, case-sensitive strings.
            // Location has to be written exactly as stored, city, comma, then state code with no
            // space, for example "Chicago,IL" or "Austin,Tx" with a lower-case x. "Chicago, IL" or
            // "Austin,TX" finds nothing. Several records can satisfy the pair. Location
            // "Chicago,IL" with BusinessType "Distillery" matches records 13, 14 and 15, and only
            // record 13, Kettle Leaf Cafe, is returned because the loop returns on the first hit
            // and never tests the rest. Records 4 and 7 share Location "Unknown", so "Unknown"
            // with "Grocer" gives record 4 and with "Cosmetology" gives record 7. A null asset
            // throws NullReferenceException on the first comparison.
            foreach (BitPageDto bitPageDto in new List<BitPageDto>()
            {

                new BitPageDto()
                {
                    // Location and BusinessType are the keys this method filters on. Both must be
                    // spelled exactly as callers pass them, so renaming a type, for example
                    // "Distillery", changes which queries find the record.
                    BitPageID = "1",
                    AccountNumber = "1",
                    ClientNumber = "1",
                    AssetNumber = "1",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Telecommunications",
                    BusinessImage = "../BusinessImage/Featured/Business1.jpg",
                    BusinessName = "Skyline Mobile",
                    BusinessHours = "9am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "1-800-555-0101",
                    BusinessEmail = "Customer.Service@skylinemobile.example",
                    Address = "100 Harbor Blvd",
                    Location = "Fort Lauderdale,FL",
                    Zip = "33319",
                    Description = "Communications",
                    WebAddress = "http://skylinemobile.example",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Cell Phones",
                    State = "Florida",


                },

                new BitPageDto()
                {
                    BitPageID = "2",
                    AccountNumber = "2",
                    ClientNumber = "2",
                    AssetNumber = "2",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Grocer",
                    BusinessImage = "../BusinessImage/Independent/Business2.jpg",
                    BusinessName = "Sunny Comb Beverages",
                    BusinessHours = "9am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "512-555-0102",
                    BusinessEmail = "Unknown",
                    Address = "P.O. Box 10002",
                    Location = "Austin,Tx",
                    Zip = "78704",
                    Description = "Beverages",
                    WebAddress = "https://www.sunnycomb.example",
                    Map = "http://google.com/maps",
                    Products = "Food & Drink",
                    State = "Texas",

                },

                new BitPageDto()
                {
                    BitPageID = "3",
                    AccountNumber = "3",
                    ClientNumber = "3",
                    AssetNumber = "3",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Banking",
                    BusinessImage = "../BusinessImage/Independent/Business3.jpg",
                    BusinessName = "Keystone Savings Trust",
                    BusinessHours = "9am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "877-555-0103",
                    BusinessEmail = "Unknown",
                    Address = "200 Market Blvd",
                    Location = "Los Angeles,CA",
                    Zip = "90016",
                    Description = "African American Bank",
                    WebAddress = "https://www.keystonesavings.example",
                    Map = "http://google.com/maps",
                    Products = "",
                    State = "California",

                },
                new BitPageDto()
                {
                    BitPageID = "4",
                    AccountNumber = "4",
                    ClientNumber = "4",
                    AssetNumber = "4",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Grocer",
                    BusinessImage = "../BusinessImage/Independent/Business4.jpg",
                    BusinessName = "Rhythm Bites",
                    BusinessHours = "9am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "Unknown",
                    BusinessEmail = "Unknown",
                    Address = "Unknown",
                    Location = "Unknown",
                    Zip = "Unknown",
                    Description = "Food and drinks.",
                    WebAddress = "https://www.rhythmbites.example",
                    Map = "http://google.com/maps",
                    Products = "Food & Drink",
                    State = "",
                },
                new BitPageDto()
                {
                    BitPageID = "5",
                    AccountNumber = "5",
                    ClientNumber = "5",
                    AssetNumber = "5",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Cleaning Products",
                    BusinessImage = "../BusinessImage/Independent/Business5.jpg",
                    BusinessName = "Brightline Cleaning Co",
                    BusinessHours = "10am-6pm(est)",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "877-555-0105",
                    BusinessEmail = "info@brightline.example",
                    Address = "300 Industrial Road",
                    Location = "College Park,GA",
                    Zip = "30337",
                    Description = "Cleaning Products",
                    WebAddress = "http://www.brightline.example",
                    Map = "http://google.com/maps",
                    Products = "Cleaning Products",
                    State = "",

                },
                new BitPageDto()
                {
                    BitPageID = "6",
                    AccountNumber = "6",
                    ClientNumber = "6",
                    AssetNumber = "6",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Construction",
                    BusinessImage = "../BusinessImage/Independent/Business6.jpg",
                    BusinessName = "Cornerstone Builders",
                    BusinessHours = "8am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "404-555-0106",
                    BusinessEmail = "info@cornerstonebuilders.example",
                    Address = "400 Central Ave NW #1600",
                    Location = "Atlanta,GA",
                    Zip = "30363",
                    Description = "General Construction",
                    WebAddress = "https://cornerstonebuilders.example",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Construction",
                    State = "Georgia",

                },
                new BitPageDto()
                {
                    BitPageID = "7",
                    AccountNumber = "7",
                    ClientNumber = "7",
                    AssetNumber = "7",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Cosmetology",
                    BusinessImage = "../BusinessImage/Independent/Business7.jpg",
                    BusinessName = "Smooth Edge Grooming",
                    BusinessHours = "9am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "Unknown",
                    BusinessEmail = "Info@smoothedge.example",
                    Address = "Unknown",
                    Location = "Unknown",
                    Zip = "Unknown",
                    Description = "Shaving Products",
                    WebAddress = "https://smoothedge.example/",
                    Map = "http://google.com/maps",
                    Products = "Cosmetology",
                    State = "",

                },
                new BitPageDto()
                {
                    BitPageID = "8",
                    AccountNumber = "8",
                    ClientNumber = "8",
                    AssetNumber = "8",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Health Care Products",
                    BusinessImage = "../BusinessImage/Independent/Business8.jpg",
                    BusinessName = "Heritage Roots Market",
                    BusinessHours = "10:00 AM - 7:00 PM",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "312-555-0108",
                    BusinessEmail = "heritageroots@mail.example",
                    Address = "500 W Oak St",
                    Location = "Chicago,IL",
                    Zip = "60621",
                    Description = "Cultural Products",
                    WebAddress = "https://www.heritageroots.example/",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Health Care Products",
                    State = "Illinois",

                },
                new BitPageDto()
                {
                    BitPageID = "9",
                    AccountNumber = "9",
                    ClientNumber = "9",
                    AssetNumber = "9",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Bakery",
                    BusinessImage = "../BusinessImage/Independent/Business9.png",
                    BusinessName = "Sugar Crown Bakery",
                    BusinessHours = "9am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "312-555-0109",
                    BusinessEmail = "info@sugarcrown.example",
                    Address = "600 S. Mill Ave",
                    Location = "Chicago,IL",
                    Zip = "60608",
                    Description = "Wedding cake and dessert",
                    WebAddress = "http://www.sugarcrown.example/",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Food & Drink",
                    State = "Illinois",

                },
                new BitPageDto()
                {
                    BitPageID = "10",
                    AccountNumber = "10",
                    ClientNumber = "10",
                    AssetNumber = "10",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Skin & Hair Care",
                    BusinessImage = "../BusinessImage/Independent/Business10.jpg",
                    BusinessName = "Velvet Glow",
                    BusinessHours = "9am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "312-555-0110",
                    BusinessEmail = "velvetglow@mail.example",
                    Address = "700 West Lake Ave",
                    Location = "Chicago,IL",
                    Zip = "60612",
                    Description = "Skin & Hair Care Products",
                    WebAddress = "https://www.velvetglow.example/",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Skin & Hair Care",
                    State = "Illinois",

                },

                new BitPageDto()
                {
                    BitPageID = "11",
                    AccountNumber = "11",
                    ClientNumber = "11",
                    AssetNumber = "11",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Home Decor",
                    BusinessImage = "../BusinessImage/Independent/Business11.jpg",
                    BusinessName = "Crescent Loft",
                    BusinessHours = "Noon-7p",
                    BusinessDays = "Friday-Saturday",
                    BusinessPhone = "773-555-0111",
                    BusinessEmail = "directory@listings.example",
                    Address = "800 W. Pine Avenue",
                    Location = "Chicago,IL",
                    Zip = "60647",
                    Description = "Customized Furniture",
                    WebAddress = "https://crescentloft.example/",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Home Decor",
                    State = "Illinois",

                },

                new BitPageDto()
                {
                    BitPageID = "12",
                    AccountNumber = "12",
                    ClientNumber = "12",
                    AssetNumber = "12",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Home Decor",
                    BusinessImage = "../BusinessImage/Independent/Business12.jpg",
                    BusinessName = "Second Story Design",
                    BusinessHours = "12-5pm",
                    BusinessDays = "Wed-Fri",
                    BusinessPhone = "312-555-0112",
                    BusinessEmail = "directory@listings.example",
                    Address = "900 West Elm Parkway",
                    Location = "Chicago,IL",
                    Zip = "60614",
                    Description = "Vintage and handcrafted home decor",
                    WebAddress = "https://www.secondstory.example/shop-online",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Home Decor",
                    State = "Illinois",

                },

                new BitPageDto()
                {
                    BitPageID = "13",
                    AccountNumber = "13",
                    ClientNumber = "13",
                    AssetNumber = "13",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Distillery",
                    BusinessImage = "../BusinessImage/Independent/Business13.jpg",
                    BusinessName = "Kettle Leaf Cafe",
                    BusinessHours = "8am - 4pm",
                    BusinessDays = "Mon -Thurs",
                    BusinessPhone = "312-555-0113",
                    BusinessEmail = "orders@kettleleaf.example",
                    Address = "1000 S. Maple Avenue",
                    Location = "Chicago,IL",
                    Zip = "60616",
                    Description = "Brewery & Bakery",
                    WebAddress = "https://www.kettleleaf.example/",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Food & Drink",
                    State = "Illinois",

                },

                new BitPageDto()
                {
                    BitPageID = "14",
                    AccountNumber = "14",
                    ClientNumber = "14",
                    AssetNumber = "14",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Distillery",
                    BusinessImage = "../BusinessImage/Independent/Business14.png",
                    BusinessName = "Morning Roast Coffee",
                    BusinessHours = "9am-5pm CST",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "312-555-0114",
                    BusinessEmail = "info@morningroast.example",
                    Address = "1100 S Cedar, Suite 212",
                    Location = "Chicago,IL",
                    Zip = "60608",
                    Description = "An online coffee destination",
                    WebAddress = "https://morningroast.example/",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Food & Drink",
                    State = "Illinois",

                },

                new BitPageDto()
                {
                    BitPageID = "15",
                    AccountNumber = "15",
                    ClientNumber = "15",
                    AssetNumber = "15",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Distillery",
                    BusinessImage = "../BusinessImage/Independent/Business15.jpg",
                    BusinessName = "Lather Works",
                    BusinessHours = "9am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "Open",
                    BusinessEmail = "hello@latherworks.example",
                    Address = "1200 W Birch St",
                    Location = "Chicago,IL",
                    Zip = "60612",
                    Description = "Handmade Soap",
                    WebAddress = "https://latherworks.example/",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Cleaning Products",
                    State = "Illinois",

                },

                new BitPageDto()
                {
                    BitPageID = "16",
                    AccountNumber = "16",
                    ClientNumber = "16",
                    AssetNumber = "16",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Construction",
                    BusinessImage = "../BusinessImage/Independent/Business16.jpg",
                    BusinessName = "Ironbridge Supply Group",
                    BusinessHours = "9am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "412-555-0116",
                    BusinessEmail = "contact@ironbridgesupply.example",
                    Address = "1300 Spruce Ct.",
                    Location = "Coraopolis,PA",
                    Zip = "15108",
                    Description = "Steel Manufacturing",
                    WebAddress = "https://www.ironbridgesupply.example/",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Steel",
                    State = "Pennsylvania",

                },

                new BitPageDto()
                {
                    BitPageID = "17",
                    AccountNumber = "17",
                    ClientNumber = "17",
                    AssetNumber = "17",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Automotive",
                    BusinessImage = "../BusinessImage/Independent/Business17.jpg",
                    BusinessName = "Motorline Seating Group",
                    BusinessHours = "9am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "313-555-0117",
                    BusinessEmail = "info@motorline.example",
                    Address = "1400 W River St.",
                    Location = "Detroit,MI",
                    Zip = "48209",
                    Description = "Automotive seating manufacturing",
                    WebAddress = "https://motorline.example/",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Automotive Parts",
                    State = "Michigan",

                },

                new BitPageDto()
                {
                    BitPageID = "18",
                    AccountNumber = "18",
                    ClientNumber = "18",
                    AssetNumber = "18",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Grocer",
                    BusinessImage = "../BusinessImage/Independent/Business18.png",
                    BusinessName = "Harvest Pantry",
                    BusinessHours = "9am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "314-555-0118",
                    BusinessEmail = "hello@harvestpantry.example",
                    Address = "1500 North Park Ave",
                    Location = "St Louis,MO",
                    Zip = "63108",
                    Description = "Custom Suaces",
                    WebAddress = "http://www.harvestpantry.example/",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Food & Drink",
                    State = "Missouri",

                },

                new BitPageDto()
                {
                    BitPageID = "19",
                    AccountNumber = "19",
                    ClientNumber = "19",
                    AssetNumber = "19",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Association",
                    BusinessImage = "../BusinessImage/Independent/Business19.png",
                    BusinessName = "Sisters Enterprise Alliance",
                    BusinessHours = "9am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "212-555-0119",
                    BusinessEmail = "alliance@sistersenterprise.example",
                    Address = "1600 East Main Street",
                    Location = "New York,NY",
                    Zip = "10035",
                    Description = "Women Business Support",
                    WebAddress = "http://sistersenterprise.example/",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Support",
                    State = "NewYork",

                },

                new BitPageDto()
                {
                    BitPageID = "20",
                    AccountNumber = "20",
                    ClientNumber = "20",
                    AssetNumber = "20",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs =
                        "An Onyx Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "1",
                    TagLine = "An Onyx Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Association",
                    BusinessImage = "../BusinessImage/Independent/Business20.png",
                    BusinessName = "Brightmark Agency",
                    BusinessHours = "9am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "443-555-0120",
                    BusinessEmail = "HELLO@BRIGHTMARK.EXAMPLE",
                    Address = "1700 Harbor Street",
                    Location = "Baltimore,MD",
                    Zip = "21230",
                    Description = "Business Marketing",
                    WebAddress = "https://brightmark.example/",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Business Support",
                    State = "Maryland",

                },
            }.Where(p => p.Location == asset.Location && p.BusinessType == asset.BusinessType))
            {
                // This copy sets neither ClientNumber nor State, unlike the copy in
                // GetAManualBusiness. Code that takes the result of this method and then looks the
                // business up again by ClientNumber has no number to use. Those fields, together
                // with BitPageID, AccountNumber, BitePageStatus, BitPageUrl, Keyword1 to Keyword3,
                // PageType and PageDescription, keep whatever BitPageDto gives a new instance.
                return new BitPageDto
                {

                    AssetNumber = bitPageDto.AssetNumber,
                    BusinessName = bitPageDto.BusinessName,
                    TagLine = bitPageDto.TagLine,
                    BusinessType = bitPageDto.BusinessType,
                    BusinessImage = bitPageDto.BusinessImage,
                    BusinessHours = bitPageDto.BusinessHours,
                    BusinessDays = bitPageDto.BusinessDays,
                    BusinessPhone = bitPageDto.BusinessPhone,
                    BusinessEmail = bitPageDto.BusinessEmail,
                    Address = bitPageDto.Address,
                    Location = bitPageDto.Location,
                    Zip = bitPageDto.Zip,
                    Description = bitPageDto.Description,
                    Map = bitPageDto.Map,
                    Products = bitPageDto.Products,
                    WebAddress = bitPageDto.WebAddress,
                    AboutUs = bitPageDto.AboutUs,
                    NetworkStatus = bitPageDto.NetworkStatus,
                    Rating = bitPageDto.Rating,
                    MapAddress = bitPageDto.MapAddress,

                };

            }

            // Reached when no record matches both Location and BusinessType, for example when only
            // one of the two fields is set. Callers must check for null before reading the result.
            return null;

        }

        /// <summary>
        /// Returns all 20 records, records 1 to 10 followed by 11 to 20, as one new list on each
        /// call. Callers can group or filter by State. State is the full name, for example
        /// "Illinois" or "NewYork", and is an empty string on records 4, 5 and 7. Grouping by State
        /// therefore puts those three together under an empty key rather than under Georgia, where
        /// record 5's Location points.
        /// </summary>
        public static List<BitPageDto> GetManualStates()
        {
            // Same records and order as GetManualBusinesses followed by GetPage1. Any change here
            // must be mirrored there, and in the three lookup methods, to keep results consistent.
            return new List<BitPageDto>()
            {
                new BitPageDto()
                    {
                        // State is the only field that GetManualStates(asset) tests, and it must
                        // hold the full state name exactly as callers pass it in Location.
                        // Changing the spelling of a State value here changes which caller inputs
                        // find the record.
                        BitPageID = "1",
                        AccountNumber = "1",
                        ClientNumber = "1",
                        AssetNumber = "1",
                        BitePageStatus = "Independent",
                        NetworkStatus = "Independent",
                        AboutUs =
                            "An Onyx Networked business providing products and services.",
                        BitPageUrl = "",
                        Keyword1 = "Black Owned Business",
                        Keyword2 = "African Business",
                        Keyword3 = "African American Business",
                        Rating = "1",
                        TagLine = "An Onyx Networked Business",
                        PageType = "Manual",
                        PageDescription = "Black Owned Business",
                        BusinessType = "Telecommunications",
                        BusinessImage = "../BusinessImage/Featured/Business1.jpg",
                        BusinessName = "Skyline Mobile",
                        BusinessHours = "9am-5pm",
                        BusinessDays = "Mon-Fri",
                        BusinessPhone = "1-800-555-0101",
                        BusinessEmail = "Customer.Service@skylinemobile.example",
                        Address = "100 Harbor Blvd",
                        Location = "Fort Lauderdale,FL",
                        Zip = "33319",
                        Description = "Communications",
                        WebAddress = "http://skylinemobile.example",
                        Map = "http://google.com/maps",
                        MapAddress = "",
                        Products = "Cell Phones",
                        State = "Florida",


                    },

                    new BitPageDto()
                    {
                        BitPageID = "2",
                        AccountNumber = "2",
                        ClientNumber = "2",
                        AssetNumber = "2",
                        BitePageStatus = "Independent",
                        NetworkStatus = "Independent",
                        AboutUs =
                            "An Onyx Networked business providing products and services.",
                        BitPageUrl = "",
                        Keyword1 = "Black Owned Business",
                        Keyword2 = "African Business",
                        Keyword3 = "African American Business",
                        Rating = "1",
                        TagLine = "An Onyx Networked Business",
                        PageType = "Manual",
                        PageDescription = "Black Owned Business",
                        BusinessType = "Grocer",
                        BusinessImage = "../BusinessImage/Independent/Business2.jpg",
                        BusinessName = "Sunny Comb Beverages",
                        BusinessHours = "9am-5pm",
                        BusinessDays = "Mon-Fri",
                        BusinessPhone = "512-555-0102",
                        BusinessEmail = "Unknown",
                        Address = "P.O. Box 10002",
                        Location = "Austin,Tx",
                        Zip = "78704",
                        Description = "Beverages",
                        WebAddress = "https://www.sunnycomb.example",
                        Map = "http://google.com/maps",
                        Products = "Food & Drink",
                        State = "Texas",

                    },

                    new BitPageDto()
                    {
                        BitPageID = "3",
                        AccountNumber = "3",
                        ClientNumber = "3",
                        AssetNumber = "3",
                        BitePageStatus = "Independent",
                        NetworkStatus = "Independent",
                        AboutUs =
                            "An Onyx Networked business providing products and services.",
                        BitPageUrl = "",
                        Keyword1 = "Black Owned Business",
                        Keyword2 = "African Business",
                        Keyword3 = "African American Business",
                        Rating = "1",
                        TagLine = "An Onyx Networked Business",
                        PageType = "Manual",
                        PageDescription = "Black Owned Business",
                        BusinessType = "Banking",
                        BusinessImage = "../BusinessImage/Independent/Business3.jpg",
                        BusinessName = "Keystone Savings Trust",
                        BusinessHours = "9am-5pm",
                        BusinessDays = "Mon-Fri",
                        BusinessPhone = "877-555-0103",
                        BusinessEmail = "Unknown",
                        Address = "200 Market Blvd",
                        Location = "Los Angeles,CA",
                        Zip = "90016",
                        Description = "African American Bank",
                        WebAddress = "https://www.keystonesavings.example",
                        Map = "http://google.com/maps",
                        Products = "",
                        State = "California",

                    },
                    new BitPageDto()
                    {
                        BitPageID = "4",
                        AccountNumber = "4",
                        ClientNumber = "4",
                        AssetNumber = "4",
                        BitePageStatus = "Independent",
                        NetworkStatus = "Independent",
                        AboutUs =
                            "An Onyx Networked business providing products and services.",
                        BitPageUrl = "",
                        Keyword1 = "Black Owned Business",
                        Keyword2 = "African Business",
                        Keyword3 = "African American Business",
                        Rating = "1",
                        TagLine = "An Onyx Networked Business",
                        PageType = "Manual",
                        PageDescription = "Black Owned Business",
                        BusinessType = "Grocer",
                        BusinessImage = "../BusinessImage/Independent/Business4.jpg",
                        BusinessName = "Rhythm Bites",
                        BusinessHours = "9am-5pm",
                        BusinessDays = "Mon-Fri",
                        BusinessPhone = "Unknown",
                        BusinessEmail = "Unknown",
                        Address = "Unknown",
                        Location = "Unknown",
                        Zip = "Unknown",
                        Description = "Food and drinks.",
                        WebAddress = "https://www.rhythmbites.example",
                        Map = "http://google.com/maps",
                        Products = "Food & Drink",
                        State = "",
                    },
                    new BitPageDto()
                    {
                        BitPageID = "5",
                        AccountNumber = "5",
                        ClientNumber = "5",
                        AssetNumber = "5",
                        BitePageStatus = "Independent",
                        NetworkStatus = "Independent",
                        AboutUs =
                            "An Onyx Networked business providing products and services.",
                        BitPageUrl = "",
                        Keyword1 = "Black Owned Business",
                        Keyword2 = "African Business",
                        Keyword3 = "African American Business",
                        Rating = "1",
                        TagLine = "An Onyx Networked Business",
                        PageType = "Manual",
                        PageDescription = "Black Owned Business",
                        BusinessType = "Cleaning Products",
                        BusinessImage = "../BusinessImage/Independent/Business5.jpg",
                        BusinessName = "Brightline Cleaning Co",
                        BusinessHours = "10am-6pm(est)",
                        BusinessDays = "Mon-Fri",
                        BusinessPhone = "877-555-0105",
                        BusinessEmail = "info@brightline.example",
                        Address = "300 Industrial Road",
                        Location = "College Park,GA",
                        Zip = "30337",
                        Description = "Cleaning Products",
                        WebAddress = "http://www.brightline.example",
                        Map = "http://google.com/maps",
                        Products = "Cleaning Products",
                        State = "",

                    },
                    new BitPageDto()
                    {
                        BitPageID = "6",
                        AccountNumber = "6",
                        ClientNumber = "6",
                        AssetNumber = "6",
                        BitePageStatus = "Independent",
                        NetworkStatus = "Independent",
                        AboutUs =
                            "An Onyx Networked business providing products and services.",
                        BitPageUrl = "",
                        Keyword1 = "Black Owned Business",
                        Keyword2 = "African Business",
                        Keyword3 = "African American Business",
                        Rating = "1",
                        TagLine = "An Onyx Networked Business",
                        PageType = "Manual",
                        PageDescription = "Black Owned Business",
                        BusinessType = "Construction",
                        BusinessImage = "../BusinessImage/Independent/Business6.jpg",
                        BusinessName = "Cornerstone Builders",
                        BusinessHours = "8am-5pm",
                        BusinessDays = "Mon-Fri",
                        BusinessPhone = "404-555-0106",
                        BusinessEmail = "info@cornerstonebuilders.example",
                        Address = "400 Central Ave NW #1600",
                        Location = "Atlanta,GA",
                        Zip = "30363",
                        Description = "General Construction",
                        WebAddress = "https://cornerstonebuilders.example",
                        Map = "http://google.com/maps",
                        MapAddress = "",
                        Products = "Construction",
                        State = "Georgia",

                    },
                    new BitPageDto()
                    {
                        BitPageID = "7",
                        AccountNumber = "7",
                        ClientNumber = "7",
                        AssetNumber = "7",
                        BitePageStatus = "Independent",
                        NetworkStatus = "Independent",
                        AboutUs =
                            "An Onyx Networked business providing products and services.",
                        BitPageUrl = "",
                        Keyword1 = "Black Owned Business",
                        Keyword2 = "African Business",
                        Keyword3 = "African American Business",
                        Rating = "1",
                        TagLine = "An Onyx Networked Business",
                        PageType = "Manual",
                        PageDescription = "Black Owned Business",
                        BusinessType = "Cosmetology",
                        BusinessImage = "../BusinessImage/Independent/Business7.jpg",
                        BusinessName = "Smooth Edge Grooming",
                        BusinessHours = "9am-5pm",
                        BusinessDays = "Mon-Fri",
                        BusinessPhone = "Unknown",
                        BusinessEmail = "Info@smoothedge.example",
                        Address = "Unknown",
                        Location = "Unknown",
                        Zip = "Unknown",
                        Description = "Shaving Products",
                        WebAddress = "https://smoothedge.example/",
                        Map = "http://google.com/maps",
                        Products = "Cosmetology",
                        State = "",

                    },
                    new BitPageDto()
                    {
                        BitPageID = "8",
                        AccountNumber = "8",
                        ClientNumber = "8",
                        AssetNumber = "8",
                        BitePageStatus = "Independent",
                        NetworkStatus = "Independent",
                        AboutUs =
                            "An Onyx Networked business providing products and services.",
                        BitPageUrl = "",
                        Keyword1 = "Black Owned Business",
                        Keyword2 = "African Business",
                        Keyword3 = "African American Business",
                        Rating = "1",
                        TagLine = "An Onyx Networked Business",
                        PageType = "Manual",
                        PageDescription = "Black Owned Business",
                        BusinessType = "Health Care Products",
                        BusinessImage = "../BusinessImage/Independent/Business8.jpg",
                        BusinessName = "Heritage Roots Market",
                        BusinessHours = "10:00 AM - 7:00 PM",
                        BusinessDays = "Mon-Fri",
                        BusinessPhone = "312-555-0108",
                        BusinessEmail = "heritageroots@mail.example",
                        Address = "500 W Oak St",
                        Location = "Chicago,IL",
                        Zip = "60621",
                        Description = "Cultural Products",
                        WebAddress = "https://www.heritageroots.example/",
                        Map = "http://google.com/maps",
                        MapAddress = "",
                        Products = "Health Care Products",
                        State = "Illinois",

                    },
                    new BitPageDto()
                    {
                        BitPageID = "9",
                        AccountNumber = "9",
                        ClientNumber = "9",
                        AssetNumber = "9",
                        BitePageStatus = "Independent",
                        NetworkStatus = "Independent",
                        AboutUs =
                            "An Onyx Networked business providing products and services.",
                        BitPageUrl = "",
                        Keyword1 = "Black Owned Business",
                        Keyword2 = "African Business",
                        Keyword3 = "African American Business",
                        Rating = "1",
                        TagLine = "An Onyx Networked Business",
                        PageType = "Manual",
                        PageDescription = "Black Owned Business",
                        BusinessType = "Bakery",
                        BusinessImage = "../BusinessImage/Independent/Business9.png",
                        BusinessName = "Sugar Crown Bakery",
                        BusinessHours = "9am-5pm",
                        BusinessDays = "Mon-Fri",
                        BusinessPhone = "312-555-0109",
                        BusinessEmail = "info@sugarcrown.example",
                        Address = "600 S. Mill Ave",
                        Location = "Chicago,IL",
                        Zip = "60608",
                        Description = "Wedding cake and dessert",
                        WebAddress = "http://www.sugarcrown.example/",
                        Map = "http://google.com/maps",
                        MapAddress = "",
                        Products = "Food & Drink",
                        State = "Illinois",

                    },
                    new BitPageDto()
                    {
                        BitPageID = "10",
                        AccountNumber = "10",
                        ClientNumber = "10",
                        AssetNumber = "10",
                        BitePageStatus = "Independent",
                        NetworkStatus = "Independent",
                        AboutUs =
                            "An Onyx Networked business providing products and services.",
                        BitPageUrl = "",
                        Keyword1 = "Black Owned Business",
                        Keyword2 = "African Business",
                        Keyword3 = "African American Business",
                        Rating = "1",
                        TagLine = "An Onyx Networked Business",
                        PageType = "Manual",
                        PageDescription = "Black Owned Business",
                        BusinessType = "Skin & Hair Care",
                        BusinessImage = "../BusinessImage/Independent/Business10.jpg",
                        BusinessName = "Velvet Glow",
                        BusinessHours = "9am-5pm",
                        BusinessDays = "Mon-Fri",
                        BusinessPhone = "312-555-0110",
                        BusinessEmail = "velvetglow@mail.example",
                        Address = "700 West Lake Ave",
                        Location = "Chicago,IL",
                        Zip = "60612",
                        Description = "Skin & Hair Care Products",
                        WebAddress = "https://www.velvetglow.example/",
                        Map = "http://google.com/maps",
                        MapAddress = "",
                        Products = "Skin & Hair Care",
                        State = "Illinois",

                    },

                    new BitPageDto()
                    {
                        BitPageID = "11",
                        AccountNumber = "11",
                        ClientNumber = "11",
                        AssetNumber = "11",
                        BitePageStatus = "Independent",
                        NetworkStatus = "Independent",
                        AboutUs =
                            "An Onyx Networked business providing products and services.",
                        BitPageUrl = "",
                        Keyword1 = "Black Owned Business",
                        Keyword2 = "African Business",
                        Keyword3 = "African American Business",
                        Rating = "1",
                        TagLine = "An Onyx Networked Business",
                        PageType = "Manual",
                        PageDescription = "Black Owned Business",
                        BusinessType = "Home Decor",
                        BusinessImage = "../BusinessImage/Independent/Business11.jpg",
                        BusinessName = "Crescent Loft",
                        BusinessHours = "Noon-7p",
                        BusinessDays = "Friday-Saturday",
                        BusinessPhone = "773-555-0111",
                        BusinessEmail = "directory@listings.example",
                        Address = "800 W. Pine Avenue",
                        Location = "Chicago,IL",
                        Zip = "60647",
                        Description = "Customized Furniture",
                        WebAddress = "https://crescentloft.example/",
                        Map = "http://google.com/maps",
                        MapAddress = "",
                        Products = "Home Decor",
                        State = "Illinois",

                    },

                    new BitPageDto()
                    {
                        BitPageID = "12",
                        AccountNumber = "12",
                        ClientNumber = "12",
                        AssetNumber = "12",
                        BitePageStatus = "Independent",
                        NetworkStatus = "Independent",
                        AboutUs =
                            "An Onyx Networked business providing products and services.",
                        BitPageUrl = "",
                        Keyword1 = "Black Owned Business",
                        Keyword2 = "African Business",
                        Keyword3 = "African American Business",
                        Rating = "1",
                        TagLine = "An Onyx Networked Business",
                        PageType = "Manual",
                        PageDescription = "Black Owned Business",
                        BusinessType = "Home Decor",
                        BusinessImage = "../BusinessImage/Independent/Business12.jpg",
                        BusinessName = "Second Story Design",
                        BusinessHours = "12-5pm",
                        BusinessDays = "Wed-Fri",
                        BusinessPhone = "312-555-0112",
                        BusinessEmail = "directory@listings.example",
                        Address = "900 West Elm Parkway",
                        Location = "Chicago,IL",
                        Zip = "60614",
                        Description = "Vintage and handcrafted home decor",
                        WebAddress = "https://www.secondstory.example/shop-online",
                        Map = "http://google.com/maps",
                        MapAddress = "",
                        Products = "Home Decor",
                        State = "Illinois",

                    },

                    new BitPageDto()
                    {
                        BitPageID = "13",
                        AccountNumber = "13",
                        ClientNumber = "13",
                        AssetNumber = "13",
                        BitePageStatus = "Independent",
                        NetworkStatus = "Independent",
                        AboutUs =
                            "An Onyx Networked business providing products and services.",
                        BitPageUrl = "",
                        Keyword1 = "Black Owned Business",
                        Keyword2 = "African Business",
                        Keyword3 = "African American Business",
                        Rating = "1",
                        TagLine = "An Onyx Networked Business",
                        PageType = "Manual",
                        PageDescription = "Black Owned Business",
                        BusinessType = "Distillery",
                        BusinessImage = "../BusinessImage/Independent/Business13.jpg",
                        BusinessName = "Kettle Leaf Cafe",
                        BusinessHours = "8am - 4pm",
                        BusinessDays = "Mon -Thurs",
                        BusinessPhone = "312-555-0113",
                        BusinessEmail = "orders@kettleleaf.example",
                        Address = "1000 S. Maple Avenue",
                        Location = "Chicago,IL",
                        Zip = "60616",
                        Description = "Brewery & Bakery",
                        WebAddress = "https://www.kettleleaf.example/",
                        Map = "http://google.com/maps",
                        MapAddress = "",
                        Products = "Food & Drink",
                        State = "Illinois",

                    },

                    new BitPageDto()
                    {
                        BitPageID = "14",
                        AccountNumber = "14",
                        ClientNumber = "14",
                        AssetNumber = "14",
                        BitePageStatus = "Independent",
                        NetworkStatus = "Independent",
                        AboutUs =
                            "An Onyx Networked business providing products and services.",
                        BitPageUrl = "",
                        Keyword1 = "Black Owned Business",
                        Keyword2 = "African Business",
                        Keyword3 = "African American Business",
                        Rating = "1",
                        TagLine = "An Onyx Networked Business",
                        PageType = "Manual",
                        PageDescription = "Black Owned Business",
                        BusinessType = "Distillery",
                        BusinessImage = "../BusinessImage/Independent/Business14.png",
                        BusinessName = "Morning Roast Coffee",
                        BusinessHours = "9am-5pm CST",
                        BusinessDays = "Mon-Fri",
                        BusinessPhone = "312-555-0114",
                        BusinessEmail = "info@morningroast.example",
                        Address = "1100 S Cedar, Suite 212",
                        Location = "Chicago,IL",
                        Zip = "60608",
                        Description = "An online coffee destination",
                        WebAddress = "https://morningroast.example/",
                        Map = "http://google.com/maps",
                        MapAddress = "",
                        Products = "Food & Drink",
                        State = "Illinois",

                    },

                    new BitPageDto()
                    {
                        BitPageID = "15",
                        AccountNumber = "15",
                        ClientNumber = "15",
                        AssetNumber = "15",
                        BitePageStatus = "Independent",
                        NetworkStatus = "Independent",
                        AboutUs =
                            "An Onyx Networked business providing products and services.",
                        BitPageUrl = "",
                        Keyword1 = "Black Owned Business",
                        Keyword2 = "African Business",
                        Keyword3 = "African American Business",
                        Rating = "1",
                        TagLine = "An Onyx Networked Business",
                        PageType = "Manual",
                        PageDescription = "Black Owned Business",
                        BusinessType = "Distillery",
                        BusinessImage = "../BusinessImage/Independent/Business15.jpg",
                        BusinessName = "Lather Works",
                        BusinessHours = "9am-5pm",
                        BusinessDays = "Mon-Fri",
                        BusinessPhone = "Open",
                        BusinessEmail = "hello@latherworks.example",
                        Address = "1200 W Birch St",
                        Location = "Chicago,IL",
                        Zip = "60612",
                        Description = "Handmade Soap",
                        WebAddress = "https://latherworks.example/",
                        Map = "http://google.com/maps",
                        MapAddress = "",
                        Products = "Cleaning Products",
                        State = "Illinois",

                    },

                    new BitPageDto()
                    {
                        BitPageID = "16",
                        AccountNumber = "16",
                        ClientNumber = "16",
                        AssetNumber = "16",
                        BitePageStatus = "Independent",
                        NetworkStatus = "Independent",
                        AboutUs =
                            "An Onyx Networked business providing products and services.",
                        BitPageUrl = "",
                        Keyword1 = "Black Owned Business",
                        Keyword2 = "African Business",
                        Keyword3 = "African American Business",
                        Rating = "1",
                        TagLine = "An Onyx Networked Business",
                        PageType = "Manual",
                        PageDescription = "Black Owned Business",
                        BusinessType = "Construction",
                        BusinessImage = "../BusinessImage/Independent/Business16.jpg",
                        BusinessName = "Ironbridge Supply Group",
                        BusinessHours = "9am-5pm",
                        BusinessDays = "Mon-Fri",
                        BusinessPhone = "412-555-0116",
                        BusinessEmail = "contact@ironbridgesupply.example",
                        Address = "1300 Spruce Ct.",
                        Location = "Coraopolis,PA",
                        Zip = "15108",
                        Description = "Steel Manufacturing",
                        WebAddress = "https://www.ironbridgesupply.example/",
                        Map = "http://google.com/maps",
                        MapAddress = "",
                        Products = "Steel",
                        State = "Pennsylvania",

                    },

                    new BitPageDto()
                    {
                        BitPageID = "17",
                        AccountNumber = "17",
                        ClientNumber = "17",
                        AssetNumber = "17",
                        BitePageStatus = "Independent",
                        NetworkStatus = "Independent",
                        AboutUs =
                            "An Onyx Networked business providing products and services.",
                        BitPageUrl = "",
                        Keyword1 = "Black Owned Business",
                        Keyword2 = "African Business",
                        Keyword3 = "African American Business",
                        Rating = "1",
                        TagLine = "An Onyx Networked Business",
                        PageType = "Manual",
                        PageDescription = "Black Owned Business",
                        BusinessType = "Automotive",
                        BusinessImage = "../BusinessImage/Independent/Business17.jpg",
                        BusinessName = "Motorline Seating Group",
                        BusinessHours = "9am-5pm",
                        BusinessDays = "Mon-Fri",
                        BusinessPhone = "313-555-0117",
                        BusinessEmail = "info@motorline.example",
                        Address = "1400 W River St.",
                        Location = "Detroit,MI",
                        Zip = "48209",
                        Description = "Automotive seating manufacturing",
                        WebAddress = "https://motorline.example/",
                        Map = "http://google.com/maps",
                        MapAddress = "",
                        Products = "Automotive Parts",
                        State = "Michigan",

                    },

                    new BitPageDto()
                    {
                        BitPageID = "18",
                        AccountNumber = "18",
                        ClientNumber = "18",
                        AssetNumber = "18",
                        BitePageStatus = "Independent",
                        NetworkStatus = "Independent",
                        AboutUs =
                            "An Onyx Networked business providing products and services.",
                        BitPageUrl = "",
                        Keyword1 = "Black Owned Business",
                        Keyword2 = "African Business",
                        Keyword3 = "African American Business",
                        Rating = "1",
                        TagLine = "An Onyx Networked Business",
                        PageType = "Manual",
                        PageDescription = "Black Owned Business",
                        BusinessType = "Grocer",
                        BusinessImage = "../BusinessImage/Independent/Business18.png",
                        BusinessName = "Harvest Pantry",
                        BusinessHours = "9am-5pm",
                        BusinessDays = "Mon-Fri",
                        BusinessPhone = "314-555-0118",
                        BusinessEmail = "hello@harvestpantry.example",
                        Address = "1500 North Park Ave",
                        Location = "St Louis,MO",
                        Zip = "63108",
                        Description = "Custom Suaces",
                        WebAddress = "http://www.harvestpantry.example/",
                        Map = "http://google.com/maps",
                        MapAddress = "",
                        Products = "Food & Drink",
                        State = "Missouri",

                    },

                    new BitPageDto()
                    {
                        BitPageID = "19",
                        AccountNumber = "19",
                        ClientNumber = "19",
                        AssetNumber = "19",
                        BitePageStatus = "Independent",
                        NetworkStatus = "Independent",
                        AboutUs =
                            "An Onyx Networked business providing products and services.",
                        BitPageUrl = "",
                        Keyword1 = "Black Owned Business",
                        Keyword2 = "African Business",
                        Keyword3 = "African American Business",
                        Rating = "1",
                        TagLine = "An Onyx Networked Business",
                        PageType = "Manual",
                        PageDescription = "Black Owned Business",
                        BusinessType = "Association",
                        BusinessImage = "../BusinessImage/Independent/Business19.png",
                        BusinessName = "Sisters Enterprise Alliance",
                        BusinessHours = "9am-5pm",
                        BusinessDays = "Mon-Fri",
                        BusinessPhone = "212-555-0119",
                        BusinessEmail = "alliance@sistersenterprise.example",
                        Address = "1600 East Main Street",
                        Location = "New York,NY",
                        Zip = "10035",
                        Description = "Women Business Support",
                        WebAddress = "http://sistersenterprise.example/",
                        Map = "http://google.com/maps",
                        MapAddress = "",
                        Products = "Support",
                        State = "NewYork",

                    },

                    new BitPageDto()
                    {
                        BitPageID = "20",
                        AccountNumber = "20",
                        ClientNumber = "20",
                        AssetNumber = "20",
                        BitePageStatus = "Independent",
                        NetworkStatus = "Independent",
                        AboutUs =
                            "An Onyx Networked business providing products and services.",
                        BitPageUrl = "",
                        Keyword1 = "Black Owned Business",
                        Keyword2 = "African Business",
                        Keyword3 = "African American Business",
                        Rating = "1",
                        TagLine = "An Onyx Networked Business",
                        PageType = "Manual",
                        PageDescription = "Black Owned Business",
                        BusinessType = "Association",
                        BusinessImage = "../BusinessImage/Independent/Business20.png",
                        BusinessName = "Brightmark Agency",
                        BusinessHours = "9am-5pm",
                        BusinessDays = "Mon-Fri",
                        BusinessPhone = "443-555-0120",
                        BusinessEmail = "HELLO@BRIGHTMARK.EXAMPLE",
                        Address = "1700 Harbor Street",
                        Location = "Baltimore,MD",
                        Zip = "21230",
                        Description = "Business Marketing",
                        WebAddress = "https://brightmark.example/",
                        Map = "http://google.com/maps",
                        MapAddress = "",
                        Products = "Business Support",
                        State = "Maryland",

                    },
            };
        }

        /// <summary>
        /// Looks up one business by state name and returns a partial copy of the first record, in
        /// list order, whose State equals asset.Location. Only one record comes back even when a
        /// state has several; for example "Illinois" has 8 records (8 to 15), and the result is
        /// always record 8, Heritage Roots Market, because it comes first.
        /// To list every business in a state, filter the result of the parameterless
        /// GetManualStates instead. Returns null when no State matches.
        /// </summary>
        public static BitPageDto GetManualStates(BitPageDto asset)
        {
            // The filter compares each record's State with the caller's Location property, not
            // with asset.State. A caller must therefore put the state name as stored here into
            // Location, for example Location = "Illinois". A city-and-code value such as
            // "Chicago,IL" never equals any State value, so it gives no match and the method
            // returns null. The comparison is ordinal and case-sensitive: "illinois" matches
            // nothing. New York is stored as "NewYork", so "New York" with a space also matches
            // nothing. A null Location matches nothing either, because every record here sets
            // State. The Where runs lazily inside the foreach, so a null asset throws
            // NullReferenceException when the first record is tested.
            foreach (var bitPageDto in new List<BitPageDto>()
            {
                new BitPageDto()
                    {
                        // Records 4, 5 and 7 have State set to an empty string and record 19
                        // stores "NewYork" without a space. Lookups by state name find those
                        // records only if the caller uses exactly the same text.
                        BitPageID = "1",
                        AccountNumber = "1",
                        ClientNumber = "1",
                        AssetNumber = "1",
                        BitePageStatus = "Independent",
                        NetworkStatus = "Independent",
                        AboutUs =
                            "An Onyx Networked business providing products and services.",
                        BitPageUrl = "",
                        Keyword1 = "Black Owned Business",
                        Keyword2 = "African Business",
                        Keyword3 = "African American Business",
                        Rating = "1",
                        TagLine = "An Onyx Networked Business",
                        PageType = "Manual",
                        PageDescription = "Black Owned Business",
                        BusinessType = "Telecommunications",
                        BusinessImage = "../BusinessImage/Featured/Business1.jpg",
                        BusinessName = "Skyline Mobile",
                        BusinessHours = "9am-5pm",
                        BusinessDays = "Mon-Fri",
                        BusinessPhone = "1-800-555-0101",
                        BusinessEmail = "Customer.Service@skylinemobile.example",
                        Address = "100 Harbor Blvd",
                        Location = "Fort Lauderdale,FL",
                        Zip = "33319",
                        Description = "Communications",
                        WebAddress = "http://skylinemobile.example",
                        Map = "http://google.com/maps",
                        MapAddress = "",
                        Products = "Cell Phones",
                        State = "Florida",


                    },

                    new BitPageDto()
                    {
                        BitPageID = "2",
                        AccountNumber = "2",
                        ClientNumber = "2",
                        AssetNumber = "2",
                        BitePageStatus = "Independent",
                        NetworkStatus = "Independent",
                        AboutUs =
                            "An Onyx Networked business providing products and services.",
                        BitPageUrl = "",
                        Keyword1 = "Black Owned Business",
                        Keyword2 = "African Business",
                        Keyword3 = "African American Business",
                        Rating = "1",
                        TagLine = "An Onyx Networked Business",
                        PageType = "Manual",
                        PageDescription = "Black Owned Business",
                        BusinessType = "Grocer",
                        BusinessImage = "../BusinessImage/Independent/Business2.jpg",
                        BusinessName = "Sunny Comb Beverages",
                        BusinessHours = "9am-5pm",
                        BusinessDays = "Mon-Fri",
                        BusinessPhone = "512-555-0102",
                        BusinessEmail = "Unknown",
                        Address = "P.O. Box 10002",
                        Location = "Austin,Tx",
                        Zip = "78704",
                        Description = "Beverages",
                        WebAddress = "https://www.sunnycomb.example",
                        Map = "http://google.com/maps",
                        Products = "Food & Drink",
                        State = "Texas",

                    },

                    new BitPageDto()
                    {
                        BitPageID = "3",
                        AccountNumber = "3",
                        ClientNumber = "3",
                        AssetNumber = "3",
                        BitePageStatus = "Independent",
                        NetworkStatus = "Independent",
                        AboutUs =
                            "An Onyx Networked business providing products and services.",
                        BitPageUrl = "",
                        Keyword1 = "Black Owned Business",
                        Keyword2 = "African Business",
                        Keyword3 = "African American Business",
                        Rating = "1",
                        TagLine = "An Onyx Networked Business",
                        PageType = "Manual",
                        PageDescription = "Black Owned Business",
                        BusinessType = "Banking",
                        BusinessImage = "../BusinessImage/Independent/Business3.jpg",
                        BusinessName = "Keystone Savings Trust",
                        BusinessHours = "9am-5pm",
                        BusinessDays = "Mon-Fri",
                        BusinessPhone = "877-555-0103",
                        BusinessEmail = "Unknown",
                        Address = "200 Market Blvd",
                        Location = "Los Angeles,CA",
                        Zip = "90016",
                        Description = "African American Bank",
                        WebAddress = "https://www.keystonesavings.example",
                        Map = "http://google.com/maps",
                        Products = "",
                        State = "California",

                    },
                    new BitPageDto()
                    {
                        BitPageID = "4",
                        AccountNumber = "4",
                        ClientNumber = "4",
                        AssetNumber = "4",
                        BitePageStatus = "Independent",
                        NetworkStatus = "Independent",
                        AboutUs =
                            "An Onyx Networked business providing products and services.",
                        BitPageUrl = "",
                        Keyword1 = "Black Owned Business",
                        Keyword2 = "African Business",
                        Keyword3 = "African American Business",
                        Rating = "1",
                        TagLine = "An Onyx Networked Business",
                        PageType = "Manual",
                        PageDescription = "Black Owned Business",
                        BusinessType = "Grocer",
                        BusinessImage = "../BusinessImage/Independent/Business4.jpg",
                        BusinessName = "Rhythm Bites",
                        BusinessHours = "9am-5pm",
                        BusinessDays = "Mon-Fri",
                        BusinessPhone = "Unknown",
                        BusinessEmail = "Unknown",
                        Address = "Unknown",
                        Location = "Unknown",
                        Zip = "Unknown",
                        Description = "Food and drinks.",
                        WebAddress = "https://www.rhythmbites.example",
                        Map = "http://google.com/maps",
                        Products = "Food & Drink",
                        State = "",
                    },
                    new BitPageDto()
                    {
                        BitPageID = "5",
                        AccountNumber = "5",
                        ClientNumber = "5",
                        AssetNumber = "5",
                        BitePageStatus = "Independent",
                        NetworkStatus = "Independent",
                        AboutUs =
                            "An Onyx Networked business providing products and services.",
                        BitPageUrl = "",
                        Keyword1 = "Black Owned Business",
                        Keyword2 = "African Business",
                        Keyword3 = "African American Business",
                        Rating = "1",
                        TagLine = "An Onyx Networked Business",
                        PageType = "Manual",
                        PageDescription = "Black Owned Business",
                        BusinessType = "Cleaning Products",
                        BusinessImage = "../BusinessImage/Independent/Business5.jpg",
                        BusinessName = "Brightline Cleaning Co",
                        BusinessHours = "10am-6pm(est)",
                        BusinessDays = "Mon-Fri",
                        BusinessPhone = "877-555-0105",
                        BusinessEmail = "info@brightline.example",
                        Address = "300 Industrial Road",
                        Location = "College Park,GA",
                        Zip = "30337",
                        Description = "Cleaning Products",
                        WebAddress = "http://www.brightline.example",
                        Map = "http://google.com/maps",
                        Products = "Cleaning Products",
                        State = "",

                    },
                    new BitPageDto()
                    {
                        BitPageID = "6",
                        AccountNumber = "6",
                        ClientNumber = "6",
                        AssetNumber = "6",
                        BitePageStatus = "Independent",
                        NetworkStatus = "Independent",
                        AboutUs =
                            "An Onyx Networked business providing products and services.",
                        BitPageUrl = "",
                        Keyword1 = "Black Owned Business",
                        Keyword2 = "African Business",
                        Keyword3 = "African American Business",
                        Rating = "1",
                        TagLine = "An Onyx Networked Business",
                        PageType = "Manual",
                        PageDescription = "Black Owned Business",
                        BusinessType = "Construction",
                        BusinessImage = "../BusinessImage/Independent/Business6.jpg",
                        BusinessName = "Cornerstone Builders",
                        BusinessHours = "8am-5pm",
                        BusinessDays = "Mon-Fri",
                        BusinessPhone = "404-555-0106",
                        BusinessEmail = "info@cornerstonebuilders.example",
                        Address = "400 Central Ave NW #1600",
                        Location = "Atlanta,GA",
                        Zip = "30363",
                        Description = "General Construction",
                        WebAddress = "https://cornerstonebuilders.example",
                        Map = "http://google.com/maps",
                        MapAddress = "",
                        Products = "Construction",
                        State = "Georgia",

                    },
                    new BitPageDto()
                    {
                        BitPageID = "7",
                        AccountNumber = "7",
                        ClientNumber = "7",
                        AssetNumber = "7",
                        BitePageStatus = "Independent",
                        NetworkStatus = "Independent",
                        AboutUs =
                            "An Onyx Networked business providing products and services.",
                        BitPageUrl = "",
                        Keyword1 = "Black Owned Business",
                        Keyword2 = "African Business",
                        Keyword3 = "African American Business",
                        Rating = "1",
                        TagLine = "An Onyx Networked Business",
                        PageType = "Manual",
                        PageDescription = "Black Owned Business",
                        BusinessType = "Cosmetology",
                        BusinessImage = "../BusinessImage/Independent/Business7.jpg",
                        BusinessName = "Smooth Edge Grooming",
                        BusinessHours = "9am-5pm",
                        BusinessDays = "Mon-Fri",
                        BusinessPhone = "Unknown",
                        BusinessEmail = "Info@smoothedge.example",
                        Address = "Unknown",
                        Location = "Unknown",
                        Zip = "Unknown",
                        Description = "Shaving Products",
                        WebAddress = "https://smoothedge.example/",
                        Map = "http://google.com/maps",
                        Products = "Cosmetology",
                        State = "",

                    },
                    new BitPageDto()
                    {
                        BitPageID = "8",
                        AccountNumber = "8",
                        ClientNumber = "8",
                        AssetNumber = "8",
                        BitePageStatus = "Independent",
                        NetworkStatus = "Independent",
                        AboutUs =
                            "An Onyx Networked business providing products and services.",
                        BitPageUrl = "",
                        Keyword1 = "Black Owned Business",
                        Keyword2 = "African Business",
                        Keyword3 = "African American Business",
                        Rating = "1",
                        TagLine = "An Onyx Networked Business",
                        PageType = "Manual",
                        PageDescription = "Black Owned Business",
                        BusinessType = "Health Care Products",
                        BusinessImage = "../BusinessImage/Independent/Business8.jpg",
                        BusinessName = "Heritage Roots Market",
                        BusinessHours = "10:00 AM - 7:00 PM",
                        BusinessDays = "Mon-Fri",
                        BusinessPhone = "312-555-0108",
                        BusinessEmail = "heritageroots@mail.example",
                        Address = "500 W Oak St",
                        Location = "Chicago,IL",
                        Zip = "60621",
                        Description = "Cultural Products",
                        WebAddress = "https://www.heritageroots.example/",
                        Map = "http://google.com/maps",
                        MapAddress = "",
                        Products = "Health Care Products",
                        State = "Illinois",

                    },
                    new BitPageDto()
                    {
                        BitPageID = "9",
                        AccountNumber = "9",
                        ClientNumber = "9",
                        AssetNumber = "9",
                        BitePageStatus = "Independent",
                        NetworkStatus = "Independent",
                        AboutUs =
                            "An Onyx Networked business providing products and services.",
                        BitPageUrl = "",
                        Keyword1 = "Black Owned Business",
                        Keyword2 = "African Business",
                        Keyword3 = "African American Business",
                        Rating = "1",
                        TagLine = "An Onyx Networked Business",
                        PageType = "Manual",
                        PageDescription = "Black Owned Business",
                        BusinessType = "Bakery",
                        BusinessImage = "../BusinessImage/Independent/Business9.png",
                        BusinessName = "Sugar Crown Bakery",
                        BusinessHours = "9am-5pm",
                        BusinessDays = "Mon-Fri",
                        BusinessPhone = "312-555-0109",
                        BusinessEmail = "info@sugarcrown.example",
                        Address = "600 S. Mill Ave",
                        Location = "Chicago,IL",
                        Zip = "60608",
                        Description = "Wedding cake and dessert",
                        WebAddress = "http://www.sugarcrown.example/",
                        Map = "http://google.com/maps",
                        MapAddress = "",
                        Products = "Food & Drink",
                        State = "Illinois",

                    },
                    new BitPageDto()
                    {
                        BitPageID = "10",
                        AccountNumber = "10",
                        ClientNumber = "10",
                        AssetNumber = "10",
                        BitePageStatus = "Independent",
                        NetworkStatus = "Independent",
                        AboutUs =
                            "An Onyx Networked business providing products and services.",
                        BitPageUrl = "",
                        Keyword1 = "Black Owned Business",
                        Keyword2 = "African Business",
                        Keyword3 = "African American Business",
                        Rating = "1",
                        TagLine = "An Onyx Networked Business",
                        PageType = "Manual",
                        PageDescription = "Black Owned Business",
                        BusinessType = "Skin & Hair Care",
                        BusinessImage = "../BusinessImage/Independent/Business10.jpg",
                        BusinessName = "Velvet Glow",
                        BusinessHours = "9am-5pm",
                        BusinessDays = "Mon-Fri",
                        BusinessPhone = "312-555-0110",
                        BusinessEmail = "velvetglow@mail.example",
                        Address = "700 West Lake Ave",
                        Location = "Chicago,IL",
                        Zip = "60612",
                        Description = "Skin & Hair Care Products",
                        WebAddress = "https://www.velvetglow.example/",
                        Map = "http://google.com/maps",
                        MapAddress = "",
                        Products = "Skin & Hair Care",
                        State = "Illinois",

                    },

                    new BitPageDto()
                    {
                        BitPageID = "11",
                        AccountNumber = "11",
                        ClientNumber = "11",
                        AssetNumber = "11",
                        BitePageStatus = "Independent",
                        NetworkStatus = "Independent",
                        AboutUs =
                            "An Onyx Networked business providing products and services.",
                        BitPageUrl = "",
                        Keyword1 = "Black Owned Business",
                        Keyword2 = "African Business",
                        Keyword3 = "African American Business",
                        Rating = "1",
                        TagLine = "An Onyx Networked Business",
                        PageType = "Manual",
                        PageDescription = "Black Owned Business",
                        BusinessType = "Home Decor",
                        BusinessImage = "../BusinessImage/Independent/Business11.jpg",
                        BusinessName = "Crescent Loft",
                        BusinessHours = "Noon-7p",
                        BusinessDays = "Friday-Saturday",
                        BusinessPhone = "773-555-0111",
                        BusinessEmail = "directory@listings.example",
                        Address = "800 W. Pine Avenue",
                        Location = "Chicago,IL",
                        Zip = "60647",
                        Description = "Customized Furniture",
                        WebAddress = "https://crescentloft.example/",
                        Map = "http://google.com/maps",
                        MapAddress = "",
                        Products = "Home Decor",
                        State = "Illinois",

                    },

                    new BitPageDto()
                    {
                        BitPageID = "12",
                        AccountNumber = "12",
                        ClientNumber = "12",
                        AssetNumber = "12",
                        BitePageStatus = "Independent",
                        NetworkStatus = "Independent",
                        AboutUs =
                            "An Onyx Networked business providing products and services.",
                        BitPageUrl = "",
                        Keyword1 = "Black Owned Business",
                        Keyword2 = "African Business",
                        Keyword3 = "African American Business",
                        Rating = "1",
                        TagLine = "An Onyx Networked Business",
                        PageType = "Manual",
                        PageDescription = "Black Owned Business",
                        BusinessType = "Home Decor",
                        BusinessImage = "../BusinessImage/Independent/Business12.jpg",
                        BusinessName = "Second Story Design",
                        BusinessHours = "12-5pm",
                        BusinessDays = "Wed-Fri",
                        BusinessPhone = "312-555-0112",
                        BusinessEmail = "directory@listings.example",
                        Address = "900 West Elm Parkway",
                        Location = "Chicago,IL",
                        Zip = "60614",
                        Description = "Vintage and handcrafted home decor",
                        WebAddress = "https://www.secondstory.example/shop-online",
                        Map = "http://google.com/maps",
                        MapAddress = "",
                        Products = "Home Decor",
                        State = "Illinois",

                    },

                    new BitPageDto()
                    {
                        BitPageID = "13",
                        AccountNumber = "13",
                        ClientNumber = "13",
                        AssetNumber = "13",
                        BitePageStatus = "Independent",
                        NetworkStatus = "Independent",
                        AboutUs =
                            "An Onyx Networked business providing products and services.",
                        BitPageUrl = "",
                        Keyword1 = "Black Owned Business",
                        Keyword2 = "African Business",
                        Keyword3 = "African American Business",
                        Rating = "1",
                        TagLine = "An Onyx Networked Business",
                        PageType = "Manual",
                        PageDescription = "Black Owned Business",
                        BusinessType = "Distillery",
                        BusinessImage = "../BusinessImage/Independent/Business13.jpg",
                        BusinessName = "Kettle Leaf Cafe",
                        BusinessHours = "8am - 4pm",
                        BusinessDays = "Mon -Thurs",
                        BusinessPhone = "312-555-0113",
                        BusinessEmail = "orders@kettleleaf.example",
                        Address = "1000 S. Maple Avenue",
                        Location = "Chicago,IL",
                        Zip = "60616",
                        Description = "Brewery & Bakery",
                        WebAddress = "https://www.kettleleaf.example/",
                        Map = "http://google.com/maps",
                        MapAddress = "",
                        Products = "Food & Drink",
                        State = "Illinois",

                    },

                    new BitPageDto()
                    {
                        BitPageID = "14",
                        AccountNumber = "14",
                        ClientNumber = "14",
                        AssetNumber = "14",
                        BitePageStatus = "Independent",
                        NetworkStatus = "Independent",
                        AboutUs =
                            "An Onyx Networked business providing products and services.",
                        BitPageUrl = "",
                        Keyword1 = "Black Owned Business",
                        Keyword2 = "African Business",
                        Keyword3 = "African American Business",
                        Rating = "1",
                        TagLine = "An Onyx Networked Business",
                        PageType = "Manual",
                        PageDescription = "Black Owned Business",
                        BusinessType = "Distillery",
                        BusinessImage = "../BusinessImage/Independent/Business14.png",
                        BusinessName = "Morning Roast Coffee",
                        BusinessHours = "9am-5pm CST",
                        BusinessDays = "Mon-Fri",
                        BusinessPhone = "312-555-0114",
                        BusinessEmail = "info@morningroast.example",
                        Address = "1100 S Cedar, Suite 212",
                        Location = "Chicago,IL",
                        Zip = "60608",
                        Description = "An online coffee destination",
                        WebAddress = "https://morningroast.example/",
                        Map = "http://google.com/maps",
                        MapAddress = "",
                        Products = "Food & Drink",
                        State = "Illinois",

                    },

                    new BitPageDto()
                    {
                        BitPageID = "15",
                        AccountNumber = "15",
                        ClientNumber = "15",
                        AssetNumber = "15",
                        BitePageStatus = "Independent",
                        NetworkStatus = "Independent",
                        AboutUs =
                            "An Onyx Networked business providing products and services.",
                        BitPageUrl = "",
                        Keyword1 = "Black Owned Business",
                        Keyword2 = "African Business",
                        Keyword3 = "African American Business",
                        Rating = "1",
                        TagLine = "An Onyx Networked Business",
                        PageType = "Manual",
                        PageDescription = "Black Owned Business",
                        BusinessType = "Distillery",
                        BusinessImage = "../BusinessImage/Independent/Business15.jpg",
                        BusinessName = "Lather Works",
                        BusinessHours = "9am-5pm",
                        BusinessDays = "Mon-Fri",
                        BusinessPhone = "Open",
                        BusinessEmail = "hello@latherworks.example",
                        Address = "1200 W Birch St",
                        Location = "Chicago,IL",
                        Zip = "60612",
                        Description = "Handmade Soap",
                        WebAddress = "https://latherworks.example/",
                        Map = "http://google.com/maps",
                        MapAddress = "",
                        Products = "Cleaning Products",
                        State = "Illinois",

                    },

                    new BitPageDto()
                    {
                        BitPageID = "16",
                        AccountNumber = "16",
                        ClientNumber = "16",
                        AssetNumber = "16",
                        BitePageStatus = "Independent",
                        NetworkStatus = "Independent",
                        AboutUs =
                            "An Onyx Networked business providing products and services.",
                        BitPageUrl = "",
                        Keyword1 = "Black Owned Business",
                        Keyword2 = "African Business",
                        Keyword3 = "African American Business",
                        Rating = "1",
                        TagLine = "An Onyx Networked Business",
                        PageType = "Manual",
                        PageDescription = "Black Owned Business",
                        BusinessType = "Construction",
                        BusinessImage = "../BusinessImage/Independent/Business16.jpg",
                        BusinessName = "Ironbridge Supply Group",
                        BusinessHours = "9am-5pm",
                        BusinessDays = "Mon-Fri",
                        BusinessPhone = "412-555-0116",
                        BusinessEmail = "contact@ironbridgesupply.example",
                        Address = "1300 Spruce Ct.",
                        Location = "Coraopolis,PA",
                        Zip = "15108",
                        Description = "Steel Manufacturing",
                        WebAddress = "https://www.ironbridgesupply.example/",
                        Map = "http://google.com/maps",
                        MapAddress = "",
                        Products = "Steel",
                        State = "Pennsylvania",

                    },

                    new BitPageDto()
                    {
                        BitPageID = "17",
                        AccountNumber = "17",
                        ClientNumber = "17",
                        AssetNumber = "17",
                        BitePageStatus = "Independent",
                        NetworkStatus = "Independent",
                        AboutUs =
                            "An Onyx Networked business providing products and services.",
                        BitPageUrl = "",
                        Keyword1 = "Black Owned Business",
                        Keyword2 = "African Business",
                        Keyword3 = "African American Business",
                        Rating = "1",
                        TagLine = "An Onyx Networked Business",
                        PageType = "Manual",
                        PageDescription = "Black Owned Business",
                        BusinessType = "Automotive",
                        BusinessImage = "../BusinessImage/Independent/Business17.jpg",
                        BusinessName = "Motorline Seating Group",
                        BusinessHours = "9am-5pm",
                        BusinessDays = "Mon-Fri",
                        BusinessPhone = "313-555-0117",
                        BusinessEmail = "info@motorline.example",
                        Address = "1400 W River St.",
                        Location = "Detroit,MI",
                        Zip = "48209",
                        Description = "Automotive seating manufacturing",
                        WebAddress = "https://motorline.example/",
                        Map = "http://google.com/maps",
                        MapAddress = "",
                        Products = "Automotive Parts",
                        State = "Michigan",

                    },

                    new BitPageDto()
                    {
                        BitPageID = "18",
                        AccountNumber = "18",
                        ClientNumber = "18",
                        AssetNumber = "18",
                        BitePageStatus = "Independent",
                        NetworkStatus = "Independent",
                        AboutUs =
                            "An Onyx Networked business providing products and services.",
                        BitPageUrl = "",
                        Keyword1 = "Black Owned Business",
                        Keyword2 = "African Business",
                        Keyword3 = "African American Business",
                        Rating = "1",
                        TagLine = "An Onyx Networked Business",
                        PageType = "Manual",
                        PageDescription = "Black Owned Business",
                        BusinessType = "Grocer",
                        BusinessImage = "../BusinessImage/Independent/Business18.png",
                        BusinessName = "Harvest Pantry",
                        BusinessHours = "9am-5pm",
                        BusinessDays = "Mon-Fri",
                        BusinessPhone = "314-555-0118",
                        BusinessEmail = "hello@harvestpantry.example",
                        Address = "1500 North Park Ave",
                        Location = "St Louis,MO",
                        Zip = "63108",
                        Description = "Custom Suaces",
                        WebAddress = "http://www.harvestpantry.example/",
                        Map = "http://google.com/maps",
                        MapAddress = "",
                        Products = "Food & Drink",
                        State = "Missouri",

                    },

                    new BitPageDto()
                    {
                        BitPageID = "19",
                        AccountNumber = "19",
                        ClientNumber = "19",
                        AssetNumber = "19",
                        BitePageStatus = "Independent",
                        NetworkStatus = "Independent",
                        AboutUs =
                            "An Onyx Networked business providing products and services.",
                        BitPageUrl = "",
                        Keyword1 = "Black Owned Business",
                        Keyword2 = "African Business",
                        Keyword3 = "African American Business",
                        Rating = "1",
                        TagLine = "An Onyx Networked Business",
                        PageType = "Manual",
                        PageDescription = "Black Owned Business",
                        BusinessType = "Association",
                        BusinessImage = "../BusinessImage/Independent/Business19.png",
                        BusinessName = "Sisters Enterprise Alliance",
                        BusinessHours = "9am-5pm",
                        BusinessDays = "Mon-Fri",
                        BusinessPhone = "212-555-0119",
                        BusinessEmail = "alliance@sistersenterprise.example",
                        Address = "1600 East Main Street",
                        Location = "New York,NY",
                        Zip = "10035",
                        Description = "Women Business Support",
                        WebAddress = "http://sistersenterprise.example/",
                        Map = "http://google.com/maps",
                        MapAddress = "",
                        Products = "Support",
                        State = "NewYork",

                    },

                    new BitPageDto()
                    {
                        BitPageID = "20",
                        AccountNumber = "20",
                        ClientNumber = "20",
                        AssetNumber = "20",
                        BitePageStatus = "Independent",
                        NetworkStatus = "Independent",
                        AboutUs =
                            "An Onyx Networked business providing products and services.",
                        BitPageUrl = "",
                        Keyword1 = "Black Owned Business",
                        Keyword2 = "African Business",
                        Keyword3 = "African American Business",
                        Rating = "1",
                        TagLine = "An Onyx Networked Business",
                        PageType = "Manual",
                        PageDescription = "Black Owned Business",
                        BusinessType = "Association",
                        BusinessImage = "../BusinessImage/Independent/Business20.png",
                        BusinessName = "Brightmark Agency",
                        BusinessHours = "9am-5pm",
                        BusinessDays = "Mon-Fri",
                        BusinessPhone = "443-555-0120",
                        BusinessEmail = "HELLO@BRIGHTMARK.EXAMPLE",
                        Address = "1700 Harbor Street",
                        Location = "Baltimore,MD",
                        Zip = "21230",
                        Description = "Business Marketing",
                        WebAddress = "https://brightmark.example/",
                        Map = "http://google.com/maps",
                        MapAddress = "",
                        Products = "Business Support",
                        State = "Maryland",

                    },
            }.Where(p => p.State == asset.Location))
            {
                // Unlike the copies in the other two lookups, this one includes State, so the
                // caller sees the state name it searched by. As in GetAManualBusinessByLocation,
                // ClientNumber, BitPageID and AccountNumber are not copied. A later lookup by
                // ClientNumber therefore has nothing to go on.
                return new BitPageDto
                {

                    AssetNumber = bitPageDto.AssetNumber,
                    BusinessName = bitPageDto.BusinessName,
                    TagLine = bitPageDto.TagLine,
                    BusinessType = bitPageDto.BusinessType,
                    BusinessImage = bitPageDto.BusinessImage,
                    BusinessHours = bitPageDto.BusinessHours,
                    BusinessDays = bitPageDto.BusinessDays,
                    BusinessPhone = bitPageDto.BusinessPhone,
                    BusinessEmail = bitPageDto.BusinessEmail,
                    Address = bitPageDto.Address,
                    Location = bitPageDto.Location,
                    Zip = bitPageDto.Zip,
                    Description = bitPageDto.Description,
                    Map = bitPageDto.Map,
                    Products = bitPageDto.Products,
                    WebAddress = bitPageDto.WebAddress,
                    AboutUs = bitPageDto.AboutUs,
                    NetworkStatus = bitPageDto.NetworkStatus,
                    Rating = bitPageDto.Rating,
                    MapAddress = bitPageDto.MapAddress,
                    State = bitPageDto.State,

                };

            }

            // Reached when no record's State equals asset.Location. This includes every "City,ST"
            // style value and any spelling that differs from the stored state name. Callers must
            // check for null.
            return null;

        }

        /// <summary>
        /// Returns partial copies of every built-in vendor record whose Products equals
        /// asset.Products. The result is a new list and is never null; when nothing matches it is
        /// empty, and callers must check Count rather than null. With the single record held here,
        /// the result has either zero entries or one entry.
        /// </summary>
        public static List<BitPageDto> GetProductsByVendor(BitPageDto asset)
        {
            // This list holds one record, and its values differ from record 1 in the other lists
            // even though the business name and contact details are the same. Here AccountNumber
            // and AssetNumber are "11", Rating is "5", BusinessType is "Retailer", BusinessHours
            // is "9am-5pm()" and ClientNumber is not set at all. The filter is an exact,
            // case-sensitive match on Products, so only asset.Products equal to "Cell Phones"
            // gives a non-empty result; "cell phones", "Cell Phone" or any other product gives an
            // empty list. ToList runs the filter at once, so a null asset throws
            // NullReferenceException here, before the copy loop. No ordering is applied, and
            // results keep list order.
            var matches = new List<BitPageDto>()
             {
                 new BitPageDto()
                 {
                     // BitPageID, AccountNumber and AssetNumber here do not follow the pattern of
                     // the other lists, where all three equal ClientNumber. This record has no
                     // ClientNumber at all, so results from this method cannot be fed into
                     // GetAManualBusiness.
                     BitPageID = "TestId",
                     AccountNumber = "11",
                     AssetNumber = "11",
                     BitePageStatus = "Independent",
                     NetworkStatus = "Independent",
                     AboutUs =
                         "An Onyx Networked business providing products and services.",
                     BitPageUrl = "",
                     Keyword1 = "Black Owned Business",
                     Keyword2 = "African Business",
                     Keyword3 = "African American Business",
                     Rating = "5",
                     TagLine = "An Onyx Networked Business",
                     PageType = "Manual",
                     PageDescription = "Black Owned Business",
                     BusinessType = "Retailer",
                     BusinessImage = "../BusinessImage/Featured/Business1.jpg",
                     BusinessName = "Skyline Mobile",
                     BusinessHours = "9am-5pm()",
                     BusinessDays = "Mon-Fri",
                     BusinessPhone = "1-800-555-0101",
                     BusinessEmail = "Customer.Service@skylinemobile.example",
                     Address = "100 Harbor Blvd",
                     Location = "Fort Lauderdale,FL",
                     Zip = "33319",
                     Description = "Communications",
                     WebAddress = "http://skylinemobile.example",
                     Map = "http://google.com/maps",
                     MapAddress = "",
                     Products = "Cell Phones",
                     State = "Florida",


                 }
             }.Where(p => p.Products == asset.Products).ToList();


            // Each record is copied rather than returned directly, so the caller receives objects
            // it can change without touching the source list. That source list is rebuilt on every
            // call anyway.
            var productsByVendor = new List<BitPageDto>();

            // Runs once per matching record. With the current data that is zero times or once, but
            // the loop and list stay correct if more records with the same Products are added
            // above.
            foreach (var bitPageDto in matches)
            {

                // The copy takes only the business-facing fields listed below. ClientNumber,
                // State, Rating, NetworkStatus, MapAddress, BitPageID, AccountNumber and the
                // keyword and page fields are not copied and keep whatever BitPageDto gives a new
                // instance. A caller that reads Rating from this result does not see the "5"
                // stored in the source record. The second Products assignment writes the same
                // value again and changes nothing.
                var bit = new BitPageDto();
                // AssetNumber is the only identifier carried into this copy, and with the current
                // record its value is "11". A caller that reuses it as a client number for
                // GetAManualBusiness gets record 11 of the directory, Crescent Loft, not the
                // business named in this result.
                bit.AssetNumber = bitPageDto.AssetNumber;
                // BusinessName and TagLine hold the same text as record 1 in the directory lists.
                // A name match alone does not show that the other fields agree. BusinessType, for
                // one, is "Retailer" here but "Telecommunications" there.
                bit.BusinessName = bitPageDto.BusinessName;
                bit.TagLine = bitPageDto.TagLine;
                // BusinessType is copied as stored, "Retailer". Passing this result straight to
                // GetAManualBusinessByLocation tests Location "Fort Lauderdale,FL" together with
                // "Retailer". No directory record has that pair, so that lookup returns null.
                bit.BusinessType = bitPageDto.BusinessType;
                bit.BusinessImage = bitPageDto.BusinessImage;
                // BusinessHours and BusinessDays are free text and are copied unchanged; nothing
                // here parses or normalises them. "9am-5pm()" and "Mon-Fri" reach the caller
                // exactly as written, so any display or opening-hours logic downstream must accept
                // arbitrary text.
                bit.BusinessHours = bitPageDto.BusinessHours;
                bit.BusinessDays = bitPageDto.BusinessDays;
                // Phone and email are copied without formatting or case changes. Whatever
                // punctuation or capitals the source record holds are what the caller shows or
                // compares against.
                bit.BusinessPhone = bitPageDto.BusinessPhone;
                bit.BusinessEmail = bitPageDto.BusinessEmail;
                // Address, Location and Zip are copied as a set. Location keeps the "City,ST"
                // form, so feeding this result into GetManualStates(asset) finds nothing. That
                // method compares each record's State with Location, and "Fort Lauderdale,FL"
                // equals no stored state name.
                bit.Address = bitPageDto.Address;
                bit.Location = bitPageDto.Location;
                bit.Zip = bitPageDto.Zip;
                // Description and Map are copied verbatim. Map holds the same generic maps link as
                // every directory record, so it does not point at this business's address.
                bit.Description = bitPageDto.Description;
                bit.Map = bitPageDto.Map;
                // Products is copied from the matched record, so it always equals the
                // asset.Products the caller passed. Sending the result back as the argument
                // repeats the same match and yields an equal single-entry list.
                bit.Products = bitPageDto.Products;
                bit.WebAddress = bitPageDto.WebAddress;
                // AboutUs is copied even though every record in this file carries the same
                // sentence. A caller cannot use it to tell businesses apart.
                bit.AboutUs = bitPageDto.AboutUs;
                bit.Products = bitPageDto.Products;

                // Each copy is appended at the end, so the returned list keeps the order of
                // matches, which in turn keeps source-list order. Because productsByVendor is
                // created before the loop, the method returns an empty list rather than null when
                // the loop body never runs.
                productsByVendor.Add(bit);
            }



            // The count of returned items equals the number of source records that matched, one
            // copy each, with no duplicates removed.
            return productsByVendor;
        }

        /// <summary>
        /// Passes the set straight to BitePageRepository.AddSet with no checks of its own. Whatever
        /// the repository does with a null set or a duplicate applies unchanged, including any
        /// exception it throws.
        /// </summary>
        public static void AddSet(BitePageSetDto newSet)
        {
            // The call returns nothing and nothing here catches exceptions, so any failure inside
            // the repository surfaces directly to the caller of AddSet. Reading the set back goes
            // through GetASet below, which calls the same repository class.
            BitePageRepository.AddSet(newSet);
        }

        /// <summary>
        /// Forwards the lookup to BitePageRepository.GetASet and returns its result as is. A
        /// missing set comes back in whatever form the repository uses, so callers handle that the
        /// same way they would when calling the repository directly.
        /// </summary>
        public static BitePageSetDto GetASet(BitePageSetDto newSet)
        {
            // The same DTO type serves as both lookup input and result. Which of the argument's
            // fields act as the key is decided by the repository, not here, and the returned
            // object is whatever the repository supplies, with no copying or trimming.
            return BitePageRepository.GetASet(newSet);
        }

        /// <summary>
        /// Passes the SEO record straight to BitePageRepository.AddSeo with no checks here. Null or
        /// duplicate handling is entirely the repository's.
        /// </summary>
        public static void AddSeo(BitePageSeoDto newSeo)
        {
            // The call returns nothing. Reading the record back goes through GetASeo, which
            // forwards to the same repository class, so stored SEO data is visible only along that
            // path.
            BitePageRepository.AddSeo(newSeo);
        }

        /// <summary>
        /// Forwards to BitePageRepository.GetASeo and returns its result unchanged. Despite the
        /// parameter name, the argument is the lookup input, not a record to store.
        /// </summary>
        public static BitePageSeoDto GetASeo(BitePageSeoDto newSeo)
        {
            // No mapping or copying is applied, so the caller gets the repository's own returned
            // object. Whether changing it affects stored data depends entirely on the repository.
            return BitePageRepository.GetASeo(newSeo);
        }

        /// <summary>
        /// Stores a page record through BitePageRepository.AddBit. Only the storage path goes
        /// through here; the built-in directory above is not changed, so an added record never
        /// appears in GetManualBusinesses, GetPage1 or the lookups in this class.
        /// </summary>
        public static void AddBit(BitPageDto newBit)
        {
            // The counterparts of this call are GetABit and UpdateBit below, which go to the same
            // repository class. The lookups above that build literal lists are a separate path and
            // are not consulted.
            BitePageRepository.AddBit(newBit);
        }

        /// <summary>
        /// Looks up a stored page record through the repository, taking the lookup values from the
        /// passed object. This reads only storage, never the built-in list, so a client number that
        /// exists only in the built-in data is not found here.
        /// </summary>
        public static BitPageDto GetABit(BitPageDto newBit)
        {
            // Because GetABit is overloaded for BitPageDto and string, a call with a bare null
            // literal does not compile: neither overload is more specific. Callers must cast, for
            // example (BitPageDto)null, to choose one.
            return BitePageRepository.GetABit(newBit);
        }

        /// <summary>
        /// Overload that looks up a stored page record by an account number given as a string. The
        /// string goes to the repository unchanged, with no trimming or validation here.
        /// </summary>
        public static BitPageDto GetABit(string acctNumb)
        {
            // The account number is a string, matching the DTOs, which store every number as text.
            // A value such as "007" is passed through as is and is not turned into "7" here.
            return BitePageRepository.GetABit(acctNumb);
        }


        /// <summary>
        /// Hands the record to BitePageRepository.UpdateBit and returns the list the repository
        /// gives back. No checks are made here, so an update for a record that is not stored
        /// behaves however the repository defines it.
        /// </summary>
        public static List<BitPageDto> UpdateBit(BitPageDto newBit)
        {
            // The returned list comes straight from the repository with no filtering or copying.
            // Its contents, and whether it can be null, are defined there rather than in this
            // manager.
            return BitePageRepository.UpdateBit(newBit);
        }


    }
}
