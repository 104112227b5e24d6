/*
 * Queries a distributor's product catalog web API and deserializes the JSON reply into nested
 * classes for display. SearchParts builds a GET query string from a search-term prefix, the
 * escaped query text and fixed result settings. It downloads that URL through ReadFromDistributor
 * and stores the parsed reply in returnParts, which callers read after a true result. Product
 * carries display attributes, so its properties can be shown in bound grids with set headings and
 * some columns hidden.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

namespace StockMng
{
    class FarnellAPI : SellerAPI
    {
        /// <summary>
        /// The base endpoint comes from the FarnellURL app setting when present, otherwise from the
        /// built-in default.
        /// </summary>
        private static readonly string baseRequestURL = System.Configuration.ConfigurationManager.AppSettings["FarnellURL"] ?? "https://api.element14.com/catalog/products";
        private const string storeInfo = @"cz.farnell.com";
        /// <summary>
        /// Prefixes are indexed in the same order as the searchTerm values any, id and
        /// manufacturerPartNumber.
        /// </summary>
        string[] term = new string[] {@"any:" ,@"id:", @"manuPartNum:"};

        /* API user info */
        private static class Userinfo
        {
            /// <summary>
            /// Sent with every request as query parameters. paramAdd does not escape them, so the
            /// values must already be URL-safe.
            /// </summary>
            public const string apiKey = @"YOUR_API_KEY";
            public const string omitXmlSchema = "false";
            public const string responseDataFormat = "JSON";
        }

        /* search filter */
        private class ResultsSettings
        {
            /// <summary>
            /// Every setting is kept as a string because it is appended straight into the query
            /// string.
            /// </summary>
            public string offset { get; set; }
            public string numberOfResults { get; set; }
            public string filters { get; set; }
            public string responseGroup { get; set; }
        }

        private ResultsSettings resultsSettings = new ResultsSettings();

        /// <summary>
        /// Defaults ask for results from offset 0, 10 results, the two filter names joined by an
        /// already-escaped comma, and the large response group.
        /// </summary>
        public FarnellAPI()
        {
            resultsSettings.offset = "0";
            resultsSettings.numberOfResults = "10";
            resultsSettings.filters = "rohsCompliant%2CinStock";
            resultsSettings.responseGroup = "large";
        }

        /// <summary>
        /// Appends only the raw pair with a leading ampersand, so the first parameter must be added
        /// by the caller with a question mark, as SearchParts does for term.
        /// </summary>
        private string paramAdd(string param, string value)
        {
            return "&" + param + "=" + value;
        }

        /// <summary>
        /// Returns true only when the reply parses and has at least one of the two result sections,
        /// even if that section lists no products. A failed download returns false and leaves
        /// returnParts as any earlier search left it. A malformed reply throws from Deserialize.
        /// </summary>
        public override bool SearchParts(searchTerm id, string query)
        {
            bool bResult = false;

            StringBuilder urlBuilder = new StringBuilder();

            urlBuilder.Append(baseRequestURL);
            urlBuilder.Append("?term=");

            // Any other value adds no prefix, so the query text is sent alone.
            switch (id)
            {
                case searchTerm.any:
                    urlBuilder.Append(term[0]);
                    break;
                case searchTerm.id:
                    urlBuilder.Append(term[1]);
                    break;
                case searchTerm.manufacturerPartNumber:
                    urlBuilder.Append(term[2]);
                    break;
                default:
                    break;
            }

            // Only the query text is escaped. For example, a space or an ampersand in it is sent
            // as %20 or %26, so it cannot split the term parameter.
            urlBuilder.Append(Uri.EscapeDataString(query));
            urlBuilder.Append(paramAdd("storeInfo.id", storeInfo));
            urlBuilder.Append(paramAdd("resultsSettings.offset", resultsSettings.offset));
            urlBuilder.Append(paramAdd("resultsSettings.numberOfResults", resultsSettings.numberOfResults));
            urlBuilder.Append(paramAdd("resultsSettings.refinements.filters", resultsSettings.filters));
            urlBuilder.Append(paramAdd("resultsSettings.responseGroup", resultsSettings.responseGroup));
            urlBuilder.Append(paramAdd("callInfo.omitXmlSchema", Userinfo.omitXmlSchema));
            urlBuilder.Append(paramAdd("callInfo.responseDataFormat", Userinfo.responseDataFormat));
            urlBuilder.Append(paramAdd("callinfo.apiKey", Userinfo.apiKey));

            string strJOut = ReadFromDistributor(urlBuilder.ToString());

            if (strJOut == "") // nalezeno nic
                return false;

            System.Web.Script.Serialization.JavaScriptSerializer oJS = new System.Web.Script.Serialization.JavaScriptSerializer();
            // Replaces returnParts with a new object after every successful download.
            returnParts =   oJS.Deserialize<JsonRootObject>(strJOut);

            if (returnParts.keywordSearchReturn != null || returnParts.premierFarnellPartNumberReturn != null)
                bResult = true;

            return bResult;
        }

        /// <summary>
        /// Holds the last parsed reply; it starts with both sections null.
        /// </summary>
        public JsonRootObject returnParts = new JsonRootObject();

        /// <summary>
        /// Downloads the URL as a string with a web client that is always disposed. A WebException,
        /// such as an HTTP error status or no connection, yields an empty string, which SearchParts
        /// treats as no result. Other exceptions propagate after the client is disposed.
        /// </summary>
        public static string ReadFromDistributor(string sURL)
        {
            string strResult;

            System.Net.WebClient wc = new System.Net.WebClient();

            try
            {
                strResult = wc.DownloadString(sURL);
            }
            catch (System.Net.WebException)
            {
                strResult = "";
            }
            finally
            {
                wc.Dispose();
            }

            return strResult;
       }

        public class Image
        {
            public string baseName { get; set; }
            public string vrntPath { get; set; }
        }

        public class Datasheet
        {
            public string type { get; set; }
            public string description { get; set; }
            public string url { get; set; }
        }

        public class Related
        {
            public bool containAlternatives { get; set; }
            public bool containcontainRoHSAlternatives { get; set; }
            public bool containAccessories { get; set; }
            public bool containcontainRoHSAccessories { get; set; }
        }

        public class Breakdown
        {
            public int inv { get; set; }
            public string region { get; set; }
            public int lead { get; set; }
            public string warehouse { get; set; }
        }

        public class RegionalBreakdown
        {
            public int level { get; set; }
            public int leastLeadTime { get; set; }
            public int status { get; set; }
            public string warehouse { get; set; }
            public bool shipsFromMultipleWarehouses { get; set; }
        }

        public class Stock
        {
            public int level { get; set; }
            public int leastLeadTime { get; set; }
            public int status { get; set; }
            public bool shipsFromMultipleWarehouses { get; set; }
            public List<Breakdown> breakdown { get; set; }
            public List<RegionalBreakdown> regionalBreakdown { get; set; }
            public object nominatedWarehouseDetails { get; set; }
        }

        public class Product
        {
            [DisplayName("Objednací kód")]
            public string sku { get; set; }
            [DisplayName("Name")]
            public string displayName { get; set; }
            [Browsable(false)]
            public string productStatus { get; set; }
            [DisplayName("RoHS")]
            public string rohsStatusCode { get; set; }
            [DisplayName("Balení")]
            public int packSize { get; set; }
            [DisplayName("Jednotky")]
            public string unitOfMeasure { get; set; }
            [Browsable(false)]
            public string id { get; set; }
            [Browsable(false)]
            public Image image { get; set; }
            [Browsable(false)]
            public List<Datasheet> datasheets { get; set; }
            /// <summary>
            /// Price and Attribute are the nested classes inherited from SellerAPI.
            /// </summary>
            [DisplayName("Ceny")]
            public List<Price> prices { get; set; }
            [Browsable(false)]
            public int inv { get; set; }
            [Browsable(false)]
            public string vendorId { get; set; }
            [DisplayName("Výrobce")]
            public string vendorName { get; set; }
            [DisplayName("Brand")]
            public string brandName { get; set; }
            [DisplayName("Vendor PN")]
            public string translatedManufacturerPartNumber { get; set; }
            [DisplayName("Minimální množství")]
            public int translatedMinimumOrderQuality { get; set; }
            [DisplayName("Atributy")]
            public List<Attribute> attributes { get; set; }
            [Browsable(false)]
            public Related related { get; set; }
            [DisplayName("Skladem")]
            public Stock stock { get; set; }
            [DisplayName("Původ")]
            public string countryOfOrigin { get; set; }
            [DisplayName("Coming soon")]
            public bool comingSoon { get; set; }
            [Browsable(false)]
            public string publishingModule { get; set; }
            [Browsable(false)]
            public string vatHandlingCode { get; set; }
            [Browsable(false)]
            public int releaseStatusCode { get; set; }
            [Browsable(false)]
            public bool isSpecialOrder { get; set; }
            [Browsable(false)]
            public bool isAwaitingRelease { get; set; }
            [Browsable(false)]
            public bool reeling { get; set; }
            [Browsable(false)]
            public int discountReason { get; set; }
            [Browsable(false)]
            public string brandId { get; set; }
            [Browsable(false)]
            public string commodityClassCode { get; set; }
            [Browsable(false)]
            public int inventoryCode { get; set; }

            /// <summary>
            /// Lets list controls show a product by its displayName.
            /// </summary>
            public override string ToString()
            {
                return displayName;
            }
        }

        /// <summary>
        /// Shape shared by both result sections: a result count and the product list.
        /// </summary>
        public class PremierFarnellPartNumberReturn
        {
            public int numberOfResults { get; set; }
            public List<Product> products { get; set; }
        }

        /// <summary>
        /// Root of the reply; each section is filled only if it is present in the JSON.
        /// </summary>
        public class JsonRootObject
        {
            public PremierFarnellPartNumberReturn keywordSearchReturn { get; set; }
            public PremierFarnellPartNumberReturn premierFarnellPartNumberReturn { get; set; }
       }

    }
}
