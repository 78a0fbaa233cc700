/*
 * Defines an empty RestaurantsDto and MenuDto, a menu dish record with photo data, price and image
 * paths. Neither type has validation attributes.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace JaldeBex.DTO
{
    public class RestaurantsDto
    {
        
    }

    public class MenuDto
    {
        
        public Int32 MenuID { get; set; }
        public string AccountNumber { get; set; }
        public string AssetNumber { get; set; }
        
        public string PhotoName { get; set; }
        
        public Int32 PhotoSize { get; set; }
        
        public byte[] PhotoData { get; set; }
        public string Dish { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Price is a double and Size is free text, both without bounds, so any number, negatives
        /// included, passes.
        /// </summary>
        public double Price { get; set; }
        public string Size { get; set; }

        public string FullImagePath { get; set; }
        
        public string FullThumbPath { get; set; }
    }
}
