/*
 * Serves asset data in two ways: some methods forward to AssetRepository, while the rest build
 * fixed in-memory lists of four phones and return them whole or filtered. The filtered methods
 * rebuild their seed list on every call and keep entries whose key string exactly equals the
 * argument. Each match is then copied into a fresh DTO before it is returned. No state is kept
 * between calls, so changing a returned object never affects later results.
 */
using JaldeBex.DTO;
using JaldeBex.Persistence;
using System.Collections.Generic;
using System.Linq;

namespace JaldeBex.Domain.Managers
{
    public class AssetManager
    {
        /// <summary>
        /// Forwards the new asset to AssetRepository for storage; nothing is checked or changed
        /// here.
        /// </summary>
        public static void AddAsset(AssetDto newAsset)
        {
            AssetRepository.AddAsset(newAsset);
        }

        /// <summary>
        /// This method and CheckMyProducts both take an account number and return whatever list
        /// AssetRepository builds for it.
        /// </summary>
        public static List<AssetDto> GetAllAssets(string accountNumber)
        {
            return AssetRepository.GetAllAssets(accountNumber);
        }

        public static List<AssetDto> CheckMyProducts(string accountNumber)
        {
            return AssetRepository.CheckMyProducts(accountNumber);
        }

        /// <summary>
        /// Passes the whole DTO, not a single key, to the repository and returns its result as is.
        /// </summary>
        public static AssetDto GetAssetDetail(AssetDto detail)
        {
            return AssetRepository.GetAssetDetail(detail);
        }

        /// <summary>
        /// Returns all four seed phones without filtering. Names, descriptions and weights differ
        /// from the lists in the methods below: "Slim" is 3oz here but "Slim Touch" is 11oz there,
        /// and "Creeper" is 4oz here against 9oz there.
        /// </summary>
        public static List<AssetDto> GetManualProducts()
        {
            return new List<AssetDto>
            {
                new AssetDto {AccountNumber = "4",AssetNumber = "1",FullImagePath = "../BusinessImage/Figs/phone1.png",OfferType = "Cell Phone",OfferName = "Zen",Price = 79,Description = "black",ModelorBrand = "Lanlavex",Size = "8.5",Color = "Black",Weight="5oz",WarrantyInfo = "6 month"},
                new AssetDto {AccountNumber = "5",AssetNumber = "2", FullImagePath = "../BusinessImage/Figs/phone2.jpg",OfferType = "Cell Phone",OfferName = "Slim",Price = 55,Description = "Razor",ModelorBrand = "Lanlavex",Size = "8.5",Color = "Grey",Weight="3oz",WarrantyInfo = "6 month"},
                new AssetDto {AccountNumber = "6",AssetNumber = "3",FullImagePath = "../BusinessImage/Figs/phone3.jpg",OfferType = "Cell Phone",OfferName = "Sleek",Price = 121,Description = "Sleek",ModelorBrand = "Lanlavex",Size = "8.5",Color = "Silver",Weight="4oz",WarrantyInfo = "6 month"},
                new AssetDto {AccountNumber = "11",AssetNumber = "11",FullImagePath = "../BusinessImage/Figs/phone4.jpg",OfferType = "Cell Phone",OfferName = "Creeper",Price = 69.99,Description = "Generation",ModelorBrand = "Lanlavex",Size = "8.5",Color = "Clear",Weight="4oz",WarrantyInfo = "6 month"}
            };
        }

        /// <summary>
        /// Looks up seed phones by asset number. A new list is built on each call, so the result
        /// never includes anything stored through AddAsset.
        /// </summary>
        public static List<AssetDto> GetManualProducts(AssetDto asset)
        {
            var myProds = new List<AssetDto>
            {
                new AssetDto {AccountNumber = "4",AssetNumber = "1",FullImagePath = "../BusinessImage/Figs/phone1.png",OfferType = "Cell Phone",OfferName = "Zen One",Price = 79, Description = "black touchscreen",ModelorBrand = "Lanlavex",Size = "8.5",Color = "Black",Weight="5oz",WarrantyInfo = "6 month"},
                new AssetDto {AccountNumber = "5",AssetNumber = "2",FullImagePath = "../BusinessImage/Figs/phone2.jpg",OfferType = "Cell Phone",OfferName = "Slim Touch",Price = 55,Description = "Razor Thin",ModelorBrand = "Lanlavex",Size = "8.5",Color = "Grey",Weight="11oz",WarrantyInfo = "6 month"},
                new AssetDto {AccountNumber = "6",AssetNumber = "3",FullImagePath = "../BusinessImage/Figs/phone3.jpg",OfferType = "Cell Phone",OfferName = "Sleek Profile",Price = 121,Description = "Sleek Base",ModelorBrand = "Lanlavex",Size = "8.5",Color = "Silver",Weight="8oz",WarrantyInfo = "6 month"},
                new AssetDto {AccountNumber = "11",AssetNumber = "11",FullImagePath = "../BusinessImage/Figs/phone4.jpg",OfferType = "Cell Phone",OfferName = "Creeper",Price = 69.99,Description = "Generation One",ModelorBrand = "Lanlavex",Size = "8.5",Color = "Clear",Weight="9oz",WarrantyInfo = "6 month"}
            };
            // Exact, case-sensitive match on AssetNumber: "1" returns only Zen One, not Creeper,
            // whose number is "11", and "4" returns an empty list. A null asset throws
            // NullReferenceException here, because ToList runs the lambda, which dereferences it
            // for each seed entry.
            var results = myProds.Where(p => p.AssetNumber == asset.AssetNumber).ToList();

            var prods = new List<AssetDto>();
            foreach (var prod in results)
            {
                // Copies fields one by one into a new DTO, so any AssetDto property not named here
                // stays at its default. FullThumbPath and PhotoDate are never set in the seed
                // data, so they also come back as defaults.
                var product = new AssetDto
                {
                    AssetNumber = prod.AssetNumber,
                    AccountNumber = prod.AccountNumber,
                    OfferType = prod.OfferType,
                    OfferName = prod.OfferName,
                    Description = prod.Description,
                    Price = prod.Price,
                    FullImagePath = prod.FullImagePath,
                    FullThumbPath = prod.FullThumbPath,
                    PhotoDate = prod.PhotoDate,
                    ModelorBrand = prod.ModelorBrand,
                    Size = prod.Size,
                    Color = prod.Color,
                    Weight = prod.Weight,
                    WarrantyInfo = prod.WarrantyInfo
                };
                prods.Add(product);
            }
            return prods;
        }

        /// <summary>
        /// Uses the same seed list and the same AssetNumber filter as GetManualProducts(AssetDto),
        /// so both return equal data for the same argument. Changing one list does not change the
        /// other.
        /// </summary>
        public static List<AssetDto> GetVendorProduct(AssetDto asset)
        {
            var myProds = new List<AssetDto>
            {
                new AssetDto {AccountNumber = "4",AssetNumber = "1",FullImagePath = "../BusinessImage/Figs/phone1.png",OfferType = "Cell Phone",OfferName = "Zen One",Price = 79, Description = "black touchscreen",ModelorBrand = "Lanlavex",Size = "8.5",Color = "Black",Weight="5oz",WarrantyInfo = "6 month"},
                new AssetDto {AccountNumber = "5",AssetNumber = "2",FullImagePath = "../BusinessImage/Figs/phone2.jpg",OfferType = "Cell Phone",OfferName = "Slim Touch",Price = 55,Description = "Razor Thin",ModelorBrand = "Lanlavex",Size = "8.5",Color = "Grey",Weight="11oz",WarrantyInfo = "6 month"},
                new AssetDto {AccountNumber = "6",AssetNumber = "3",FullImagePath = "../BusinessImage/Figs/phone3.jpg",OfferType = "Cell Phone",OfferName = "Sleek Profile",Price = 121,Description = "Sleek Base",ModelorBrand = "Lanlavex",Size = "8.5",Color = "Silver",Weight="8oz",WarrantyInfo = "6 month"},
                new AssetDto {AccountNumber = "11",AssetNumber = "11",FullImagePath = "../BusinessImage/Figs/phone4.jpg",OfferType = "Cell Phone",OfferName = "Creeper",Price = 69.99,Description = "Generation One",ModelorBrand = "Lanlavex",Size = "8.5",Color = "Clear",Weight="9oz",WarrantyInfo = "6 month"}
            };
            var results = myProds.Where(p => p.AssetNumber == asset.AssetNumber).ToList();

            var prods = new List<AssetDto>();
            foreach (var prod in results)
            {
                var product = new AssetDto
                {
                    AssetNumber = prod.AssetNumber,
                    AccountNumber = prod.AccountNumber,
                    OfferType = prod.OfferType,
                    OfferName = prod.OfferName,
                    Description = prod.Description,
                    Price = prod.Price,
                    FullImagePath = prod.FullImagePath,
                    FullThumbPath = prod.FullThumbPath,
                    PhotoDate = prod.PhotoDate,
                    ModelorBrand = prod.ModelorBrand,
                    Size = prod.Size,
                    Color = prod.Color,
                    Weight = prod.Weight,
                    WarrantyInfo = prod.WarrantyInfo
                };
                prods.Add(product);
            }
            return prods;
        }

        /// <summary>
        /// Treats the string argument as an ItemNumber and returns matching order lines from a
        /// fixed list. In that list every line has CartNumber "1" and Quantity 1.
        /// </summary>
        public static List<OrderItemDto> GetMyAssets(string myProd)
        {
            var myProds = new List<OrderItemDto>
            {
                new OrderItemDto{OrderItemID = "1",CartNumber = "1",ItemNumber = "1",OrderItem = "Zen One",PricePerItem = 79.0,Quantity = 1,ItemImage = "../BusinessImage/Figs/phone1.png"},
                new OrderItemDto{OrderItemID = "2",CartNumber = "1",ItemNumber = "2",OrderItem = "Slim Touch",PricePerItem = 55.00,Quantity = 1,ItemImage = "../BusinessImage/Figs/phone2.jpg"},
                new OrderItemDto{OrderItemID = "3",CartNumber = "1",ItemNumber = "3",OrderItem = "Sleek Profile",PricePerItem = 121.00,Quantity = 1,ItemImage = "../BusinessImage/Figs/phone3.jpg"},
                new OrderItemDto{OrderItemID = "4",CartNumber = "1",ItemNumber = "11",OrderItem = "Creeper",PricePerItem = 69.99,Quantity = 1,ItemImage = "../BusinessImage/Figs/phone4.jpg"}
            };
            // Example: "11" matches the Creeper line, with OrderItemID "4" and a price of 69.99.
            // An unknown or null number yields an empty list, because string == handles null
            // without throwing.
            var results = myProds.Where(p => p.ItemNumber == myProd).ToList();

            var prods = new List<OrderItemDto>();
            foreach (var prod in results)
            {
                // Copies the seven fields the seed sets into a fresh OrderItemDto, so the returned
                // objects are separate from the seed entries.
                var product = new OrderItemDto
                {
                    OrderItemID = prod.OrderItemID,
                    CartNumber = prod.CartNumber,
                    ItemNumber = prod.ItemNumber,
                    OrderItem = prod.OrderItem,
                    PricePerItem = prod.PricePerItem,
                    Quantity = prod.Quantity,
                    ItemImage = prod.ItemImage
                };
                prods.Add(product);
            }
            return prods;
        }
    }
}
