/*
 * Tests the conversion and failure handling the screens rest on: epoch times, GetJsonDATA with an
 * unreachable address and a zero window, and how PiyasaOzetiForm fills its tiles when feeds fail.
 * Failures come from sending requests to port 1 on localhost, either for one feed through a
 * WebRequest prefix or for all feeds through Yonlendirme. Each route is restored in finally
 * because both are process-wide and the tests run one at a time.
 */
using System;
using System.Linq;
using System.Net;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Tile;
using Services;
using Xunit;
using ZenroTix.Codes;
using static ZenroTix.Tests.Ortam;

namespace ZenroTix.Tests
{
    /// <summary>The rules and error paths that the jobs rest on.</summary>
    public class KuralTestleri
    {
        [Fact]
        public void ConvertEpochTime_UnixSaniyesiniYerelSaateCevirir()
        {
            // Epoch "0" must map to the Unix epoch in local time, and results carry
            // DateTimeKind.Local.
            Assert.Equal(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).ToLocalTime(), Metotlar.ConvertEpochTime("0"));
            DateTime zaman = Metotlar.ConvertEpochTime("1797161400");
            Assert.Equal(DateTimeKind.Local, zaman.Kind);
            Assert.Equal(new DateTime(2026, 12, 13, 11, 30, 0, DateTimeKind.Utc), zaman.ToUniversalTime());
        }

        [Fact]
        public void GetJsonDATA_UlasilamayanAdresVeBosPencere()
        {
            // Freezes the clock so the window is measured from the same now that the feed used.
            SaatiDurdur();
            using (var piyasa = new PiyasaOzetiForm())
            {
                // An address that cannot be reached yields an empty result instead of an
                // exception.
                Assert.Empty(piyasa.GetJsonDATA("http://localhost:1/api/v1/currencies/USD/daily", "60", "false", "USD/TL"));
                // No point is newer than now, so the window "0" keeps none and every point is used.
                var hepsi = piyasa.GetJsonDATA("https://www.doviz.com/api/v1/currencies/USD/daily", "0", "false", "USD/TL");
                var gun = Json("currencies/USD/daily");
                Assert.Equal(gun.Count(), hepsi.Count);
                // The values come back in feed order.
                Assert.Equal(gun.Select(n => (decimal)n["selling"]), hepsi.Values);
            }
        }

        /// <summary>Sends one feed's requests to a closed port.</summary>
        sealed class Kesik : IWebRequestCreate
        {
            /// <summary>
            /// Mutable, so the finally can send the prefix back to the local server, since a
            /// registered prefix stays in place for the process.
            /// </summary>
            internal string Taban = "http://localhost:1";
            /// <summary>
            /// Keeps the path and query and replaces only the scheme, host and port.
            /// </summary>
            public WebRequest Create(Uri uri) => WebRequest.CreateHttp(Taban + uri.PathAndQuery);
        }

        [Fact]
        public void KurGuncelVeriDoldur_CokenBesleme()
        {
            // One feed down drops only its own tile.
            var ons = new Kesik();
            // Every request under the ons path goes through Kesik.
            WebRequest.RegisterPrefix("https://www.doviz.com/api/v1/golds/ons/", ons);
            try
            {
                using (var piyasa = new PiyasaOzetiForm())
                {
                    var view = (TileView)Bul<GridControl>(piyasa, "gridControlPiyasaVerileri").MainView;
                    // Only the ALTIN/Ons tile is missing: the other nine move up one place and the
                    // tenth row is null.
                    Assert.Equal(new[] { "BIST 100", "USD/TL", "EUR/TL", "STERLİN/TL", "ALTIN/Gram", "Brent Petrol", "Dolar Endeksi", "Bitcoin", "EURO/USD", null },
                                 Enumerable.Range(0, 10).Select(i => ((DovizTask)view.GetRow(i))?.parabirim));
                }
            }
            finally
            {
                ons.Taban = Sunucu.Taban;
            }

            // The BIST feed, which is not checked first, down empties the whole panel.
            Yonlendirme.Kur("http://localhost:1");
            try
            {
                using (var piyasa = new PiyasaOzetiForm())
                {
                    var view = (TileView)Bul<GridControl>(piyasa, "gridControlPiyasaVerileri").MainView;
                    // The panel has no tiles at all.
                    Assert.Null(view.GetRow(0));
                }
            }
            finally
            {
                // Routing is put back for the tests that follow.
                Yonlendirme.Kur(Sunucu.Taban);
            }
        }
    }
}
