/*
 * Declares a base class for seller API clients with shared price and attribute types, plus an
 * extension method that joins sequences into text. Subclasses override SearchParts and
 * UpdateParts, whose base versions report no result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace StockMng
{
    public static class Support
    {
        /// <summary>
        /// Joins items with the delimiter by writing each item only when the next one arrives. Null
        /// or empty input gives an empty string. Example: a, b, c with ", " gives "a, b, c". With a
        /// null in the middle, the null item is dropped together with its delimiter, so a, null, c
        /// gives "a, c".
        /// </summary>
        public static string ToDelimitedString<TSource>(this IEnumerable<TSource> list, string delimiter)
        {
            if (list == null || !list.Any()) return String.Empty;

            var builder = new StringBuilder();

            TSource item;
            item = default(TSource);
            bool isFirst = true;

            foreach (var element in list)
            {
                if (!isFirst && item != null)
                    builder.AppendFormat("{0}{1}", item, delimiter);
                item = element;
                isFirst = false;
            }

            return builder.Append(item).ToString();
        }
    }

    public class SellerAPI
    {
        public enum Seller { Farnell, DigiKey, Mouser, FutureElectronic }  
        public enum searchTerm { any, id, manufacturerPartNumber }

        public class Price
        {
            public int to { get; set; }
            public int from { get; set; }
            public double cost { get; set; }
        }

        public class Attribute
        {
            public string attributeLabel { get; set; }
            public string attributeValue { get; set; }
            public string attributeUnit { get; set; }
        }

        // variable parameters
        public Seller seller { get; set; }
        public string sku { get; set; }
        public List<Price> prices { get; set; }
        public int stock { get; set; }
        public string countryOfOrigin { get; set; }
        public string manufacturerPartNumber { get; set; }
        public string manufacturer { get; set; }
        public string description { get; set; }
        public string rohsStatusCode { get; set; }
        public List<Attribute> attributes { get; set; }

        public virtual bool SearchParts(searchTerm id, string query)
        {
            return false;
        }

        public virtual bool UpdateParts(string sku)
        {
            return false;
        }

        public virtual List<Price> GetPriceList()
        {
            // Returns the prices property as set, which stays null until something assigns it.
            return prices;
        }
    }
}
