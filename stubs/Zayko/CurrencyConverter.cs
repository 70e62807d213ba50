// Stand-in for the Zayko.Finance currency converter, a client of an outside exchange-rate web service that
// can't be had here (a plain stand-in written from the project's callers). A rate between equal codes is 1;
// any other rate is the local setting "Zayko.Rate.<FROM>.<TO>" of the application's configuration
// (appSettings, a plain number), or the inverse of "Zayko.Rate.<TO>.<FROM>". Without such a setting the
// converter reports that it has no rate for the pair. The currency list is the ISO codes the machine's
// cultures know.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;

namespace Zayko.Finance
{
    public partial class CurrencyData
    {
        public CurrencyData(string from, string to)
        {
            From = from;
            To = to;
        }

        public string From { get; set; }
        public string To { get; set; }
        public double Rate { get; set; }
        public double Max { get; set; }
        public double Min { get; set; }
        public DateTime TradeDate { get; set; }
    }

    public partial class CurrencyConverter
    {
        /// <summary>Trade times are given in local time when set, else in UTC.</summary>
        public bool AdjustToLocalTime { get; set; }

        public void GetCurrencyData(ref CurrencyData data)
        {
            DateTime now = AdjustToLocalTime ? DateTime.Now : DateTime.UtcNow;
            if (string.Equals(data.From, data.To, StringComparison.OrdinalIgnoreCase))
            {
                data.Rate = data.Max = data.Min = 1;
                data.TradeDate = now;
                return;
            }
            double rate;
            if (TryGetSetting(data.From, data.To, out rate))
            {
            }
            else if (TryGetSetting(data.To, data.From, out rate) && rate != 0)
            {
                rate = 1 / rate;
            }
            else
            {
                throw new InvalidOperationException("No exchange rate is set for " + data.From + " to " + data.To
                    + " (setting Zayko.Rate." + data.From + "." + data.To + ").");
            }
            data.Rate = data.Max = data.Min = rate;
            data.TradeDate = now;
        }

        /// <summary>Fills every pair of the list, in order.</summary>
        public void GetCurrencyData(ref IList<CurrencyData> list)
        {
            for (int i = 0; i < list.Count; i++)
            {
                CurrencyData data = list[i];
                GetCurrencyData(ref data);
                list[i] = data;
            }
        }

        private static bool TryGetSetting(string from, string to, out double rate)
        {
            string text = ConfigurationManager.AppSettings["Zayko.Rate." + (from ?? "").ToUpperInvariant() + "." + (to ?? "").ToUpperInvariant()];
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out rate);
        }
    }

    /// <summary>The currencies known: ISO codes and English names from the machine's cultures.</summary>
    public static partial class CurrencyList
    {
        private static List<string> codes;
        private static List<string> descriptions;

        private static void Load()
        {
            if (codes != null)
                return;
            SortedDictionary<string, string> found = new SortedDictionary<string, string>();
            foreach (CultureInfo culture in CultureInfo.GetCultures(CultureTypes.SpecificCultures))
            {
                try
                {
                    RegionInfo region = new RegionInfo(culture.Name);
                    if (!string.IsNullOrEmpty(region.ISOCurrencySymbol) && !found.ContainsKey(region.ISOCurrencySymbol))
                        found.Add(region.ISOCurrencySymbol, region.CurrencyEnglishName);
                }
                catch (ArgumentException)
                {
                }
            }
            codes = new List<string>(found.Keys);
            descriptions = new List<string>(found.Values);
        }

        public static int Count
        {
            get { Load(); return codes.Count; }
        }

        public static IList<string> Codes
        {
            get { Load(); return codes.AsReadOnly(); }
        }

        public static IList<string> Descriptions
        {
            get { Load(); return descriptions.AsReadOnly(); }
        }
    }
}
