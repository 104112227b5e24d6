/*
 * Models one bill-of-materials line. The constructor checks the comma-separated reference list
 * against the quantity and takes the category from the reference prefixes. For capacitors,
 * resistors and inductors it normalizes the value, then looks the part up in stock by numeric id
 * or by value. getSearchString combines category, package and the normalized value into a query
 * string, and ToString gives a display name. getSearchString relies on param and category, which
 * only the full constructor sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using StockMng.Stock;
using System.Text.RegularExpressions;
using System.Diagnostics;

namespace StockMng
{
    public class BomPart
    {
        public BomPart(int quantity,
        string value,
        string device,
        string package,
        string reference,
        string teiimoId
            ) : this()
        {
            // Splitting gives one entry per comma, so "C1,C2,C3" needs quantity 3; an empty
            // reference still gives one entry and so needs quantity 1.
            this.reference = reference.Split(',');

            if (quantity == this.reference.Length)
                this.quantity = quantity;
            else
                throw new ArgumentException(string.Format("Neodpovídá množství {0} s počtem přijatých referencí {1}", quantity, this.reference.Length));

            this.value = value;
            this.device = device;
            this.package = package;

            // Each pass strips trailing digits ("R12" becomes "R") and overwrites category, so the
            // last reference decides the category.
            foreach (string r in this.reference)
            {
                string rep = string.Empty;
                string patern = @"\d+$";
                Regex re = new Regex(patern);
                category = Category.Parse(re.Replace(r, rep));
            }

            // Only these three categories get the normalized value from getValue; the others keep
            // the raw value as their single parameter.
            if (category == Category.capacitor || category == Category.resistor || category == Category.inductor)
                param = getValue(value);
            else
                param = new string[] { value };

            int id;
            // A numeric teiimoId selects the lookup by id; exceptions on this path are not caught
            // here.
            if (int.TryParse(teiimoId, out id))
            {
                stockItemId = id;
                unit = new StockUnit();
                // stockIdName is filled only when PullData reports success, while stockItemId is
                // already set either way.
                if (unit.PullData(id))
                {
                    stockIdName = unit.part.manufacturerPartNumber;
                }
            }
            else
            {
                // Otherwise the lookup goes by value; unit is assigned before PullData, so it
                // stays set even when the lookup fails or throws.
                try
                {
                    unit = new StockUnit();
                    if (unit.PullData(value) != null)
                    {
                        stockIdName = unit.part.manufacturerPartNumber;
                        int stockId = 0;
                        // A sku that is not an integer leaves stockItemId at 0.
                        int.TryParse(unit.part.sku, out stockId);
                        stockItemId = stockId;
                    }
                }
                catch (Exception ex)
                {
                    // Lookup errors are only written to debug output, so construction still
                    // succeeds with the stock fields at their defaults.
                    Debug.WriteLine(ex.Message);
                }

            }

        }

        public BomPart()
        {
        }

        public StockUnit unit { get; set; }
        public int quantity { get; set; }
        public string value { get; set; }
        public string[] param { get; set; }
        public string package { get; set; }
        public string[] reference { get; set; }
        public int stockItemId { get; set; }
        public string stockIdName { get; set; }
        private string device { get; set; }
        public Category category { get; set; }

        /// <summary>
        /// Splits the value on '/' and rewrites only the first segment into three digits with a
        /// decimal point and an optional multiplier letter, returning the other segments untouched.
        /// A null value returns null, and an empty one returns a single empty entry.
        /// </summary>
        private static string[] getValue(string value)
        {
            string[] splitParams = value?.Split('/');


            if (value != "" && value != null)
            {
                if (splitParams.Length > 0)
                {
                    // Decimal commas are read as points, so "4,7k" is handled like "4.7k".
                    char[] valueArray = splitParams[0].Trim().Replace(',', '.').ToCharArray();

                    StringBuilder valueBuilder = new StringBuilder();//Formátování na xxx.xe
                    bool point = false;
                    bool mul = false;
                    bool correct = true;
                    int i = 0;
                    // Unit letters end the number like a multiplier but add no suffix; letters in
                    // neither array are skipped.
                    char[] nomuls = { 'R', 'V', 'F', 'H', ' ' };
                    char[] muls = { 'G', 'M', 'k', ' ', 'm', 'u', 'n', 'p' };
                    char mulChar = '\0';
                    for (int j = 0; j < valueArray.Length; j++)
                    {
                        char character = valueArray[j];

                        if (character == '.')
                        {
                            if (!point)
                            {
                                valueBuilder.Append('.');
                                point = true;
                            }
                            else { correct = false; }


                        }
                        else if (char.IsNumber(character))
                        {
                            valueBuilder.Append(character);
                            // More than three digits in total makes the value unparsable, e.g.
                            // "4700".
                            if (++i > 3) correct = false;

                        }
                        else if (char.IsLetter(character))
                        {
                            foreach (char mym in muls)
                            {
                                if (mym == character)
                                {
                                    if (!mul)
                                    {
                                        // A multiplier inside the number acts as the decimal
                                        // point, so "4k7" becomes "4.7". At the end of the value
                                        // it places no point here.
                                        if (!point && !(j == valueArray.Length - 1))
                                        {
                                            point = true;
                                            valueBuilder.Append('.');
                                        }
                                        mul = true;
                                        mulChar = character;
                                    }
                                    else
                                    {
                                        // A second multiplier, like a second point, aborts
                                        // normalization.
                                        correct = false;
                                    }
                                    break;
                                }

                            }
                            // Once a multiplier is seen, a trailing unit letter such as the F in
                            // "10uF" is ignored.
                            if (!mul)
                                foreach (char mym in nomuls)
                                    if (mym == character)
                                    {
                                        if (!point && !(j == valueArray.Length - 1))
                                        {
                                            point = true;
                                            valueBuilder.Append('.');
                                        }
                                        mul = true;
                                        mulChar = '\0';
                                        break;
                                    }
                        }
                        if (!correct) { break; }
                    }
                    // When parsing fails, the first segment is left exactly as given.
                    if (correct)
                    {
                        // Pads to three digits, adding a point if none was placed: "47k" gives
                        // "47.0k", "4k7" gives "4.70k" and "10uF" gives "10.0u".
                        if (i < 3) { if (!point) valueBuilder.Append('.'); for (int j = i; j < 3; j++) valueBuilder.Append('0'); }
                        if (mul) valueBuilder.Append(mulChar);
                        splitParams[0] = valueBuilder.ToString();
                    }
                }
            }
            return splitParams;
        }
        /// <summary>
        /// Vrátí string pro vyhledávání v Teimo
        /// </summary>
        /// <returns></returns>
        public string getSearchString()
        {
            string tpackage, searString, value;
            // A missing value becomes the wildcard "*"; otherwise the normalized first parameter
            // is used.
            if (this.value == "" || this.value == null)
                value = "*";

            else
                value = param[0];

            switch (category.id)
            {
                case Category.DevCategory.capacitor:
                    // Every capacitor package gets a trailing hyphen, and only EIA codes are
                    // rewritten: "EIA3216" becomes "T3216-", giving "CT3216-" plus the value.
                    if (package.StartsWith("C")) tpackage = package + "-";
                    else if (package.StartsWith("EIA")) tpackage = "T" + package.Remove(0, 3) + "-";
                    else if (package.StartsWith("E")) tpackage = package + "-";
                    else tpackage = package + "-";
                    searString = "C" + tpackage + value; break;


                case Category.DevCategory.resistor:
                    // "RN" must be tested before "R". It only drops the first letter and adds no
                    // hyphen, so "RN55" yields "RN55" plus the value, while "R0805" yields
                    // "RC0805-".
                    if (package.StartsWith("RN")) tpackage = package.Remove(0, 1);
                    else if (package.StartsWith("R")) tpackage = "C" + package.Remove(0, 1) + "-";
                    else if (package.StartsWith("MELF")) tpackage = "C" + package.Remove(0, 4) + "-";
                    else tpackage = package + "-";
                    searString = "R" + tpackage + value; break;

                case Category.DevCategory.inductor:
                    searString = "L" + package + "-" + value; break;

                default:
                    // Other categories search by the raw value, or "*", alone.
                    searString = value; break;

            }
            return searString;
        }

        public override string ToString()
        {
            string name;
            // Without a value, the package is shown after the device instead.
            if (value == "" || value == null)
            {
                name = device.ToString() + " - " + package.ToString();
            }
            else
            {
                name = device.ToString() + " - " + value.ToString();
            }
            return name;
        }
    }
}
