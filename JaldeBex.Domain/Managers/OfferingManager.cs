/*
 * Serves in-memory catalog lookups of offerings and assets. Every method builds its own fixed list
 * of OfferingDto or AssetDto entries from literals. Most then filter that list with a LINQ Where
 * on string equality and copy each match, field by field, into a fresh DTO. The unfiltered methods
 * return the list they built as it is. No state is shared between calls or methods, so calls can
 * come in any order, and each caller receives a list that only it holds. Tables in different
 * methods are separate, even where they reuse the same numbers.
 */
using JaldeBex.DTO;
using JaldeBex.Persistence;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JaldeBex.Domain.Managers
{
    /// <summary>
    /// Has only static methods and no fields, so an instance carries nothing; each method is a
    /// self-contained table plus a query. Matching uses exact, case-sensitive string equality with
    /// ==, so "1", " 1" and "01" are different keys. A null argument value matches no entry,
    /// because every seed entry has a non-null key. An argument with no match yields an empty list,
    /// never null.
    /// </summary>
    public class OfferingManager
    {

        /// <summary>
        /// Returns the offerings of one client from a six-entry table that holds three entries per
        /// client number. For clientNumber "1" the result holds OfferingNumber "1", "2" and "3" in
        /// table order; for "2" it holds "4", "5" and "6"; any other value gives an empty list.
        /// Entries here carry no Controller or Action. Their image paths differ from those in
        /// GetOfferingNumberByClient, so the two methods can return different images for the same
        /// offering number.
        /// </summary>
        public static List<OfferingDto> GetOfferings(string clientNumber)
        {
            // The table is rebuilt on every call, so a caller's edits to returned objects never
            // reach later calls. Offering numbers are unique across the whole table, and the
            // client number groups them.
            var valList = new List<OfferingDto>()
            {
                    new OfferingDto
                    {
                        // Within each client group, AccountNumber and PromotionalCode hold the
                        // same literal. FullThumbPath is left unset in this table, so the copy
                        // below passes on whatever default OfferingDto gives that property.
                        AccountNumber = "55555",
                        ClientNumber = "1",
                        OfferingNumber = "1",
                        PromotionalCode = "55555",
                        FullImagePath = "../BusinessImage/productspic.png",
                        OfferType = "Product",
                        OfferName = "Products",
                        Description = "Client Products",
                        WarrantyInfo = "6 month",
                    },
                    new OfferingDto
                    {
                        AccountNumber = "55555",
                        ClientNumber = "1",
                        OfferingNumber = "2",
                        PromotionalCode = "55555",
                        FullImagePath = "../BusinessImage/servicespic.png",
                        OfferType = "Services",
                        OfferName = "Services",
                        Description = "Client Services",
                        WarrantyInfo = "6 month"
                    },
                    new OfferingDto
                    {
                        AccountNumber = "55555",
                        ClientNumber = "1",
                        OfferingNumber = "3",
                        PromotionalCode = "55555",
                        FullImagePath = "../BusinessImage/supportpic.png",
                        OfferType = "Support",
                        OfferName = "Support",
                        Description = "Tier 1",
                        WarrantyInfo = "6 month"
                    },
                    new OfferingDto
                    {
                        AccountNumber = "666",
                        ClientNumber = "2",
                        OfferingNumber = "4",
                        PromotionalCode = "666",
                        FullImagePath = "../BusinessImage/productspic.png",
                        OfferType = "Product",
                        OfferName = "Products",
                        Description = "Client Products",
                        WarrantyInfo = "6 month",
                    },
                    new OfferingDto
                    {
                        AccountNumber = "666",
                        ClientNumber = "2",
                        OfferingNumber = "5",
                        PromotionalCode = "666",
                        FullImagePath = "../BusinessImage/servicespic.png",
                        OfferType = "Services",
                        OfferName = "Services",
                        Description = "Client Services",
                        WarrantyInfo = "6 month"
                    },
                    new OfferingDto
                    {
                        AccountNumber = "666",
                        ClientNumber = "2",
                        OfferingNumber = "6",
                        PromotionalCode = "666",
                        FullImagePath = "../BusinessImage/supportpic.png",
                        OfferType = "Support",
                        OfferName = "Support",
                        Description = "Tier 1",
                        WarrantyInfo = "6 month"
                    }
            };

            // ToList materializes the matches before the copy loop, so the loop walks a fixed
            // snapshot. A null clientNumber is accepted: string == then returns false for every
            // entry, and the result is empty.
            var filteredList = valList.Where(p => p.ClientNumber == clientNumber).ToList();

            // A separate result list, so the caller receives new DTO instances rather than the
            // seed objects.
            List<OfferingDto> offeringList = new List<OfferingDto>();

            // Where and ToList keep source order, so the result follows table order.
            foreach (var item in filteredList)
            {
                // Only the fields assigned below reach the caller. A property added to the seed
                // entries must also be copied here to appear in the result.
                OfferingDto offering = new OfferingDto();
                offering.OfferingNumber = item.OfferingNumber;
                offering.ClientNumber = item.ClientNumber;
                offering.AccountNumber = item.AccountNumber;
                offering.PromotionalCode = item.PromotionalCode;
                offering.OfferType = item.OfferType;
                offering.OfferName = item.OfferName;
                offering.Description = item.Description;
                offering.FullImagePath = item.FullImagePath;
                // FullThumbPath is copied even though this table never sets it, so the result
                // carries the DTO's default for that property.
                offering.FullThumbPath = item.FullThumbPath;
                offering.WarrantyInfo = item.WarrantyInfo;

                // Entries are added in filter order, so the first element is the lowest offering
                // number that client has in this table.
                offeringList.Add(offering);
            }
            // An unmatched client gives a list with Count 0, not null.
            return offeringList;

        }

        /// <summary>
        /// Looks up a single offering of a client by both keys. An entry matches only when both
        /// clientNumber and offerNumber equal its values, and offering numbers are unique in this
        /// table, so the result holds zero or one entry. Example: ("1", "2") returns the Services
        /// entry with Action "Service"; ("1", "4") returns an empty list because offering "4"
        /// belongs to client "2"; ("2", "6") returns the Support entry with Action "GoToSupport".
        /// </summary>
        public static List<OfferingDto> GetOfferingNumberByClient(string clientNumber, string offerNumber)
        {
            // Holds the same six offering numbers as GetOfferings, but with per-client image paths
            // and a Controller and Action pair on each entry. Controller is an empty string in
            // every entry, while Action depends on the offer type: "Product", "Service" or
            // "GoToSupport".
            var valList = new List<OfferingDto>()
            {
                    new OfferingDto
                    {
                        // All client "1" entries share one image path and all client "2" entries
                        // share another, so here the image depends on the client, not on the offer
                        // type.
                        AccountNumber = "55555",
                        ClientNumber = "1",
                        OfferingNumber = "1",
                        PromotionalCode = "55555",
                        FullImagePath = "../BusinessImage/Figs/Fig250new5.jpg",
                        OfferType = "Product",
                        OfferName = "Products",
                        Description = "Client Products",
                        WarrantyInfo = "6 month",
                        Controller = "",
                        Action = "Product"
                    },
                    new OfferingDto
                    {
                        AccountNumber = "55555",
                        ClientNumber = "1",
                        OfferingNumber = "2",
                        PromotionalCode = "55555",
                        FullImagePath = "../BusinessImage/Figs/Fig250new5.jpg",
                        OfferType = "Services",
                        OfferName = "Services",
                        Description = "Client Services",
                        WarrantyInfo = "6 month",
                        Controller = "",
                        Action = "Service"
                    },
                    new OfferingDto
                    {
                        AccountNumber = "55555",
                        ClientNumber = "1",
                        OfferingNumber = "3",
                        PromotionalCode = "55555",
                        FullImagePath = "../BusinessImage/Figs/Fig250new5.jpg",
                        OfferType = "Support",
                        OfferName = "Support",
                        Description = "Tier 1",
                        WarrantyInfo = "6 month",
                        Controller = "",
                        Action = "GoToSupport"
                    },
                    new OfferingDto
                    {
                        AccountNumber = "666",
                        ClientNumber = "2",
                        OfferingNumber = "4",
                        PromotionalCode = "666",
                        FullImagePath = "../BusinessImage/Off/offlogo.png",
                        OfferType = "Product",
                        OfferName = "Products",
                        Description = "Client Products",
                        WarrantyInfo = "6 month",
                        Controller = "",
                        Action = "Product"
                    },
                    new OfferingDto
                    {
                        AccountNumber = "666",
                        ClientNumber = "2",
                        OfferingNumber = "5",
                        PromotionalCode = "666",
                        FullImagePath = "../BusinessImage/Off/offlogo.png",
                        OfferType = "Services",
                        OfferName = "Services",
                        Description = "Client Services",
                        WarrantyInfo = "6 month",
                        Controller = "",
                        Action = "Service"
                    },
                    new OfferingDto
                    {
                        AccountNumber = "666",
                        ClientNumber = "2",
                        OfferingNumber = "6",
                        PromotionalCode = "666",
                        FullImagePath = "../BusinessImage/Off/offlogo.png",
                        OfferType = "Support",
                        OfferName = "Support",
                        Description = "Tier 1",
                        WarrantyInfo = "6 month",
                        Controller = "",
                        Action = "GoToSupport"
                    }
            };

            // Both conditions must hold for an entry to match. An empty or null offerNumber
            // therefore matches nothing and yields an empty list. ToList fixes the matches before
            // copying.
            var filteredList = valList.Where(p => p.ClientNumber == clientNumber && p.OfferingNumber == offerNumber).ToList();

            List<OfferingDto> offeringList = new List<OfferingDto>();

            foreach (var item in filteredList)
            {
                // Copies twelve properties, including Controller and Action, which GetOfferings
                // does not carry. A new field on the seed entries needs a matching assignment here
                // to reach the caller.
                OfferingDto offering = new OfferingDto();
                offering.OfferingNumber = item.OfferingNumber;
                offering.ClientNumber = item.ClientNumber;
                offering.AccountNumber = item.AccountNumber;
                offering.PromotionalCode = item.PromotionalCode;
                offering.OfferType = item.OfferType;
                offering.OfferName = item.OfferName;
                offering.Description = item.Description;
                offering.FullImagePath = item.FullImagePath;
                offering.FullThumbPath = item.FullThumbPath;
                offering.WarrantyInfo = item.WarrantyInfo;
                offering.Controller = item.Controller;
                offering.Action = item.Action;

                offeringList.Add(offering);
            }
            // Returns a list rather than a single DTO, so callers check Count or take the first
            // element. An unmatched pair yields an empty list.
            return offeringList;
        }

        /// <summary>
        /// Returns a client's service entries from a six-entry table that holds three entries per
        /// client. The filter compares ClientNumber, so for "1" the result is the three entries
        /// "Bill Pay", "Switch" and "Cancellation" in that order, and for "2" it is "Menu",
        /// "Delivery" and "Catering". Any other client value gives an empty list.
        /// </summary>
        public static List<OfferingDto> GetOfferingServicesByClient(string clientNumber, string offerNumber)
        {
            // Here OfferingNumber and AssetNumber both restart at "1" for each client, so neither
            // value identifies an entry alone; only together with ClientNumber do they. Every
            // entry uses the same image for its full and thumbnail paths, sets PhotoSize to 1, and
            // leaves PromotionalCode, PhotoName, Seed, ProductorServiceStatus and Message empty.
            var valList = new List<OfferingDto>()
            {
                    new OfferingDto
                    {
                        // Action holds a distinct value in each entry, such as "GoToBill" here,
                        // while Controller is an empty string in all six entries.
                        AccountNumber = "55555",
                        AssetNumber = "1",
                        ClientNumber = "1",
                        OfferingNumber = "1",
                        PromotionalCode = "",
                        PhotoName = "",
                        PhotoSize = 1,
                        FullImagePath = "../BusinessImage/Service.jpg",
                        FullThumbPath = "../BusinessImage/Service.jpg",
                        OfferType = "Service",
                        OfferName = "Bill Pay",
                        Description = "Pay Bill",
                        WarrantyInfo = "6 month",
                        Seed = "",
                        ProductorServiceStatus = "",
                        Message = "",
                        Controller = "",
                        Action = "GoToBill"
                    },

                    new OfferingDto
                    {
                        AccountNumber = "55555",
                        AssetNumber = "2",
                        ClientNumber = "1",
                        OfferingNumber = "2",
                        PromotionalCode = "",
                        PhotoName = "",
                        PhotoSize = 1,
                        FullImagePath = "../BusinessImage/Service.jpg",
                        FullThumbPath = "../BusinessImage/Service.jpg",
                        OfferType = "Service",
                        OfferName = "Switch",
                        Description = "Switch To Lanlavex",
                        WarrantyInfo = "6 month",
                        Seed = "",
                        ProductorServiceStatus = "",
                        Message = "",
                        Controller = "",
                        Action = "GoToSwitch"
                    },
                    new OfferingDto
                    {
                        AccountNumber = "55555",
                        AssetNumber = "3",
                        ClientNumber = "1",
                        OfferingNumber = "3",
                        PromotionalCode = "",
                        PhotoName = "",
                        PhotoSize = 1,
                        FullImagePath = "../BusinessImage/Service.jpg",
                        FullThumbPath = "../BusinessImage/Service.jpg",
                        OfferType = "Service",
                        OfferName = "Cancellation",
                        Description = "Cancel Services",
                        WarrantyInfo = "6 month",
                        Seed = "",
                        ProductorServiceStatus = "",
                        Message = "",
                        Controller = "",
                        Action = "GoToCancel"
                    },
                    new OfferingDto
                    {
                        AccountNumber = "666",
                        AssetNumber = "1",
                        ClientNumber = "2",
                        OfferingNumber = "1",
                        PromotionalCode = "",
                        PhotoName = "",
                        PhotoSize = 1,
                        FullImagePath = "../BusinessImage/Service.jpg",
                        FullThumbPath = "../BusinessImage/Service.jpg",
                        OfferType = "Service",
                        OfferName = "Menu",
                        Description = "Place a Order",
                        WarrantyInfo = "6 month",
                        Seed = "",
                        ProductorServiceStatus = "",
                        Message = "",
                        Controller = "",
                        Action = "GoToMenus"
                    },
                    new OfferingDto
                    {
                        AccountNumber = "666",
                        AssetNumber = "2",
                        ClientNumber = "2",
                        OfferingNumber = "2",
                        PromotionalCode = "",
                        PhotoName = "",
                        PhotoSize = 1,
                        FullImagePath = "../BusinessImage/Service.jpg",
                        FullThumbPath = "../BusinessImage/Service.jpg",
                        OfferType = "Service",
                        OfferName = "Delivery",
                        Description = "Check Status",
                        WarrantyInfo = "6 month",
                        Seed = "",
                        ProductorServiceStatus = "",
                        Message = "",
                        Controller = "",
                        Action = "GoToDeliveries"
                    },
                    new OfferingDto
                    {
                        AccountNumber = "666",
                        AssetNumber = "3",
                        ClientNumber = "2",
                        OfferingNumber = "3",
                        PromotionalCode = "",
                        PhotoName = "",
                        PhotoSize = 1,
                        FullImagePath = "../BusinessImage/Service.jpg",
                        FullThumbPath = "../BusinessImage/Service.jpg",
                        OfferType = "Service",
                        OfferName = "Catering",
                        Description = "Make Reservations",
                        WarrantyInfo = "6 month",
                        Seed = "",
                        ProductorServiceStatus = "",
                        Message = "",
                        Controller = "",
                        Action = "GoToCatering"
                    }
            };

            // Offering numbers repeat across the two clients, so matching on ClientNumber is what
            // keeps one client's entries out of another's result. A null or unknown client gives
            // an empty list.
            var filteredList = valList.Where(p => p.ClientNumber == clientNumber).ToList();

            List<OfferingDto> offeringList = new List<OfferingDto>();

            foreach (var item in filteredList)
            {
                // Each match becomes a fresh DTO with nineteen properties copied, the widest copy
                // in this class. A property added to the table must also be copied here to reach
                // the caller.
                OfferingDto offering = new OfferingDto();

                offering.AssetNumber = item.AssetNumber;
                offering.ClientNumber = item.ClientNumber;
                offering.OfferingNumber = item.OfferingNumber;
                offering.AccountNumber = item.AccountNumber;
                offering.PromotionalCode = item.PromotionalCode;
                offering.PhotoName = item.PhotoName;
                offering.PhotoSize = item.PhotoSize;
                // PhotoData is not set in the table, so the copy passes on the DTO's default for
                // it.
                offering.PhotoData = item.PhotoData;
                offering.OfferType = item.OfferType;
                offering.OfferName = item.OfferName;
                offering.Description = item.Description;
                offering.FullImagePath = item.FullImagePath;
                offering.FullThumbPath = item.FullThumbPath;
                offering.WarrantyInfo = item.WarrantyInfo;
                offering.Seed = item.Seed;
                offering.ProductorServiceStatus = item.ProductorServiceStatus;
                offering.Message = item.Message;
                offering.Controller = item.Controller;
                offering.Action = item.Action;

                offeringList.Add(offering);
            }
            // The result follows table order. For "2" the list is Menu, Delivery and Catering,
            // with AssetNumber "1" to "3".
            return offeringList;

        }

        /// <summary>
        /// Returns a client's product entries from an eight-entry table that holds four entries per
        /// client. For "1" the result holds OfferingNumber "1" to "4"; for "2" it holds "5" to "8".
        /// AssetNumber restarts at "1" in each client group. No Controller or Action is set or
        /// copied, unlike in the services lookup.
        /// </summary>
        public static List<OfferingDto> GetOfferingProdsByClient(string clientNumber)
        {
            // Several entries share an image path; for example, entries "1" and "3" of client "1"
            // point at the same file, so the image is not a key. OfferType is "Product" for every
            // client "1" entry and differs per entry for client "2".
            var valList = new List<OfferingDto>()
            {
                    new OfferingDto
                    {
                        // Within each client group, PromotionalCode repeats AccountNumber in this
                        // table, while the services table leaves PromotionalCode empty.
                        AccountNumber = "55555",
                        AssetNumber = "1",
                        ClientNumber = "1",
                        OfferingNumber = "1",
                        PromotionalCode = "55555",
                        PhotoName = "",
                        PhotoSize = 1,
                        FullImagePath = "../BusinessImage/Figs/3.jpg",
                        FullThumbPath = "../BusinessImage/Figs/3.jpg",
                        OfferType = "Product",
                        OfferName = "Zen",
                        Description = "Black with a outline of silver.",
                        WarrantyInfo = "6 month",
                        Seed = "",
                        ProductorServiceStatus = "",
                        Message = ""
                    },

                    new OfferingDto
                    {
                        AccountNumber = "55555",
                        AssetNumber = "2",
                        ClientNumber = "1",
                        OfferingNumber = "2",
                        PromotionalCode = "55555",
                        PhotoName = "",
                        PhotoSize = 1,
                        FullImagePath = "../BusinessImage/Figs/4.jpg",
                        FullThumbPath = "../BusinessImage/Figs/4.jpg",
                        OfferType = "Product",
                        OfferName = "Sleek",
                        Description = "Black with a outline of silver.",
                        WarrantyInfo = "6 month",
                        Seed = "",
                        ProductorServiceStatus = "",
                        Message = ""
                    },
                    new OfferingDto
                    {
                        AccountNumber = "55555",
                        AssetNumber = "3",
                        ClientNumber = "1",
                        OfferingNumber = "3",
                        PromotionalCode = "55555",
                        PhotoName = "",
                        PhotoSize = 1,
                        FullImagePath = "../BusinessImage/Figs/3.jpg",
                        FullThumbPath = "../BusinessImage/Figs/3.jpg",
                        OfferType = "Product",
                        OfferName = "Generation",
                        Description = "Black with a outline of silver.",
                        WarrantyInfo = "6 month",
                        Seed = "",
                        ProductorServiceStatus = "",
                        Message = ""
                    },
                    new OfferingDto
                    {
                        AccountNumber = "55555",
                        AssetNumber = "4",
                        ClientNumber = "1",
                        OfferingNumber = "4",
                        PromotionalCode = "55555",
                        PhotoName = "",
                        PhotoSize = 1,
                        FullImagePath = "../BusinessImage/Figs/7.jpg",
                        FullThumbPath = "../BusinessImage/Figs/7.jpg",
                        OfferType = "Product",
                        OfferName = "Solar",
                        Description = "Black with a outline of silver.",
                        WarrantyInfo = "6 month",
                        Seed = "",
                        ProductorServiceStatus = "",
                        Message = ""
                    },
                    new OfferingDto
                    {
                        AccountNumber = "666",
                        AssetNumber = "1",
                        ClientNumber = "2",
                        OfferingNumber = "5",
                        PromotionalCode = "666",
                        PhotoName = "",
                        PhotoSize = 1,
                        FullImagePath = "../BusinessImage/Off/sea.jpg",
                        FullThumbPath = "../BusinessImage/Off/sea.jpg",
                        OfferType = "Egg",
                        OfferName = "Egg and Toast",
                        Description = "Eggs and toast",
                        WarrantyInfo = "6 month",
                        Seed = "",
                        ProductorServiceStatus = "",
                        Message = ""
                    },
                    new OfferingDto
                    {
                        AccountNumber = "666",
                        AssetNumber = "2",
                        ClientNumber = "2",
                        OfferingNumber = "6",
                        PromotionalCode = "666",
                        PhotoName = "",
                        PhotoSize = 1,
                        FullImagePath = "../BusinessImage/Off/fish.jpg",
                        FullThumbPath = "../BusinessImage/Off/fish.jpg",
                        OfferType = "Fish",
                        OfferName = "Fish",
                        Description = "Fish and rice",
                        WarrantyInfo = "6 month",
                        Seed = "",
                        ProductorServiceStatus = "",
                        Message = ""
                    },
                    new OfferingDto
                    {
                        AccountNumber = "666",
                        AssetNumber = "3",
                        ClientNumber = "2",
                        OfferingNumber = "7",
                        PromotionalCode = "666",
                        PhotoName = "",
                        PhotoSize = 1,
                        FullImagePath = "../BusinessImage/Off/sea.jpg",
                        FullThumbPath = "../BusinessImage/Off/sea.jpg",
                        OfferType = "Seafood",
                        OfferName = "Seafood",
                        Description = "Seafood mix",
                        WarrantyInfo = "6 month",
                        Seed = "",
                        ProductorServiceStatus = "",
                        Message = ""
                    },
                    new OfferingDto
                    {
                        AccountNumber = "666",
                        AssetNumber = "4",
                        ClientNumber = "2",
                        OfferingNumber = "8",
                        PromotionalCode = "666",
                        PhotoName = "",
                        PhotoSize = 1,
                        FullImagePath = "../BusinessImage/Off/fish.jpg",
                        FullThumbPath = "../BusinessImage/Off/fish.jpg",
                        OfferType = "Shrimp",
                        OfferName = "Shrimp",
                        Description = "Shrimp in all",
                        WarrantyInfo = "6 month",
                        Seed = "",
                        ProductorServiceStatus = "",
                        Message = ""
                    }
            };

            // Exact ClientNumber match, as in GetOfferings; null or unknown input gives an empty
            // result.
            var filteredList = valList.Where(p => p.ClientNumber == clientNumber).ToList();

            List<OfferingDto> offeringList = new List<OfferingDto>();

            foreach (var item in filteredList)
            {
                // Copies seventeen properties. Controller and Action are left at the DTO's
                // defaults because this table does not set them and this loop does not copy them.
                OfferingDto offering = new OfferingDto();

                offering.AssetNumber = item.AssetNumber;
                offering.ClientNumber = item.ClientNumber;
                offering.OfferingNumber = item.OfferingNumber;
                offering.AccountNumber = item.AccountNumber;
                offering.PromotionalCode = item.PromotionalCode;
                offering.PhotoName = item.PhotoName;
                offering.PhotoSize = item.PhotoSize;
                offering.PhotoData = item.PhotoData;
                offering.OfferType = item.OfferType;
                offering.OfferName = item.OfferName;
                offering.Description = item.Description;
                offering.FullImagePath = item.FullImagePath;
                offering.FullThumbPath = item.FullThumbPath;
                offering.WarrantyInfo = item.WarrantyInfo;
                offering.Seed = item.Seed;
                offering.ProductorServiceStatus = item.ProductorServiceStatus;
                offering.Message = item.Message;
                offeringList.Add(offering);
            }

            // Example: clientNumber "2" returns Egg and Toast, Fish, Seafood and Shrimp in that
            // order, with offering numbers "5" to "8" and asset numbers "1" to "4".
            return offeringList;

        }

        //Asset Based

        public static List<AssetDto> GetOfferingProducts()
        {

            // The parameterless GetOfferingProducts overload builds its four-entry asset table and
            // returns it with no filter and no copy, so the caller receives the seed objects
            // themselves. Because the list is rebuilt on every call, it is still a list that only
            // this caller holds. AssetNumber runs from "1" to "4" and is unique. Price is the only
            // numeric property and ranges from 55.00 to 121.00 in this table.
            var valList = new List<AssetDto>()
            {
                    new AssetDto
                    {
                        // AssetDto entries carry no ClientNumber. All four share the same
                        // AccountNumber, image path, ModelorBrand and Size, and they differ in
                        // name, price and color.
                        AccountNumber = "55555",
                        AssetNumber = "1",
                        FullImagePath = "../BusinessImage/Onlinestores.jpg",
                        OfferType = "Cell Phone",
                        OfferName = "Zen",
                        Price = 79.00,
                        Description = "Black with a outline of silver Blah blah blah and some more garbage and then blah blah blah again.",
                        ModelorBrand = "Lanlavex",
                        Size = "8.5",
                        Color = "Black",
                        Weight = "5oz",
                        WarrantyInfo = "6 month",
                    },
                    new AssetDto
                    {
                        AccountNumber = "55555",
                        AssetNumber = "2",
                        FullImagePath = "../BusinessImage/Onlinestores.jpg",
                        OfferType = "Cell Phone",
                        OfferName = "Slim",
                        Price =  55.00,
                        Description = "Razor Thin 8.8 inch screen Blah blah blah and some more garbage and then blah blah blah again.",
                        ModelorBrand = "Lanlavex",
                        Size = "8.5",
                        Color = "Grey",
                        Weight = "3oz",
                        WarrantyInfo = "6 month"
                    },
                    new AssetDto
                    {
                        AccountNumber = "55555",
                        AssetNumber = "3",
                        FullImagePath = "../BusinessImage/Onlinestores.jpg",
                        OfferType = "Cell Phone",
                        OfferName = "Sleek",
                        Price = 121.00,
                        Description = "Sleek design with older model format Blah blah blah and some more garbage and then blah blah blah again.",
                        ModelorBrand = "Lanlavex",
                        Size = "8.5",
                        Color = "Silver",
                        Weight = "4oz",
                        WarrantyInfo = "6 month"
                    },
                    new AssetDto
                    {
                        AccountNumber = "55555",
                        AssetNumber = "4",
                        FullImagePath = "../BusinessImage/Onlinestores.jpg",
                        OfferType = "Cell Phone",
                        OfferName = "Creeper",
                        Price = 69.99,
                        Description = "Generation x but still full featured Blah blah blah and some more garbage and then blah blah blah again.",
                        ModelorBrand = "Lanlavex",
                        Size = "8.5",
                        Color = "Clear",
                        Weight = "4oz",
                        WarrantyInfo = "6 month"
                    }
        };
            // The list is local to this call, so changes a caller makes to it or its entries
            // affect nothing else.
            return valList;

        }

        /// <summary>
        /// Looks up one asset by the AssetNumber of the given AssetDto; no other property of the
        /// argument is read. The argument must not be null: the predicate reads asset.AssetNumber
        /// for each entry and would throw NullReferenceException. Asset numbers are unique here, so
        /// the result holds zero or one entry. For AssetNumber "2" it returns the "Slim Touch"
        /// entry priced at 55.00.
        /// </summary>
        public static List<AssetDto> GetOfferingProducts(AssetDto asset)
        {
            // This table is separate from the one in the parameterless overload and differs from
            // it in some OfferName and Weight values, so the same AssetNumber can show different
            // data in the two calls. For example, "2" is "Slim" at "3oz" there and "Slim Touch" at
            // "11oz" here. Edits to one table are not reflected in the other.
            var valList = new List<AssetDto>()
            {
                    new AssetDto
                    {
                        AccountNumber = "55555",
                        AssetNumber = "1",
                        FullImagePath = "../BusinessImage/Onlinestores.jpg",
                        OfferType = "Cell Phone",
                        OfferName = "Zen One",
                        Price = 79.00,
                        Description = "Black with a outline of silver Blah blah blah and some more garbage and then blah blah blah again.",
                        ModelorBrand = "Lanlavex",
                        Size = "8.5",
                        Color = "Black",
                        Weight = "5oz",
                        WarrantyInfo = "6 month",
                    },
                    new AssetDto
                    {
                        AccountNumber = "55555",
                        AssetNumber = "2",
                        FullImagePath = "../BusinessImage/Onlinestores.jpg",
                        OfferType = "Cell Phone",
                        OfferName = "Slim Touch",
                        Price =  55.00,
                        Description = "Razor Thin 8.8 inch screen Blah blah blah and some more garbage and then blah blah blah again.",
                        ModelorBrand = "Lanlavex",
                        Size = "8.5",
                        Color = "Grey",
                        Weight = "11oz",
                        WarrantyInfo = "6 month"
                    },
                    new AssetDto
                    {
                        AccountNumber = "55555",
                        AssetNumber = "3",
                        FullImagePath = "../BusinessImage/Onlinestores.jpg",
                        OfferType = "Cell Phone",
                        OfferName = "Sleek Profile",
                        Price = 121.00,
                        Description = "Sleek design with older model format Blah blah blah and some more garbage and then blah blah blah again.",
                        ModelorBrand = "Lanlavex",
                        Size = "8.5",
                        Color = "Silver",
                        Weight = "8oz",
                        WarrantyInfo = "6 month"
                    },
                    new AssetDto
                    {
                        AccountNumber = "55555",
                        AssetNumber = "4",
                        FullImagePath = "../BusinessImage/Onlinestores.jpg",
                        OfferType = "Cell Phone",
                        OfferName = "Creeper",
                        Price = 69.99,
                        Description = "Generation x but still full featured Blah blah blah and some more garbage and then blah blah blah again.",
                        ModelorBrand = "Lanlavex",
                        Size = "8.5",
                        Color = "Clear",
                        Weight = "9oz",
                        WarrantyInfo = "6 month"
                    }
        };


            // Exact string comparison on AssetNumber; an argument whose AssetNumber is null or
            // unknown yields an empty list.
            var filteredList = valList.Where(p => p.AssetNumber == asset.AssetNumber).ToList();
            // The result holds new AssetDto instances, separate from the seed entries.
            List <AssetDto> offeringList = new List<AssetDto>();

            foreach (var item in filteredList)
            {
                // Copies fourteen properties. PhotoDate and FullThumbPath are not set in the
                // table, so they carry AssetDto's defaults.
                AssetDto offering = new AssetDto();
                    offering.AssetNumber = item.AssetNumber;
                    offering.AccountNumber = item.AccountNumber;
                    offering.OfferType = item.OfferType;
                    offering.OfferName = item.OfferName;
                    offering.Description = item.Description;
                    offering.Price = item.Price;
                    offering.FullImagePath = item.FullImagePath;
                    offering.FullThumbPath = item.FullThumbPath;
                    offering.PhotoDate = item.PhotoDate;
                    offering.ModelorBrand = item.ModelorBrand;
                    offering.Size = item.Size;
                    offering.Color = item.Color;
                    offering.Weight = item.Weight;
                    offering.WarrantyInfo = item.WarrantyInfo;


                offeringList.Add(offering);
            }

            // Example: AssetNumber "4" returns one entry, "Creeper" at 69.99 with Weight "9oz";
            // AssetNumber "5" returns an empty list.
            return offeringList;
        }


        /// <summary>
        /// Returns the full eight-entry offering table across both clients, with no filter and no
        /// copy. GetOfferingProdsByClient has a table with the same keys but different
        /// descriptions, and it gives client "1" entries OfferType "Product" where this table has
        /// "Cell Phone", so the two methods do not return identical data for a client.
        /// </summary>
        public static List<OfferingDto> GetOfferingProds()
        {

            // All client "1" entries share one PromotionalCode literal, while client "2" entries
            // reuse their AccountNumber as the code. AssetNumber restarts per client, so each of
            // "1" to "4" appears twice across the table.
            var valList = new List<OfferingDto>()
            {
                    new OfferingDto
                    {
                        // OfferingNumber runs from "1" to "8" across the whole table and is the
                        // only key here that is unique on its own.
                        AccountNumber = "55555",
                        AssetNumber = "1",
                        ClientNumber = "1",
                        OfferingNumber = "1",
                        PromotionalCode = "Meek5",
                        PhotoName = "",
                        PhotoSize = 1,
                        FullImagePath = "../BusinessImage/Figs/3.jpg",
                        FullThumbPath = "../BusinessImage/Figs/3.jpg",
                        OfferType = "Cell Phone",
                        OfferName = "Zen",
                        Description = "Lightweight and ideal for those who love all the speed available at an affordable price.",
                        WarrantyInfo = "6 month",
                        Seed = "",
                        ProductorServiceStatus = "",
                        Message = ""
                    },
                    new OfferingDto
                    {
                        AccountNumber = "55555",
                        AssetNumber = "2",
                        ClientNumber = "1",
                        OfferingNumber = "2",
                        PromotionalCode = "Meek5",
                        PhotoName = "",
                        PhotoSize = 1,
                        FullImagePath = "../BusinessImage/Figs/4.jpg",
                        FullThumbPath = "../BusinessImage/Figs/4.jpg",
                        OfferType = "Cell Phone",
                        OfferName = "Sleek",
                        Description = "Blood glucose meter that is sleek enough for carrying in your pocket.",
                        WarrantyInfo = "6 month",
                        Seed = "",
                        ProductorServiceStatus = "",
                        Message = ""
                    },
                    new OfferingDto
                    {
                        AccountNumber = "55555",
                        AssetNumber = "3",
                        ClientNumber = "1",
                        OfferingNumber = "3",
                        PromotionalCode = "Meek5",
                        PhotoName = "",
                        PhotoSize = 1,
                        FullImagePath = "../BusinessImage/Figs/3.jpg",
                        FullThumbPath = "../BusinessImage/Figs/3.jpg",
                        OfferType = "Cell Phone",
                        OfferName = "Generation",
                        Description = "First generation handset for those who want the simple calls and app features.",
                        WarrantyInfo = "6 month",
                        Seed = "",
                        ProductorServiceStatus = "",
                        Message = ""
                    },
                    new OfferingDto
                    {
                        AccountNumber = "55555",
                        AssetNumber = "4",
                        ClientNumber = "1",
                        OfferingNumber = "4",
                        PromotionalCode = "Meek5",
                        PhotoName = "",
                        PhotoSize = 1,
                        FullImagePath = "../BusinessImage/Figs/7.jpg",
                        FullThumbPath = "../BusinessImage/Figs/7.jpg",
                        OfferType = "Cell Phone",
                        OfferName = "Solar",
                        Description = "Black with a outline of silver with a self charging solar strip.",
                        WarrantyInfo = "6 month",
                        Seed = "",
                        ProductorServiceStatus = "",
                        Message = ""
                    },
                    new OfferingDto
                    {
                        AccountNumber = "666",
                        AssetNumber = "1",
                        ClientNumber = "2",
                        OfferingNumber = "5",
                        PromotionalCode = "666",
                        PhotoName = "",
                        PhotoSize = 1,
                        FullImagePath = "../BusinessImage/Off/sea.jpg",
                        FullThumbPath = "../BusinessImage/Off/sea.jpg",
                        OfferType = "Egg",
                        OfferName = "Egg and Toast",
                        Description = "Scrambled eggs and toast",
                        WarrantyInfo = "6 month",
                        Seed = "",
                        ProductorServiceStatus = "",
                        Message = ""
                    },
                    new OfferingDto
                    {
                        AccountNumber = "666",
                        AssetNumber = "2",
                        ClientNumber = "2",
                        OfferingNumber = "6",
                        PromotionalCode = "666",
                        PhotoName = "",
                        PhotoSize = 1,
                        FullImagePath = "../BusinessImage/Off/fish.jpg",
                        FullThumbPath = "../BusinessImage/Off/fish.jpg",
                        OfferType = "Fish",
                        OfferName = "Fish",
                        Description = "Fish over a bed of rice",
                        WarrantyInfo = "6 month",
                        Seed = "",
                        ProductorServiceStatus = "",
                        Message = ""
                    },
                    new OfferingDto
                    {
                        AccountNumber = "666",
                        AssetNumber = "3",
                        ClientNumber = "2",
                        OfferingNumber = "7",
                        PromotionalCode = "666",
                        PhotoName = "",
                        PhotoSize = 1,
                        FullImagePath = "../BusinessImage/Off/sea.jpg",
                        FullThumbPath = "../BusinessImage/Off/sea.jpg",
                        OfferType = "Seafood",
                        OfferName = "Seafood",
                        Description = "Seafood mix",
                        WarrantyInfo = "6 month",
                        Seed = "",
                        ProductorServiceStatus = "",
                        Message = ""
                    },
                    new OfferingDto
                    {
                        AccountNumber = "666",
                        AssetNumber = "4",
                        ClientNumber = "2",
                        OfferingNumber = "8",
                        PromotionalCode = "666",
                        PhotoName = "",
                        PhotoSize = 1,
                        FullImagePath = "../BusinessImage/Off/fish.jpg",
                        FullThumbPath = "../BusinessImage/Off/fish.jpg",
                        OfferType = "Shrimp",
                        OfferName = "Shrimp",
                        Description = "Shrimp go in all",
                        WarrantyInfo = "6 month",
                        Seed = "",
                        ProductorServiceStatus = "",
                        Message = ""
                    }
        };

            // Each call yields a fresh list of all eight entries in table order.
            return valList;

        }

        /// <summary>
        /// Filters its own eight-entry table on the AssetNumber of the given OfferingDto;
        /// ClientNumber and the argument's other properties are not read. Asset numbers repeat per
        /// client, so each of "1" to "4" yields two entries. For example, "1" returns Zen for
        /// client "1" and then Egg and Toast for client "2". The argument must not be null, since
        /// asset.AssetNumber is read inside the predicate.
        /// </summary>
        public static List<OfferingDto> GetOfferingProds(OfferingDto asset)
        {
            // Client "1" entries here point at product images in a different folder from those in
            // GetOfferingProds(), while client "2" entries match that method's table. The two
            // tables are kept separately.
            var valList = new List<OfferingDto>()
            {
                    new OfferingDto
                    {
                        // Each client "1" entry has its own image file, and the full and thumbnail
                        // paths name the same file.
                        AccountNumber = "55555",
                        AssetNumber = "1",
                        ClientNumber = "1",
                        OfferingNumber = "1",
                        PromotionalCode = "Meek5",
                        PhotoName = "",
                        PhotoSize = 1,
                        FullImagePath = "../ProductPics/prod1.jpg",
                        FullThumbPath = "../ProductPics/prod1.jpg",
                        OfferType = "Product",
                        OfferName = "Zen",
                        Description = "Black with a outline of silver Blah blah blah and some more garbage and then blah blah blah again.",
                        WarrantyInfo = "6 month",
                        Seed = "",
                        ProductorServiceStatus = "",
                        Message = ""
                    },
                    new OfferingDto
                    {
                        AccountNumber = "55555",
                        AssetNumber = "2",
                        ClientNumber = "1",
                        OfferingNumber = "2",
                        PromotionalCode = "Meek5",
                        PhotoName = "",
                        PhotoSize = 1,
                        FullImagePath = "../ProductPics/prod2.jpg",
                        FullThumbPath = "../ProductPics/prod2.jpg",
                        OfferType = "Product",
                        OfferName = "Sleek",
                        Description = "Black with a outline of silver Blah blah blah and some more garbage and then blah blah blah again.",
                        WarrantyInfo = "6 month",
                        Seed = "",
                        ProductorServiceStatus = "",
                        Message = ""
                    },
                    new OfferingDto
                    {
                        AccountNumber = "55555",
                        AssetNumber = "3",
                        ClientNumber = "1",
                        OfferingNumber = "3",
                        PromotionalCode = "Meek5",
                        PhotoName = "",
                        PhotoSize = 1,
                        FullImagePath = "../ProductPics/prod3.jpg",
                        FullThumbPath = "../ProductPics/prod3.jpg",
                        OfferType = "Product",
                        OfferName = "Generation",
                        Description = "Black with a outline of silver Blah blah blah and some more garbage and then blah blah blah again.",
                        WarrantyInfo = "6 month",
                        Seed = "",
                        ProductorServiceStatus = "",
                        Message = ""
                    },
                    new OfferingDto
                    {
                        AccountNumber = "55555",
                        AssetNumber = "4",
                        ClientNumber = "1",
                        OfferingNumber = "4",
                        PromotionalCode = "Meek5",
                        PhotoName = "",
                        PhotoSize = 1,
                        FullImagePath = "../ProductPics/prod4.png",
                        FullThumbPath = "../ProductPics/prod4.png",
                        OfferType = "Product",
                        OfferName = "Solar",
                        Description = "Black with a outline of silver Blah blah blah and some more garbage and then blah blah blah again.",
                        WarrantyInfo = "6 month",
                        Seed = "",
                        ProductorServiceStatus = "",
                        Message = ""
                    },
                    new OfferingDto
                    {
                        AccountNumber = "666",
                        AssetNumber = "1",
                        ClientNumber = "2",
                        OfferingNumber = "5",
                        PromotionalCode = "666",
                        PhotoName = "",
                        PhotoSize = 1,
                        FullImagePath = "../BusinessImage/Off/sea.jpg",
                        FullThumbPath = "../BusinessImage/Off/sea.jpg",
                        OfferType = "Egg",
                        OfferName = "Egg and Toast",
                        Description = "Scrambled eggs and toast",
                        WarrantyInfo = "6 month",
                        Seed = "",
                        ProductorServiceStatus = "",
                        Message = ""
                    },
                    new OfferingDto
                    {
                        AccountNumber = "666",
                        AssetNumber = "2",
                        ClientNumber = "2",
                        OfferingNumber = "6",
                        PromotionalCode = "666",
                        PhotoName = "",
                        PhotoSize = 1,
                        FullImagePath = "../BusinessImage/Off/fish.jpg",
                        FullThumbPath = "../BusinessImage/Off/fish.jpg",
                        OfferType = "Fish",
                        OfferName = "Fish",
                        Description = "Fish over a bed of rice",
                        WarrantyInfo = "6 month",
                        Seed = "",
                        ProductorServiceStatus = "",
                        Message = ""
                    },
                    new OfferingDto
                    {
                        AccountNumber = "666",
                        AssetNumber = "3",
                        ClientNumber = "2",
                        OfferingNumber = "7",
                        PromotionalCode = "666",
                        PhotoName = "",
                        PhotoSize = 1,
                        FullImagePath = "../BusinessImage/Off/sea.jpg",
                        FullThumbPath = "../BusinessImage/Off/sea.jpg",
                        OfferType = "Seafood",
                        OfferName = "Seafood",
                        Description = "Seafood mix",
                        WarrantyInfo = "6 month",
                        Seed = "",
                        ProductorServiceStatus = "",
                        Message = ""
                    },
                    new OfferingDto
                    {
                        AccountNumber = "666",
                        AssetNumber = "4",
                        ClientNumber = "2",
                        OfferingNumber = "8",
                        PromotionalCode = "666",
                        PhotoName = "",
                        PhotoSize = 1,
                        FullImagePath = "../BusinessImage/Off/fish.jpg",
                        FullThumbPath = "../BusinessImage/Off/fish.jpg",
                        OfferType = "Shrimp",
                        OfferName = "Shrimp",
                        Description = "Shrimp go in all",
                        WarrantyInfo = "6 month",
                        Seed = "",
                        ProductorServiceStatus = "",
                        Message = ""
                    }
        };

            // The result may span both clients; narrowing it to one client means checking
            // ClientNumber on the returned entries.
            var filteredList = valList.Where(p => p.AssetNumber == asset.AssetNumber).ToList();

            // The result holds fresh copies, separate from the seed entries.
            List<OfferingDto> offeringList = new List<OfferingDto>();

            foreach (var item in filteredList)
            {
                // Copies the same seventeen properties as GetOfferingProdsByClient; Controller and
                // Action are not carried.
                OfferingDto offering = new OfferingDto();

                offering.AssetNumber = item.AssetNumber;
                offering.ClientNumber = item.ClientNumber;
                offering.OfferingNumber = item.OfferingNumber;
                offering.AccountNumber = item.AccountNumber;
                offering.PromotionalCode = item.PromotionalCode;
                offering.PhotoName = item.PhotoName;
                offering.PhotoSize = item.PhotoSize;
                // PhotoData is not set in this table, so the DTO's default passes through.
                offering.PhotoData = item.PhotoData;
                offering.OfferType = item.OfferType;
                offering.OfferName = item.OfferName;
                offering.Description = item.Description;
                offering.FullImagePath = item.FullImagePath;
                offering.FullThumbPath = item.FullThumbPath;
                offering.WarrantyInfo = item.WarrantyInfo;
                offering.Seed = item.Seed;
                offering.ProductorServiceStatus = item.ProductorServiceStatus;
                offering.Message = item.Message;

                offeringList.Add(offering);
            }

            // Returns an empty list for any AssetNumber outside "1" to "4", including null.
            return offeringList;
        }

    }
}
