/*
 * Both static lookups ignore their arguments and return null, so callers must check for null
 * before using the result.
 */
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using JaldeBex.DTO;

namespace JaldeBex.Persistence
{
    public class CheckRepository
    {
        public static AssetDto CheckProductCount(AssetDto newProductAdd, int myCount){

            return null;
        }

        /// <summary>
        /// Returns null for every account number, not an empty list.
        /// </summary>
        public static List<AssetDto> CheckMyProducts(string accountNumber)
        {

            return null;
        }
    }
}
