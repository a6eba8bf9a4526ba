using System;
using System.Globalization;

namespace ZenroTix.Codes
{
    /// <summary>
    /// Panellerin ortak yardımcı metotları.
    /// </summary>
    public static class Metotlar
    {
        /// <summary>
        /// doviz.com verisindeki update_date (saniye cinsinden Unix zamanı, metin olarak) yerel saate çevrilir.
        /// </summary>
        /// <param name="epochTime"></param>
        /// <returns></returns>
        public static DateTime ConvertEpochTime(string epochTime)
        {
            DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            return epoch.AddSeconds(Convert.ToDouble(epochTime, CultureInfo.InvariantCulture)).ToLocalTime();
        }
    }
}
