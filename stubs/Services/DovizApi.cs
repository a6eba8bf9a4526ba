// Stand-in for the doviz.com JSON API, which no machine here reaches. The instruments come from
// enstrumanlar.txt; prices are computed from the time, so requests agree with each other and the
// latest value moves from one request to the next.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace Services
{
    public static class DovizApi
    {
        class Enstruman
        {
            public string Tur, Kod, Ad;
            public double Taban, Makas;
            public string UrlKodu => Kod.Replace("/", "");
        }

        static readonly List<Enstruman> enstrumanlar = File.ReadAllLines(Path.Combine(Path.GetDirectoryName(typeof(DovizApi).Assembly.Location), "enstrumanlar.txt"))
            .Where(satir => satir.Trim().Length > 0 && !satir.StartsWith("#"))
            .Select(satir => satir.Split(';'))
            .Select(p => new Enstruman { Tur = p[0], Kod = p[1], Ad = p[2], Taban = double.Parse(p[3], System.Globalization.CultureInfo.InvariantCulture), Makas = double.Parse(p[4], System.Globalization.CultureInfo.InvariantCulture) })
            .ToList();

        /// <summary>The selling price at a Unix time: a smooth function of the time and the base price.</summary>
        static decimal Satis(Enstruman e, long zaman)
        {
            double faz = e.Kod.Select((c, i) => c * (i + 1)).Sum() % 100 / 10.0, dakika = zaman / 60.0;
            double oran = 0.006 * Math.Sin(dakika / 97 + faz) + 0.003 * Math.Sin(dakika / 13 + 2 * faz) + 0.001 * Math.Sin(dakika / 2.3 + faz);
            return Math.Round((decimal)(e.Taban * (1 + oran)), 4);
        }

        static Dictionary<string, object> Nokta(Enstruman e, long zaman, long gunBasi)
        {
            decimal satis = Satis(e, zaman), ilk = Satis(e, gunBasi);
            var nokta = new Dictionary<string, object>
            {
                ["code"] = e.Kod,
                ["name"] = e.Kod,
                ["full_name"] = e.Ad,
                ["selling"] = satis,
                ["buying"] = satis - (decimal)e.Makas,
                ["change_rate"] = Math.Round((satis - ilk) / ilk * 100, 4),
                ["update_date"] = zaman
            };
            if (e.Tur == "indexes") nokta["latest"] = satis;
            return nokta;
        }

        /// <summary>
        /// The JSON for /api/v1/{kind}/{code}/daily or /latest, or {kind}/all/latest; null for any
        /// other path.
        /// </summary>
        public static string Yanit(string yol, long simdi)
        {
            string[] p = yol.Trim('/').Split('/');
            if (p.Length != 5 || p[0] != "api" || p[1] != "v1") return null;
            long dakika = simdi / 60 * 60, gunBasi = dakika - 1439 * 60;
            List<Enstruman> tur = enstrumanlar.Where(e => e.Tur == p[2]).ToList();
            if (p[3] == "all" && p[4] == "latest" && tur.Count > 0)
                return JsonConvert.SerializeObject(tur.Select(e => Nokta(e, simdi, gunBasi)));
            Enstruman enstruman = tur.FirstOrDefault(e => e.UrlKodu == p[3]);
            if (enstruman == null) return null;
            if (p[4] == "daily")
                return JsonConvert.SerializeObject(Enumerable.Range(0, 1440).Select(i => Nokta(enstruman, gunBasi + i * 60L, gunBasi)));
            if (p[4] != "latest") return null;
            Dictionary<string, object> son = Nokta(enstruman, simdi, gunBasi);
            // The parity's latest point comes as a one-item list.
            return JsonConvert.SerializeObject(enstruman.Tur == "parite" ? (object)new[] { son } : son);
        }
    }
}
