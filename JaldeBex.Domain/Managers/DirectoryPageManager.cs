/*
 * Supplies fixed sample business listings for a directory page as DirectoryPageDto objects built
 * from object initializers inside each static method. Two methods hand back whole lists: one with
 * a single Fort Lauderdale business, and one with ten businesses. Four lookups each filter their
 * own literal list by one criterion and return a copy of the match. The lookups differ in which
 * property of the argument they read, in whether they return null, one object or a list, and in
 * which fields their copies carry. Every method is static and keeps its data in locals, so no
 * setup or order of calls is required.
 */
using JaldeBex.DTO;
using System.Collections.Generic;
using System.Linq;

namespace JaldeBex.Domain.Managers
{
    /// <summary>
    /// Serves hard-coded sample directory listings. Each method builds its own list on every call,
    /// and no data is shared or cached between methods or calls. All matching uses exact,
    /// case-sensitive string equality on the fields of the supplied DirectoryPageDto.
    /// </summary>
    public class DirectoryPageManager
    {
        /// <summary>
        /// Returns the full listing set used for the directory page: one business, asset "1". A new
        /// list and new objects are created on every call, so callers may modify the result without
        /// affecting later calls or other methods.
        /// </summary>
        public static List<DirectoryPageDto> GetManualBusinesses()
        {
            // This data is separate from the lists in the lookup methods below. Changing a field
            // here does not change what GetAManualBusiness returns for the same asset number.
            return new List<DirectoryPageDto>
            {
                new DirectoryPageDto()
                {
                    // Every listing shares the same DirectoryPageID, so the ID cannot tell
                    // listings apart. Lookups go by AssetNumber, Location, State or Products
                    // instead.
                    DirectoryPageID = "TestId",
                    AccountNumber = "1",
                    ClientNumber = "1",
                    OfferingNumber = "1",
                    AssetNumber = "1",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs = "Coastal Cellular is a Telecommunication provider.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "5",
                    TagLine = "An Obsidian Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Cell Phones",
                    BusinessImage = "../BusinessImage/Figs/Fig250new5.jpg",
                    BusinessName = "Coastal Cellular",
                    BusinessHours = "9am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "1-800-555-0100",
                    BusinessEmail = "support@coastalcellular.example",
                    Address = "100 Harbor Blvd",
                    Location = "Fort Lauderdale,FL",
                    Zip = "33319",
                    Description = "Communications",
                    WebAddress = "http://coastalcellular.example",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Cell Phones",
                    State = "Florida"
                }
            };
        }
        /// <summary>
        /// Looks up one business by asset.AssetNumber among two listings, assets "1" and "2", and
        /// returns a partial copy with a composed MapAddress, or null. The list is rebuilt on every
        /// call, so nothing persists between calls.
        /// </summary>
        public static DirectoryPageDto GetAManualBusiness(DirectoryPageDto asset)
        {
            // Built inside the method, so each call sees exactly the listings added below and no
            // shared state.
            List<DirectoryPageDto> directoryPageDtos = new List<DirectoryPageDto>();
            // The asset 1 entered here matches the GetManualBusinesses listing field for field.
            // The asset number is still not a stable key across methods: in GetManualStates and in
            // the state lookup, asset 1 is The Fade Room in Atlanta and asset 2 is Keen Grooming,
            // while here asset 2 is Harbor Grill. A caller that takes an AssetNumber from one
            // method's result and passes it here can get a different business back.
            directoryPageDtos.Add(
                new DirectoryPageDto()
                {
                    DirectoryPageID = "TestId",
                    AccountNumber = "1",
                    ClientNumber = "1",
                    OfferingNumber = "1",
                    AssetNumber = "1",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs = "Coastal Cellular is a Telecommunication provider.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "5",
                    TagLine = "An Obsidian Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Cell Phones",
                    BusinessImage = "../BusinessImage/Figs/Fig250new5.jpg",
                    BusinessName = "Coastal Cellular",
                    BusinessHours = "9am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "1-800-555-0100",
                    BusinessEmail = "support@coastalcellular.example",
                    Address = "100 Harbor Blvd",
                    Location = "Fort Lauderdale,FL",
                    Zip = "33319",
                    Description = "Communications",
                    WebAddress = "http://coastalcellular.example",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Cell Phones",
                    State = "Florida"
                });
            // Asset 2 is available only to this lookup; the other methods hold no listing with
            // this business name.
            directoryPageDtos.Add(
                new DirectoryPageDto()
                {
                    DirectoryPageID = "2",
                    AccountNumber = "2",
                    ClientNumber = "2",
                    OfferingNumber = "2",
                    AssetNumber = "2",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs = "Harbor Grill is a Restaurant",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "5",
                    TagLine = "An Obsidian Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Restaruant",
                    BusinessImage = "../BusinessImage/Off/offlogo.png",
                    BusinessName = "Harbor Grill",
                    BusinessHours = "11am-8pm",
                    BusinessDays = "Tue-Sun",
                    BusinessPhone = "405-555-0101",
                    BusinessEmail = "info@harborgrill.example",
                    Address = "200 Main St",
                    Location = "Oklahoma City,Ok",
                    Zip = "73108",
                    Description = "Seafood and More",
                    WebAddress = "http://www.harborgrill.example",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Food",
                    State = "Oklahoma"
                });
            // Where is evaluated lazily, and the loop returns on its first pass, so only the first
            // listing with a matching AssetNumber is copied. A duplicate AssetNumber added later
            // in the list would never be returned. Matching is an exact string comparison, so "01"
            // or " 1" does not find asset 1. A null asset throws when the filter reads
            // asset.AssetNumber.
            foreach (var p in directoryPageDtos.Where(p => p.AssetNumber == asset.AssetNumber))
            {
                // Returns a new object instead of the stored listing, so the caller can change it
                // freely. Only the fields assigned below are carried over. DirectoryPageID,
                // BitePageStatus, BitPageUrl, the three keywords, PageType, PageDescription and
                // State are not copied, and they keep whatever a new DirectoryPageDto holds.
                DirectoryPageDto directoryPageDto = new DirectoryPageDto();
                // The filter guarantees p.AssetNumber equals asset.AssetNumber, so this echoes the
                // requested number back. If asset.AssetNumber is null, no listing matches, because
                // both stored AssetNumbers are set, and the method returns null instead of
                // reaching this line.
                directoryPageDto.AssetNumber = p.AssetNumber;
                // AccountNumber, ClientNumber and OfferingNumber are carried only by this lookup;
                // the location, state and product lookups leave all three out of their copies. For
                // asset 1 each is "1" and for asset 2 each is "2", so in this sample data they
                // always equal the asset number.
                directoryPageDto.AccountNumber = p.AccountNumber;
                directoryPageDto.ClientNumber = p.ClientNumber;
                directoryPageDto.OfferingNumber = p.OfferingNumber;
                directoryPageDto.BusinessName = p.BusinessName;
                // TagLine holds the same text on every listing in this class, so it cannot be used
                // to tell businesses apart.
                directoryPageDto.TagLine = p.TagLine;
                // BusinessType is copied exactly as stored, spelling included, so any later match
                // on it must use the same text. Asset 1 yields "Cell Phones" with Location "Fort
                // Lauderdale,FL", which is exactly the pair GetAManualBusinessByLocation accepts.
                // Passing this copy straight to that method therefore returns its asset 11
                // listing.
                directoryPageDto.BusinessType = p.BusinessType;
                // BusinessImage is a relative path beginning with "../" and is copied verbatim.
                // Nothing in this class checks or resolves it, so where it points depends on the
                // page that renders it.
                directoryPageDto.BusinessImage = p.BusinessImage;
                // Hours and days are free text, such as "11am-8pm" and "Tue-Sun" for asset 2.
                // Nothing here parses them, so any opening-time logic must interpret these strings
                // itself.
                directoryPageDto.BusinessHours = p.BusinessHours;
                directoryPageDto.BusinessDays = p.BusinessDays;
                // Phone numbers are stored in different shapes, "1-800-555-0100" for asset 1 and
                // "405-555-0101" for asset 2, and they are copied without any normalising.
                directoryPageDto.BusinessPhone = p.BusinessPhone;
                directoryPageDto.BusinessEmail = p.BusinessEmail;
                // Address, Location and Zip must be set on the copy before MapAddress is composed,
                // because the composition reads them from directoryPageDto rather than from p.
                // Moving the MapAddress line above these three would join whatever a new
                // DirectoryPageDto holds instead of the listing's address.
                directoryPageDto.Address = p.Address;
                // Location joins a city and a state code with a comma and no space, such as
                // "Oklahoma City,Ok". That text goes into MapAddress as one piece, so the comma
                // without a following space also appears there.
                directoryPageDto.Location = p.Location;
                // Zip is held as a string, so it is copied and later concatenated as text. No
                // numeric conversion takes place that could drop leading zeros or reject a
                // non-numeric value.
                directoryPageDto.Zip = p.Zip;
                // Description is a short text such as "Seafood and More" for asset 2. It is
                // separate from BusinessType and Products, and each of the three is copied on its
                // own.
                directoryPageDto.Description = p.Description;
                // Map is the same generic maps link on every listing in this class, so the
                // business-specific location text is only in the MapAddress composed below.
                directoryPageDto.Map = p.Map;
                // Asset 2 carries Products "Food", but GetProductsByVendor searches only its own
                // single "Cell Phones" listing. Passing this copy's Products to that method
                // therefore returns an empty list.
                directoryPageDto.Products = p.Products;
                directoryPageDto.WebAddress = p.WebAddress;
                // AboutUs differs between the two listings here. In GetManualStates, the state
                // lookup, the location lookup and the product lookup, every listing carries the
                // same generic sentence.
                directoryPageDto.AboutUs = p.AboutUs;
                // NetworkStatus is copied while BitePageStatus is not, even though both hold
                // "Independent" on these listings. The copy therefore shows the network status but
                // not the page status.
                directoryPageDto.NetworkStatus = p.NetworkStatus;
                // Rating is held as the string "5", not as a number, so a caller that sorts or
                // averages ratings must parse it first.
                directoryPageDto.Rating = p.Rating;
                // Builds MapAddress from Address, Location and Zip joined by single spaces, so the
                // first listing yields "100 Harbor Blvd Fort Lauderdale,FL 33319". Formatting with
                // "{0}" passes the joined string through unchanged. A null part adds nothing but
                // leaves its separating space, so a listing without a Zip would end in a trailing
                // space. The MapAddress held on the source listing is never read here.
                directoryPageDto.MapAddress = string.Format("{0}", directoryPageDto.Address + " " + directoryPageDto.Location + " " + directoryPageDto.Zip);
                // For asset "2" the result has BusinessName "Harbor Grill", Products "Food" and
                // MapAddress "200 Main St Oklahoma City,Ok 73108". For asset "3" the loop body
                // never runs and the method falls through to return null.
                return directoryPageDto;
            }

            // Reached only when no listing has the requested AssetNumber, so callers must check
            // for null before using the result.
            return null;
        }

        /// <summary>
        /// Looks up one business by the pair Location and BusinessType, both of which the caller
        /// must set on asset. The listing here is built separately from the other methods, so asset
        /// 11 is typed "Cell Phones" here but "Retailer" in GetManualStates. Editing one copy of
        /// the data does not change the others.
        /// </summary>
        public static DirectoryPageDto GetAManualBusinessByLocation(DirectoryPageDto asset)
        {
            // The list holds a single listing, so at most one pair of Location and BusinessType
            // can match, and the result is either asset 11's copy or null. A null asset.Location
            // or asset.BusinessType finds nothing, since both stored values are set.
            List<DirectoryPageDto> directoryPageDtos = new List<DirectoryPageDto>();
            // This asset 11 uses BusinessImage Fig250new5.jpg, while asset 11 in GetManualStates
            // uses Fig5done.jpg, and it sets no ClientNumber or OfferingNumber. Its Location "Fort
            // Lauderdale,FL" with BusinessType "Cell Phones" is the only pair this method can
            // answer.
            directoryPageDtos.Add(
               new DirectoryPageDto()
               {
                   DirectoryPageID = "TestId",
                   AccountNumber = "11",
                   AssetNumber = "11",
                   BitePageStatus = "Independent",
                   NetworkStatus = "Independent",
                   AboutUs = "An Obsidian Networked business providing products and services.",
                   BitPageUrl = "",
                   Keyword1 = "Black Owned Business",
                   Keyword2 = "African Business",
                   Keyword3 = "African American Business",
                   Rating = "5",
                   TagLine = "An Obsidian Networked Business",
                   PageType = "Manual",
                   PageDescription = "Black Owned Business",
                   BusinessType = "Cell Phones",
                   BusinessImage = "../BusinessImage/Figs/Fig250new5.jpg",
                   BusinessName = "Coastal Cellular",
                   BusinessHours = "9am-5pm()",
                   BusinessDays = "Mon-Fri",
                   BusinessPhone = "1-800-555-0100",
                   BusinessEmail = "support@coastalcellular.example",
                   Address = "100 Harbor Blvd",
                   Location = "Fort Lauderdale,FL",
                   Zip = "33319",
                   Description = "Communications",
                   WebAddress = "http://coastalcellular.example",
                   Map = "http://google.com/maps",
                   MapAddress = "",
                   Products = "Cell Phones",
                  State = "Florida"
               });
            // Both tests are exact, case-sensitive ordinal string comparisons. A caller must send
            // Location "Fort Lauderdale,FL", with no space after the comma, and BusinessType "Cell
            // Phones" to get a hit. "Fort Lauderdale, FL" or "cell phones" returns null. If asset
            // is null, reading asset.Location throws a NullReferenceException, because the list is
            // never empty.
            foreach (var p in directoryPageDtos.Where(p => p.Location == asset.Location &&  p.BusinessType==asset.BusinessType))
            {
                // The copy leaves out AccountNumber, ClientNumber, OfferingNumber and State, as
                // well as the identifier, keyword and page fields. A caller that needs those must
                // look the business up by asset number instead.
                DirectoryPageDto directoryPageDto = new DirectoryPageDto();
                // AssetNumber comes back as "11". Passing this copy to GetAManualBusiness returns
                // null, because that method holds only assets "1" and "2". Passing it to the state
                // lookup compares its Location "Fort Lauderdale,FL" with each State, and that also
                // returns null.
                directoryPageDto.AssetNumber = p.AssetNumber;
                directoryPageDto.BusinessName = p.BusinessName;
                directoryPageDto.TagLine = p.TagLine;
                // The filter has already required p.BusinessType to equal the argument's, so this
                // field always echoes the caller's value. "Cell Phones" is the only value that
                // reaches this line.
                directoryPageDto.BusinessType = p.BusinessType;
                directoryPageDto.BusinessImage = p.BusinessImage;
                // BusinessHours for this listing is "9am-5pm()". Like every text field here it is
                // copied verbatim, with nothing trimmed or reformatted.
                directoryPageDto.BusinessHours = p.BusinessHours;
                directoryPageDto.BusinessDays = p.BusinessDays;
                // Phone and email match those of asset 1 in GetAManualBusiness, so the same
                // contact details appear under asset numbers "1" and "11" in different methods.
                directoryPageDto.BusinessPhone = p.BusinessPhone;
                directoryPageDto.BusinessEmail = p.BusinessEmail;
                directoryPageDto.Address = p.Address;
                // The result's Location always equals the Location the caller sent, since the
                // filter demanded it. The caller learns nothing new from this field beyond
                // confirming the match.
                directoryPageDto.Location = p.Location;
                directoryPageDto.Zip = p.Zip;
                directoryPageDto.Description = p.Description;
                directoryPageDto.Map = p.Map;
                // Products is "Cell Phones", the same text as BusinessType on this listing.
                // Passing this copy to GetProductsByVendor returns a one-item list holding asset
                // 11.
                directoryPageDto.Products = p.Products;
                directoryPageDto.WebAddress = p.WebAddress;
                directoryPageDto.AboutUs = p.AboutUs;
                // NetworkStatus and Rating are copied here, as in the asset lookup, but
                // GetProductsByVendor leaves them out. The same business therefore comes back with
                // different fields filled depending on which method found it.
                directoryPageDto.NetworkStatus = p.NetworkStatus;
                directoryPageDto.Rating = p.Rating;
                // Copies the stored MapAddress, which is "" for this listing, instead of composing
                // one from the address parts as GetAManualBusiness does. Callers get an empty map
                // address from this path.
                directoryPageDto.MapAddress = p.MapAddress;
                // A caller sending Location "Fort Lauderdale,FL" and BusinessType "Cell Phones"
                // gets AssetNumber "11", BusinessName "Coastal Cellular" and MapAddress "". The
                // same Location with BusinessType "Retailer" returns null, even though
                // GetManualStates types asset 11 that way.
                return directoryPageDto;
            }

            // Reached when no listing matches both Location and BusinessType, so callers must
            // check for null.
            return null;
        }
        /// <summary>
        /// Returns ten sample listings, assets 1 through 9 and 11, each with all fields set.
        /// Several have "Unknown" for address, location, zip or contact details, and State set to
        /// "". A new list is built per call, so callers may change it freely.
        /// </summary>
        public static List<DirectoryPageDto> GetManualStates()
        {
            // The ten listings run in the order of assets 1 to 9 and then 11, with no asset 10, so
            // index i holds asset i+1 only up to index 8, and index 9 holds asset 11. Five
            // listings name a state (Georgia, NewYork, California, Texas and Florida, one each).
            // The other five, assets 2, 3, 5, 7 and 9, have State "", so grouping by State puts
            // half the listings under an empty key.
            return new List<DirectoryPageDto>
            {
                new DirectoryPageDto()
                {
                    // The State values are full names with no spaces, such as "NewYork", or ""
                    // where the state is unknown. Any caller filtering on State must use the same
                    // spelling.
                    DirectoryPageID = "TestId",
                    AccountNumber = "1",
                    AssetNumber = "1",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs = "An Obsidian Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "5",
                    TagLine = "An Obsidian Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Cosmetology",
                    BusinessImage = "../BusinessImage/Thumbs/Swag250.jpg",
                    BusinessName = "The Fade Room",
                    BusinessHours = "10am-8pm",
                    BusinessDays = "Tue-Sat",
                    BusinessPhone = "1-404-555-0102",
                    BusinessEmail = "info@faderoom.example",
                    Address = "300 Peach Ave",
                    Location = "Atlanta,GA",
                    Zip = "30312",
                    Description = "High quality cuts",
                    WebAddress = "http://faderoom.example",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Barbershop",
                  State = "Georgia"
                },
                new DirectoryPageDto()
                {
                    DirectoryPageID = "TestId",
                    AccountNumber = "2",
                    AssetNumber = "2",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs = "An Obsidian Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "5",
                    TagLine = "An Obsidian Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Cosmetology",
                    BusinessImage = "../BusinessImage/Thumbs/Bevel250.jpg",
                    BusinessName = "Keen Grooming",
                    BusinessHours = "9am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "Unknown",
                    BusinessEmail = "info@keengrooming.example",
                    Address = "Unknown",
                    Location = "Unknown",
                    Zip = "Unknown",
                    Description = "Shaving Products",
                    WebAddress = "http://keengrooming.example",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Beauty",
                    State = ""
                },
                new DirectoryPageDto()
                {
                    DirectoryPageID = "TestId",
                    AccountNumber = "3",
                    AssetNumber = "3",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs = "An Obsidian Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "5",
                    TagLine = "An Obsidian Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Retailer",
                    BusinessImage = "../BusinessImage/Thumbs/True250.jpg",
                    BusinessName = "Clearwave Cleaning",
                    BusinessHours = "10am-6pm(est)",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "877-555-0103",
                    BusinessEmail = "info@clearwave.example",
                    Address = "400 Industrial Road",
                    Location = "College Park,GA",
                    Zip = "30337",
                    Description = "Cleaning Products",
                    WebAddress = "http://www.clearwave.example",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Cleaning Products",
                    State = ""
                },
                  new DirectoryPageDto()
                  {
                      DirectoryPageID = "TestId",
                      AccountNumber = "4",
                      AssetNumber = "4",
                      BitePageStatus = "Independent",
                      NetworkStatus = "Independent",
                      AboutUs = "An Obsidian Networked business providing products and services.",
                      BitPageUrl = "",
                      Keyword1 = "Black Owned Business",
                      Keyword2 = "African Business",
                      Keyword3 = "African American Business",
                      Rating = "5",
                      TagLine = "An Obsidian Networked Business",
                      PageType = "Manual",
                      PageDescription = "Black Owned Business",
                      BusinessType = "Retailer",
                      BusinessImage = "../BusinessImage/Thumbs/CD250.jpg",
                      BusinessName = "Silk Roots",
                      BusinessHours = "9am-5:30pm",
                      BusinessDays = "Mon-Fri",
                      BusinessPhone = "877-555-0104",
                      BusinessEmail = "Unknown",
                      Address = "500 Park Ave",
                      Location = "New York,NY",
                      Zip = "10001",
                      Description = "Hair Care Products",
                      WebAddress = "https://www.silkroots.example",
                      Map = "http://google.com/maps",
                      MapAddress = "",
                      Products = "Beauty",
                    State = "NewYork"
                  },
                  new DirectoryPageDto()
                  {
                      DirectoryPageID = "TestId",
                      AccountNumber = "5",
                      AssetNumber = "5",
                      BitePageStatus = "Independent",
                      NetworkStatus = "Independent",
                      AboutUs = "An Obsidian Networked business providing products and services.",
                      BitPageUrl = "",
                      Keyword1 = "Black Owned Business",
                      Keyword2 = "African Business",
                      Keyword3 = "African American Business",
                      Rating = "5",
                      TagLine = "An Obsidian Networked Business",
                      PageType = "Manual",
                      PageDescription = "Black Owned Business",
                      BusinessType = "Apparel",
                      BusinessImage = "../BusinessImage/Thumbs/Champ250.png",
                      BusinessName = "Stride Apparel",
                      BusinessHours = "9am-5pm",
                      BusinessDays = "Mon-Fri",
                      BusinessPhone = "Unknown",
                      BusinessEmail = "Unknown",
                      Address = "Unknown",
                      Location = "Unknown",
                      Zip = "Unknown",
                      Description = "Clothing",
                      WebAddress = "https://stride.example",
                      Map = "http://google.com/maps",
                      MapAddress = "",
                      Products = "Clothes",
                      State = ""
                  },
                  new DirectoryPageDto()
                  {
                      DirectoryPageID = "TestId",
                      AccountNumber = "6",
                      AssetNumber = "6",
                      BitePageStatus = "Independent",
                      NetworkStatus = "Independent",
                      AboutUs = "An Obsidian Networked business providing products and services.",
                      BitPageUrl = "",
                      Keyword1 = "Black Owned Business",
                      Keyword2 = "African Business",
                      Keyword3 = "African American Business",
                      Rating = "5",
                      TagLine = "An Obsidian Networked Business",
                      PageType = "Manual",
                      PageDescription = "Black Owned Business",
                      BusinessType = "Banking",
                      BusinessImage = "../BusinessImage/Thumbs/One250.jpg",
                      BusinessName = "Common Trust Savings",
                      BusinessHours = "9am-5pm",
                      BusinessDays = "Mon-Fri",
                      BusinessPhone = "877-555-0105",
                      BusinessEmail = "Unknown",
                      Address = "600 Sunset Blvd.",
                      Location = "Los Angeles,CA",
                      Zip = "90016",
                      Description = "African American Bank",
                      WebAddress = "https://www.commontrust.example",
                      Map = "http://google.com/maps",
                      MapAddress = "",
                      Products = "Bank",
                      State = "California"
                  },
                  new DirectoryPageDto()
                  {
                      DirectoryPageID = "TestId",
                      AccountNumber = "7",
                      AssetNumber = "7",
                      BitePageStatus = "Independent",
                      NetworkStatus = "Independent",
                      AboutUs = "An Obsidian Networked business providing products and services.",
                      BitPageUrl = "",
                      Keyword1 = "Black Owned Business",
                      Keyword2 = "African Business",
                      Keyword3 = "African American Business",
                      Rating = "5",
                      TagLine = "An Obsidian Networked Business",
                      PageType = "Manual",
                      PageDescription = "Black Owned Business",
                      BusinessType = "Grocer",
                      BusinessImage = "../BusinessImage/Thumbs/RS250.jpg",
                      BusinessName = "Crunch Time Chips",
                      BusinessHours = "9am-5pm",
                      BusinessDays = "Mon-Fri",
                      BusinessPhone = "Unknown",
                      BusinessEmail = "Unknown",
                      Address = "Unknown",
                      Location = "Unknown",
                      Zip = "Unknown",
                      Description = "Food and drinks.",
                      WebAddress = "https://www.crunchtime.example",
                      Map = "http://google.com/maps",
                      MapAddress = "",
                      Products = "Food",
                      State = ""
                  },
                  new DirectoryPageDto()
                  {
                      DirectoryPageID = "TestId",
                      AccountNumber = "8",
                      AssetNumber = "8",
                      BitePageStatus = "Independent",
                      NetworkStatus = "Independent",
                      AboutUs = "An Obsidian Networked business providing products and services.",
                      BitPageUrl = "",
                      Keyword1 = "Black Owned Business",
                      Keyword2 = "African Business",
                      Keyword3 = "African American Business",
                      Rating = "5",
                      TagLine = "An Obsidian Networked Business",
                      PageType = "Manual",
                      PageDescription = "Black Owned Business",
                      BusinessType = "Grocer",
                      BusinessImage = "../BusinessImage/Thumbs/MeandThe250.jpg",
                      BusinessName = "Honey Hive Lemonade",
                      BusinessHours = "9am-5pm",
                      BusinessDays = "Mon-Fri",
                      BusinessPhone = "512-555-0106",
                      BusinessEmail = "Unknown",
                      Address = "P.O. Box 1000",
                      Location = "Austin,Tx",
                      Zip = "78704",
                      Description = "Beverages",
                      WebAddress = "https://www.honeyhive.example",
                      Map = "http://google.com/maps",
                      MapAddress = "",
                      Products = "Drinks",
                    State = "Texas"
                  },

                  new DirectoryPageDto()
                  {
                      DirectoryPageID = "TestId",
                      AccountNumber = "9",
                      AssetNumber = "9",
                      BitePageStatus = "Independent",
                      NetworkStatus = "Independent",
                      AboutUs = "An Obsidian Networked business providing products and services.",
                      BitPageUrl = "",
                      Keyword1 = "Black Owned Business",
                      Keyword2 = "African Business",
                      Keyword3 = "African American Business",
                      Rating = "5",
                      TagLine = "An Obsidian Networked Business",
                      PageType = "Manual",
                      PageDescription = "Black Owned Business",
                      BusinessType = "Apparel",
                      BusinessImage = "../BusinessImage/Thumbs/Spergo250.jpg",
                      BusinessName = "Velour Threads",
                      BusinessHours = "9am-5pm",
                      BusinessDays = "Mon-Fri",
                      BusinessPhone = "484-555-0107",
                      BusinessEmail = "info@velourthreads.example",
                      Address = "Unknown",
                      Location = "Unknown",
                      Zip = "Unknown",
                      Description = "Clothing",
                      WebAddress = "https://velourthreads.example",
                      Map = "http://google.com/maps",
                      MapAddress = "",
                      Products = "Clothes",
                      State = ""
                  },
                  new DirectoryPageDto()
                {
                    DirectoryPageID = "TestId",
                    AccountNumber = "11",
                    AssetNumber = "11",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs = "An Obsidian Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "5",
                    TagLine = "An Obsidian Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Retailer",
                    BusinessImage = "../BusinessImage/Figs/Fig5done.jpg",
                    BusinessName = "Coastal Cellular",
                    BusinessHours = "9am-5pm()",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "1-800-555-0100",
                    BusinessEmail = "support@coastalcellular.example",
                    Address = "100 Harbor Blvd",
                    Location = "Fort Lauderdale,FL",
                    Zip = "33319",
                    Description = "Communications",
                    WebAddress = "http://coastalcellular.example",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Cell Phones",
                    State = "Florida"
                }
            };
        }
        /// <summary>
        /// Returns a copy of the first listing, in list order, whose State matches the argument, or
        /// null when none does. Later matches in the same state are never reached, because the loop
        /// returns on its first pass. For "Georgia" that is asset 1 alone, and for "Florida" it is
        /// asset 11.
        /// </summary>
        public static DirectoryPageDto GetManualStates(DirectoryPageDto asset)
        {
            // Compares each listing's State with the Location property of the argument, not with
            // its State property, so the caller must put the state name in Location. Matching is
            // exact and case-sensitive, which means the New York listing matches only "NewYork".
            // Several listings have State set to "", so an empty Location matches, and the first
            // of those in list order, asset 2, is returned.
            foreach (var p in new List<DirectoryPageDto>
            {
                new DirectoryPageDto()
                {
                    // The listings in this lookup repeat those in GetManualStates() but are kept
                    // in their own literal. Changing one list does not update the other, so they
                    // must be edited together to stay in step.
                    DirectoryPageID = "TestId",
                    AccountNumber = "1",
                    AssetNumber = "1",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs = "An Obsidian Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "5",
                    TagLine = "An Obsidian Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Cosmetology",
                    BusinessImage = "../BusinessImage/Thumbs/Swag250.jpg",
                    BusinessName = "The Fade Room",
                    BusinessHours = "10am-8pm",
                    BusinessDays = "Tue-Sat",
                    BusinessPhone = "1-404-555-0102",
                    BusinessEmail = "info@faderoom.example",
                    Address = "300 Peach Ave",
                    Location = "Atlanta,GA",
                    Zip = "30312",
                    Description = "High quality cuts",
                    WebAddress = "http://faderoom.example",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Barbershop",
                    State = "Georgia"
                },
                new DirectoryPageDto()
                {
                    DirectoryPageID = "TestId",
                    AccountNumber = "2",
                    AssetNumber = "2",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs = "An Obsidian Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "5",
                    TagLine = "An Obsidian Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Cosmetology",
                    BusinessImage = "../BusinessImage/Thumbs/Bevel250.jpg",
                    BusinessName = "Keen Grooming",
                    BusinessHours = "9am-5pm",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "Unknown",
                    BusinessEmail = "info@keengrooming.example",
                    Address = "Unknown",
                    Location = "Unknown",
                    Zip = "Unknown",
                    Description = "Shaving Products",
                    WebAddress = "http://keengrooming.example",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Beauty",
                    State = ""
                },
                new DirectoryPageDto()
                {
                    DirectoryPageID = "TestId",
                    AccountNumber = "3",
                    AssetNumber = "3",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs = "An Obsidian Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "5",
                    TagLine = "An Obsidian Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Retailer",
                    BusinessImage = "../BusinessImage/Thumbs/True250.jpg",
                    BusinessName = "Clearwave Cleaning",
                    BusinessHours = "10am-6pm(est)",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "877-555-0103",
                    BusinessEmail = "info@clearwave.example",
                    Address = "400 Industrial Road",
                    Location = "College Park,GA",
                    Zip = "30337",
                    Description = "Cleaning Products",
                    WebAddress = "http://www.clearwave.example",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Cleaning Products",
                    State = ""
                },
                  new DirectoryPageDto()
                  {
                      DirectoryPageID = "TestId",
                      AccountNumber = "4",
                      AssetNumber = "4",
                      BitePageStatus = "Independent",
                      NetworkStatus = "Independent",
                      AboutUs = "An Obsidian Networked business providing products and services.",
                      BitPageUrl = "",
                      Keyword1 = "Black Owned Business",
                      Keyword2 = "African Business",
                      Keyword3 = "African American Business",
                      Rating = "5",
                      TagLine = "An Obsidian Networked Business",
                      PageType = "Manual",
                      PageDescription = "Black Owned Business",
                      BusinessType = "Retailer",
                      BusinessImage = "../BusinessImage/Thumbs/CD250.jpg",
                      BusinessName = "Silk Roots",
                      BusinessHours = "9am-5:30pm",
                      BusinessDays = "Mon-Fri",
                      BusinessPhone = "877-555-0104",
                      BusinessEmail = "Unknown",
                      Address = "500 Park Ave",
                      Location = "New York,NY",
                      Zip = "10001",
                      Description = "Hair Care Products",
                      WebAddress = "https://www.silkroots.example",
                      Map = "http://google.com/maps",
                      MapAddress = "",
                      Products = "Beauty",
                        State = "NewYork"
                  },
                  new DirectoryPageDto()
                  {
                      DirectoryPageID = "TestId",
                      AccountNumber = "5",
                      AssetNumber = "5",
                      BitePageStatus = "Independent",
                      NetworkStatus = "Independent",
                      AboutUs = "An Obsidian Networked business providing products and services.",
                      BitPageUrl = "",
                      Keyword1 = "Black Owned Business",
                      Keyword2 = "African Business",
                      Keyword3 = "African American Business",
                      Rating = "5",
                      TagLine = "An Obsidian Networked Business",
                      PageType = "Manual",
                      PageDescription = "Black Owned Business",
                      BusinessType = "Apparel",
                      BusinessImage = "../BusinessImage/Thumbs/Champ250.png",
                      BusinessName = "Stride Apparel",
                      BusinessHours = "9am-5pm",
                      BusinessDays = "Mon-Fri",
                      BusinessPhone = "Unknown",
                      BusinessEmail = "Unknown",
                      Address = "Unknown",
                      Location = "Unknown",
                      Zip = "Unknown",
                      Description = "Clothing",
                      WebAddress = "https://stride.example",
                      Map = "http://google.com/maps",
                      MapAddress = "",
                      Products = "Clothes",
                      State = ""
                  },
                  new DirectoryPageDto()
                  {
                      DirectoryPageID = "TestId",
                      AccountNumber = "6",
                      AssetNumber = "6",
                      BitePageStatus = "Independent",
                      NetworkStatus = "Independent",
                      AboutUs = "An Obsidian Networked business providing products and services.",
                      BitPageUrl = "",
                      Keyword1 = "Black Owned Business",
                      Keyword2 = "African Business",
                      Keyword3 = "African American Business",
                      Rating = "5",
                      TagLine = "An Obsidian Networked Business",
                      PageType = "Manual",
                      PageDescription = "Black Owned Business",
                      BusinessType = "Banking",
                      BusinessImage = "../BusinessImage/Thumbs/One250.jpg",
                      BusinessName = "Common Trust Savings",
                      BusinessHours = "9am-5pm",
                      BusinessDays = "Mon-Fri",
                      BusinessPhone = "877-555-0105",
                      BusinessEmail = "Unknown",
                      Address = "600 Sunset Blvd.",
                      Location = "Los Angeles,CA",
                      Zip = "90016",
                      Description = "African American Bank",
                      WebAddress = "https://www.commontrust.example",
                      Map = "http://google.com/maps",
                      MapAddress = "",
                      Products = "Bank",
                        State = "California"
                  },
                  new DirectoryPageDto()
                  {
                      DirectoryPageID = "TestId",
                      AccountNumber = "7",
                      AssetNumber = "7",
                      BitePageStatus = "Independent",
                      NetworkStatus = "Independent",
                      AboutUs = "An Obsidian Networked business providing products and services.",
                      BitPageUrl = "",
                      Keyword1 = "Black Owned Business",
                      Keyword2 = "African Business",
                      Keyword3 = "African American Business",
                      Rating = "5",
                      TagLine = "An Obsidian Networked Business",
                      PageType = "Manual",
                      PageDescription = "Black Owned Business",
                      BusinessType = "Grocer",
                      BusinessImage = "../BusinessImage/Thumbs/RS250.jpg",
                      BusinessName = "Crunch Time Chips",
                      BusinessHours = "9am-5pm",
                      BusinessDays = "Mon-Fri",
                      BusinessPhone = "Unknown",
                      BusinessEmail = "Unknown",
                      Address = "Unknown",
                      Location = "Unknown",
                      Zip = "Unknown",
                      Description = "Food and drinks.",
                      WebAddress = "https://www.crunchtime.example",
                      Map = "http://google.com/maps",
                      MapAddress = "",
                      Products = "Food",
                      State = ""
                  },
                  new DirectoryPageDto()
                  {
                      DirectoryPageID = "TestId",
                      AccountNumber = "8",
                      AssetNumber = "8",
                      BitePageStatus = "Independent",
                      NetworkStatus = "Independent",
                      AboutUs = "An Obsidian Networked business providing products and services.",
                      BitPageUrl = "",
                      Keyword1 = "Black Owned Business",
                      Keyword2 = "African Business",
                      Keyword3 = "African American Business",
                      Rating = "5",
                      TagLine = "An Obsidian Networked Business",
                      PageType = "Manual",
                      PageDescription = "Black Owned Business",
                      BusinessType = "Grocer",
                      BusinessImage = "../BusinessImage/Thumbs/MeandThe250.jpg",
                      BusinessName = "Honey Hive Lemonade",
                      BusinessHours = "9am-5pm",
                      BusinessDays = "Mon-Fri",
                      BusinessPhone = "512-555-0106",
                      BusinessEmail = "Unknown",
                      Address = "P.O. Box 1000",
                      Location = "Austin,Tx",
                      Zip = "78704",
                      Description = "Beverages",
                      WebAddress = "https://www.honeyhive.example",
                      Map = "http://google.com/maps",
                      MapAddress = "",
                      Products = "Drinks",
                        State = "Texas"
                  },

                  new DirectoryPageDto()
                  {
                      DirectoryPageID = "TestId",
                      AccountNumber = "9",
                      AssetNumber = "9",
                      BitePageStatus = "Independent",
                      NetworkStatus = "Independent",
                      AboutUs = "An Obsidian Networked business providing products and services.",
                      BitPageUrl = "",
                      Keyword1 = "Black Owned Business",
                      Keyword2 = "African Business",
                      Keyword3 = "African American Business",
                      Rating = "5",
                      TagLine = "An Obsidian Networked Business",
                      PageType = "Manual",
                      PageDescription = "Black Owned Business",
                      BusinessType = "Apparel",
                      BusinessImage = "../BusinessImage/Thumbs/Spergo250.jpg",
                      BusinessName = "Velour Threads",
                      BusinessHours = "9am-5pm",
                      BusinessDays = "Mon-Fri",
                      BusinessPhone = "484-555-0107",
                      BusinessEmail = "info@velourthreads.example",
                      Address = "Unknown",
                      Location = "Unknown",
                      Zip = "Unknown",
                      Description = "Clothing",
                      WebAddress = "https://velourthreads.example",
                      Map = "http://google.com/maps",
                      MapAddress = "",
                      Products = "Clothes",
                      State = ""
                  },
                  new DirectoryPageDto()
                {
                    DirectoryPageID = "TestId",
                    AccountNumber = "11",
                    AssetNumber = "11",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs = "An Obsidian Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "5",
                    TagLine = "An Obsidian Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Retailer",
                    BusinessImage = "../BusinessImage/Figs/Fig5done.jpg",
                    BusinessName = "Coastal Cellular",
                    BusinessHours = "9am-5pm()",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "1-800-555-0100",
                    BusinessEmail = "support@coastalcellular.example",
                    Address = "100 Harbor Blvd",
                    Location = "Fort Lauderdale,FL",
                    Zip = "33319",
                    Description = "Communications",
                    WebAddress = "http://coastalcellular.example",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Cell Phones",
                    State = "Florida"
                }
            }.Where(p => p.State == asset.Location))
            {

                // A fresh object is built per match, so changing the result never alters the
                // listing inside this method.
                DirectoryPageDto directoryPageDto = new DirectoryPageDto();
                // AssetNumber is the copied field that tells the caller which of the ten listings
                // matched. For Location "Texas" it is "8" and for "California" it is "6". A null
                // Location matches nothing, because every stored State is a non-null string.
                directoryPageDto.AssetNumber = p.AssetNumber;
                directoryPageDto.BusinessName = p.BusinessName;
                directoryPageDto.TagLine = p.TagLine;
                // Asset 11 comes back here typed "Retailer". Feeding this copy's Location and
                // BusinessType into GetAManualBusinessByLocation therefore returns null, because
                // that method accepts only "Cell Phones".
                directoryPageDto.BusinessType = p.BusinessType;
                // Images on this list sit under "../BusinessImage/Thumbs/" for assets 1 to 9, and
                // only asset 11 points under Figs. A caller that builds image URLs must handle
                // both folders.
                directoryPageDto.BusinessImage = p.BusinessImage;
                directoryPageDto.BusinessHours = p.BusinessHours;
                directoryPageDto.BusinessDays = p.BusinessDays;
                // Phone and email may hold the literal text "Unknown" instead of a contact. For
                // "California" the email is "Unknown" while the phone is "877-555-0105", so a
                // caller testing for a missing contact must check for that word as well as for
                // empty values.
                directoryPageDto.BusinessPhone = p.BusinessPhone;
                directoryPageDto.BusinessEmail = p.BusinessEmail;
                // For listings with State "", Address, Location and Zip are mostly "Unknown".
                // Asset 3 is the exception with a College Park address, but it is never returned,
                // because asset 2 comes before it among the empty states.
                directoryPageDto.Address = p.Address;
                // The result's Location is the listing's own city text, such as "Austin,Tx" for
                // Texas, not the state name the caller put in Location. The returned Location
                // therefore differs from the argument's.
                directoryPageDto.Location = p.Location;
                directoryPageDto.Zip = p.Zip;
                directoryPageDto.Description = p.Description;
                directoryPageDto.Map = p.Map;
                // Products values on this list, such as "Beauty" for assets 2 and 4 or "Clothes"
                // for assets 5 and 9, cannot be found through GetProductsByVendor, whose own list
                // holds only "Cell Phones".
                directoryPageDto.Products = p.Products;
                directoryPageDto.WebAddress = p.WebAddress;
                directoryPageDto.AboutUs = p.AboutUs;
                directoryPageDto.NetworkStatus = p.NetworkStatus;
                // Rating is "5" on all ten listings, so it does not tell results apart or rank
                // them.
                directoryPageDto.Rating = p.Rating;
                // MapAddress is "" on every listing in this list, so the result always carries "".
                // A caller that needs a map line must join Address, Location and Zip itself, as
                // GetAManualBusiness does.
                directoryPageDto.MapAddress = p.MapAddress;
                // Unlike the other single-business lookups, this copy carries State. It does not
                // carry AccountNumber, the keywords or the page fields.
                directoryPageDto.State = p.State;
                // Location "NewYork" returns asset 4, Silk Roots, with State "NewYork" and
                // Location "New York,NY". "New York" with a space, or "Ohio", matches no State,
                // and the method falls through to null.
                return directoryPageDto;

            }
            // Reached when no listing's State equals the argument's Location, so callers must
            // check for null.
            return null;
        }
        /// <summary>
        /// Returns copies of every listing whose Products equals the argument's Products, in list
        /// order. The result is an empty list, never null, when nothing matches.
        /// </summary>
        public static List<DirectoryPageDto> GetProductsByVendor(DirectoryPageDto asset)
        {
            // ToList runs the Products filter once, right here, so the loop below walks an already
            // filtered list. Matching is exact and case-sensitive: only "Cell Phones" matches the
            // single listing. A null asset throws a NullReferenceException while the filter runs.
            var directoryPageDtos = new List<DirectoryPageDto>()
            {
                  new DirectoryPageDto()
                {
                    // Only one listing is searched here, with Products "Cell Phones", so every
                    // other product name yields an empty result.
                    DirectoryPageID = "TestId",
                    AccountNumber = "11",
                    AssetNumber = "11",
                    BitePageStatus = "Independent",
                    NetworkStatus = "Independent",
                    AboutUs = "An Obsidian Networked business providing products and services.",
                    BitPageUrl = "",
                    Keyword1 = "Black Owned Business",
                    Keyword2 = "African Business",
                    Keyword3 = "African American Business",
                    Rating = "5",
                    TagLine = "An Obsidian Networked Business",
                    PageType = "Manual",
                    PageDescription = "Black Owned Business",
                    BusinessType = "Retailer",
                    BusinessImage = "../BusinessImage/Figs/Fig250new5.jpg",
                    BusinessName = "Coastal Cellular",
                    BusinessHours = "9am-5pm()",
                    BusinessDays = "Mon-Fri",
                    BusinessPhone = "1-800-555-0100",
                    BusinessEmail = "support@coastalcellular.example",
                    Address = "100 Harbor Blvd",
                    Location = "Fort Lauderdale,FL",
                    Zip = "33319",
                    Description = "Communications",
                    WebAddress = "http://coastalcellular.example",
                    Map = "http://google.com/maps",
                    MapAddress = "",
                    Products = "Cell Phones",
                    State = "Florida"
                }
            }.Where(p => p.Products == asset.Products).ToList();

            // The result starts empty and is returned even when nothing matches, so this method
            // yields an empty list rather than null for an unknown product.
            var productByVendor = new List<DirectoryPageDto>();

            // Each match is copied into a new object. NetworkStatus, Rating, MapAddress, State and
            // the account and identifier fields are not copied, so they keep the defaults of a new
            // DirectoryPageDto.
            foreach (var p in directoryPageDtos)
            {
                // The filtered list holds at most the one stored listing, so this loop runs zero
                // or one time, and the returned list has zero or one item.
                DirectoryPageDto directoryPageDto = new DirectoryPageDto();
                directoryPageDto.AssetNumber = p.AssetNumber;
                directoryPageDto.BusinessName = p.BusinessName;
                directoryPageDto.TagLine = p.TagLine;
                // This listing's BusinessType is "Retailer" while its Products is "Cell Phones".
                // The filter above reads only Products, so the type plays no part in whether it is
                // returned.
                directoryPageDto.BusinessType = p.BusinessType;
                // BusinessImage here is Fig250new5.jpg, the image GetAManualBusinessByLocation
                // uses for asset 11, while GetManualStates gives asset 11 Fig5done.jpg.
                directoryPageDto.BusinessImage = p.BusinessImage;
                directoryPageDto.BusinessHours = p.BusinessHours;
                directoryPageDto.BusinessDays = p.BusinessDays;
                directoryPageDto.BusinessPhone = p.BusinessPhone;
                directoryPageDto.BusinessEmail = p.BusinessEmail;
                directoryPageDto.Address = p.Address;
                // Location is copied as "Fort Lauderdale,FL", but no MapAddress is composed from
                // it. A caller that needs a map line must build it from Address, Location and Zip.
                directoryPageDto.Location = p.Location;
                directoryPageDto.Zip = p.Zip;
                directoryPageDto.Description = p.Description;
                directoryPageDto.Map = p.Map;
                // The filter demanded equality, so the result's Products always equals
                // asset.Products as sent.
                directoryPageDto.Products = p.Products;
                directoryPageDto.WebAddress = p.WebAddress;
                directoryPageDto.AboutUs = p.AboutUs;
                directoryPageDto.Products = p.Products;
                // Copies are appended in filter order. Products "Cell Phones" gives a list with
                // one copy carrying AssetNumber "11" and BusinessName "Coastal Cellular". "Food"
                // gives an empty list, even though GetManualStates and GetAManualBusiness hold
                // listings with that product. A null asset.Products also gives an empty list,
                // since the stored Products is set.
                productByVendor.Add(directoryPageDto);

            }
          // Always a new list, so a caller may add or remove items without affecting later calls.
          return productByVendor;
           
        }
    }
}
