/*
 * Represents one bill-of-materials line: a group of reference designators with values read from
 * eagle, tied to a stock-management unit. The constructors store the references and derive the
 * category from them. The unit's data is loaded through the id constructor or the stockItemId
 * setter. stockIdName uses the stock part's manufacturer number, or builds a part number from
 * category, package and value when that is missing. The one-argument constructor leaves unit
 * unset, so the unit-backed properties need one of the other paths first.
 */
using System;
using System.Collections.Generic;

namespace StockMng.Bom
{
    class Item
    {
        private Stock.StockUnit unit { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public int quantity { get { return reference.Length; } }

        /// <summary>
        /// eagleから取得した値
        /// </summary>
        public string eagleValue { get; set; }

        /// <summary>
        /// パラメータ
        /// </summary>
        public string[] param { get; set; }

        /// <summary>
        /// デバイス名
        /// </summary>
        public string eagleDevice { get; set; }

        /// <summary>
        /// パッケージ
        /// </summary>
        public string eaglePackage { get; set; }

        public string[] reference { get; set; }

        /// <summary>
        /// カテゴリ
        /// </summary>
        public Stock.Category category { get; set; }

        /// <summary>
        /// 在庫管理のitem id
        /// </summary>
        public int stockItemId { 
            // The stock sku is parsed as an integer, so a non-numeric sku makes int.Parse throw.
            get { if (unit.part.sku != null) return int.Parse(unit.part.sku); else return 0; }
            // Setting an id replaces any existing unit with a fresh one and loads it, discarding
            // edits such as a stockIdName set earlier.
            set { unit = new Stock.StockUnit(); unit.PullData(value); }
        }

        /// <summary>
        /// パーツナンバー
        /// </summary>
        public string stockIdName { 
            get { if (unit.part.manufacturerPartNumber != null) return unit.part.manufacturerPartNumber; else return createPartNumber(); }
            set { unit.part.manufacturerPartNumber = value; }
        }

        public string description { get { if (unit.part.description != null) return unit.part.description; else return string.Empty; } }

        public Item(string[] reference)
        {
            this.reference = reference;

            // Trailing digits are stripped from each reference before parsing, so "R12" gives "R".
            // Each pass overwrites category, so the last reference wins, and an empty array leaves
            // it unset.
            foreach (var v in this.reference)
            {
                string replace = string.Empty;
                string regpat = @"\d+$";
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(regpat);
                category = Stock.Category.Parse(regex.Replace(v, replace));
            }

            // All five slots start null. Concatenating a null param[0] into the resistor or coil
            // number adds nothing.
            param = new string[5];
        }
        public Item(int id, string[] reference) : this(reference)
        {
            unit = new Stock.StockUnit();
            unit.PullData(id);
        }
        public Item(string[] reference, string value, string device, string package) : this(reference)
        {
            unit = new Stock.StockUnit();
            eagleValue = value;
            eagleDevice = device;
            eaglePackage = package;
        }

        /// <summary>
        /// パーツナンバー作成
        /// </summary>
        /// <returns></returns>
        private string createPartNumber()
        {
            string packageShort, ret, param;

            // パラメータセット
            if (string.IsNullOrEmpty(eagleValue))
                param = "*";
            else
                param = this.param[0];

            switch (category.devCategory)
            {
                case Stock.Category.DevCategory.Capacitor:
                    if (eaglePackage.StartsWith("C"))
                        packageShort = eaglePackage + "-";
                    else if (eaglePackage.StartsWith("EIA"))
                        packageShort = "T" + eaglePackage.Remove(0, 3) + "-";
                    else if (eaglePackage.StartsWith("E"))//アルミ
                        packageShort = eaglePackage + "-";
                    else
                        packageShort = eaglePackage + "-";
                    // Capacitors use the parsed eagle value rather than param, so "C0603" becomes
                    // "CC0603-" followed by that value.
                    var val = Utils.EngineeringNotation.UnitValue.Parse(eagleValue);
                    ret = "C" + packageShort + val.Value;
                    break;
                case Stock.Category.DevCategory.Resistor:
                    if (eaglePackage.StartsWith("RN"))
                        packageShort = eaglePackage.Remove(0, 1);
                    else if (eaglePackage.StartsWith("R"))//片端抵抗R0603,R0402,Melf
                        packageShort = "C" + eaglePackage.Remove(0, 1) + "-";
                    else if (eaglePackage.StartsWith("MELF"))//片端抵抗R0603,R0402,Melf
                        packageShort = "C" + eaglePackage.Remove(0, 4) + "-";
                    else
                        packageShort = eaglePackage + "-";
                    ret = "R" + packageShort + param;
                    break;
                case Stock.Category.DevCategory.Coil:
                    if (eaglePackage.StartsWith("L"))
                        packageShort = "C" + eaglePackage.Remove(0, 1) + "-";
                    else
                        packageShort = eaglePackage + "-";
                    ret = "L" + packageShort + param;
                    break;
                // LEDs and all other categories use the raw eagle value, which may be null.
                case Stock.Category.DevCategory.Led:
                    ret = eagleValue;
                    break;
                default:
                    ret = eagleValue;
                    break;
            }

            return ret;
        }

    }
}
