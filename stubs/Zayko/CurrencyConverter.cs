// Stand-in for the Zayko.Finance currency converter, a client of an outside exchange-rate web service that
// can't be had here (a plain stand-in written from the project's callers). A rate between equal codes is 1;
// any other rate is asked from the service named by the application setting "Zayko.CurrencyServiceUrl"
// (a loopback address), which answers the rate as plain text for ?from=XXX&to=YYY. Without that setting
// the converter reports that no service is configured.
using System;
using System.Configuration;
using System.Globalization;
using System.Net;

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
        public void GetCurrencyData(ref CurrencyData data)
        {
            if (string.Equals(data.From, data.To, StringComparison.OrdinalIgnoreCase))
            {
                data.Rate = data.Max = data.Min = 1;
                data.TradeDate = DateTime.Now;
                return;
            }
            string url = ConfigurationManager.AppSettings["Zayko.CurrencyServiceUrl"];
            if (string.IsNullOrEmpty(url))
                throw new WebException("No currency service is configured (setting Zayko.CurrencyServiceUrl).");
            using (WebClient client = new WebClient())
            {
                string text = client.DownloadString(url + "?from=" + Uri.EscapeDataString(data.From) + "&to=" + Uri.EscapeDataString(data.To));
                data.Rate = data.Max = data.Min = double.Parse(text.Trim(), CultureInfo.InvariantCulture);
                data.TradeDate = DateTime.Now;
            }
        }
    }
}
