/*
 * Opens the whole MainForm with its timers stopped and compares what each panel shows against the
 * JSON that the local server returns for the same paths. Each test enters through Ac, which
 * freezes the server clock first, so the program and the test read the same data. Pages are
 * switched with SayfaSec, and grids are painted with Ciz so that their customize and draw events
 * fire. Private members are reached by reflection, and the Noktalar and PencereIcinde helpers
 * check the chart series against the daily feed and the time window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraEditors.ViewInfo;
using Newtonsoft.Json.Linq;
using Xunit;
using Services;
using ZenroTix.ServiceReferenceKonuHaber;
using static ZenroTix.Tests.Ortam;

namespace ZenroTix.Tests
{
    /// <summary>One test a job of the program, through MainForm as the program starts it.</summary>
    public class IsTestleri
    {
        /// <summary>
        /// Expected amounts are formatted in tr-TR, with a comma as the decimal separator and a dot
        /// between groups, so they can be compared as the exact strings the grids hold.
        /// </summary>
        static readonly CultureInfo Tr = new CultureInfo("tr-TR");
        /// <summary>
        /// The order the gold grid must list its rows in; each name is also the full_name key
        /// looked up in the golds/all feed.
        /// </summary>
        static readonly string[] Altinlar = { "Çeyrek Altın", "Yarım Altın", "Tam Altın", "Cumhuriyet Altını", "Gümüş", "14 Ayar Altın", "18 Ayar Altın", "22 Ayar Bilezik" };

        /// <summary>
        /// Reads the text of the first title on the panel's chartControl1, which the tests expect
        /// as "Canlı Grafik &lt;name&gt; Satış".
        /// </summary>
        static string Baslik(Control panel) => Bul<ChartControl>(panel, "chartControl1").Titles[0].Text;

        /// <summary>The chart's points, each checked against the daily feed's selling at its time, and all drawn.</summary>
        static List<DateTime> Noktalar(PiyasaOzetiForm piyasa, string gunluk, string alan = "selling") =>
            Noktalar(piyasa, piyasa.DataSource.Select(n => (n.TimeStamp, n.satis)), gunluk, alan);

        /// <summary>
        /// Same check for the gold panel's data source, always against the selling field.
        /// </summary>
        static List<DateTime> Noktalar(AltinForm altin, string gunluk) => Noktalar(altin, altin.DataSource.Select(n => (n.TimeStamp, n.satis)), gunluk, "selling");

        /// <summary>
        /// First the chart's private points collection must hold as many entries as the source, so
        /// every item was drawn. Then each source time must be a key in the daily feed, or the
        /// indexer throws, with an equal value. The times are returned for the window check.
        /// </summary>
        static List<DateTime> Noktalar(Control panel, IEnumerable<(DateTime zaman, decimal satis)> kaynak, string gunluk, string alan)
        {
            Assert.Equal(kaynak.Count(), ((System.Collections.ICollection)Alan(Bul<ChartControl>(panel, "chartControl1"), "points")).Count);
            // Feed entries are keyed by update_date turned into local time, as the chart points
            // are. ToDictionary throws on a repeated update_date.
            Dictionary<DateTime, decimal> gun = Json(gunluk).ToDictionary(Yerel, n => (decimal)n[alan]);
            foreach (var nokta in kaynak)
                Assert.Equal(gun[nokta.zaman], nokta.satis);
            return kaynak.Select(n => n.zaman).ToList();
        }

        /// <summary>
        /// For 60 minutes this allows 58 to 61 points, all newer than 61 minutes ago; the slack
        /// covers minute points falling on either edge.
        /// </summary>
        static void PencereIcinde(List<DateTime> zamanlar, int dakika)
        {
            Assert.InRange(zamanlar.Count, dakika - 2, dakika + 1);
            Assert.All(zamanlar, z => Assert.True(z > DateTime.Now.AddMinutes(-dakika - 1)));
        }

        [Fact]
        public void Baslangic_SayfalariTutarVeGosterilenSayfayiYazar()
        {
            using (MainForm form = Ac())
            {
                // activeformControlName is static, so it reports the shown page without needing a
                // form instance.
                Assert.Equal("Piyasa", MainForm.activeformControlName);
                Assert.NotNull(Bul<PiyasaOzetiForm>(form, "piyasaOzetiForm1"));
                Assert.NotNull(Bul<AltinForm>(form, "altinForm1"));
                Assert.NotNull(Bul<GridControl>(form, "gridControlKonuHaber"));
                Assert.NotNull(Bul<LoginUserControl>(form, "loginUserControl1"));
                Assert.NotNull(Bul<LoginUserControl2>(form, "loginUserControl21"));
                SayfaSec(form, "Altin");
                Assert.Equal("Altin", MainForm.activeformControlName);
                SayfaSec(form, "Haberler");
                Assert.Equal("Haberler", MainForm.activeformControlName);
                SayfaSec(form, "Piyasa");
                Assert.Equal("Piyasa", MainForm.activeformControlName);
            }
        }

        [Fact]
        public void PiyasaKutulari_SiraFiyatOranVeOk()
        {
            using (MainForm form = Ac())
            {
                GridControl grid = Bul<GridControl>(Bul<PiyasaOzetiForm>(form, "piyasaOzetiForm1"), "gridControlPiyasaVerileri");
                var view = (TileView)grid.MainView;
                var oklar = new Dictionary<int, Image>();
                // The arrow is the third element of each tile. ItemCustomize fires only while
                // tiles are drawn, so the handler must be attached before Ciz.
                view.ItemCustomize += (s, e) => oklar[e.RowHandle] = e.Item.Elements[2].Image;
                Ciz(grid);

                var beklenen = new List<(string ad, JToken nokta, decimal orta)>();
                JToken bist = Json("indexes/XU100/latest");
                // The BIST entry has no buying and selling pair, so its middle is latest averaged
                // with itself, which is latest rounded to four places.
                beklenen.Add(("BIST 100", bist, Math.Round(((decimal)bist["latest"] + (decimal)bist["latest"]) / 2, 4)));
                // CHF is dropped. Any code other than USD and EUR is labelled STERLİN/TL, so the
                // name check below passes only if the feed yields USD, EUR and one more code, in
                // that order.
                foreach (JToken kur in Json("currencies/all/latest").Where(k => (string)k["code"] != "CHF"))
                    beklenen.Add(((string)kur["code"] == "USD" ? "USD/TL" : (string)kur["code"] == "EUR" ? "EUR/TL" : "STERLİN/TL", kur, Orta(kur)));
                void Ekle(string ad, JToken nokta) => beklenen.Add((ad, nokta, Orta(nokta)));
                Ekle("ALTIN/Gram", Json("golds/gram-altin/latest"));
                Ekle("ALTIN/Ons", Json("golds/ons/latest"));
                // BRENT becomes Brent Petrol and any other code Dolar Endeksi. Their expected
                // value is selling alone, not a middle.
                foreach (JToken endeks in Json("endeks/all/latest"))
                    beklenen.Add(((string)endeks["code"] == "BRENT" ? "Brent Petrol" : "Dolar Endeksi", endeks, Math.Round((decimal)endeks["selling"], 4)));
                Ekle("Bitcoin", Json("coins/bitcoin/latest"));
                // The parite feed returns an array, and only its first element is used.
                Ekle("EURO/USD", Json("parite/EURUSD/latest")[0]);

                Assert.Equal(new[] { "BIST 100", "USD/TL", "EUR/TL", "STERLİN/TL", "ALTIN/Gram", "ALTIN/Ons", "Brent Petrol", "Dolar Endeksi", "Bitcoin", "EURO/USD" },
                             beklenen.Select(b => b.ad));
                // No eleventh tile may exist.
                Assert.Null(view.GetRow(beklenen.Count));
                for (int i = 0; i < beklenen.Count; i++)
                {
                    var satir = (DovizTask)view.GetRow(i);
                    // The rate rounded to two places decides both the text and the arrow. For
                    // example, 0.004 rounds to 0.00, which is not above zero, so a downArrow is
                    // expected.
                    decimal oran = Math.Round((decimal)beklenen[i].nokta["change_rate"], 2);
                    Assert.Equal(beklenen[i].ad, satir.parabirim);
                    // Example: selling 34.5 and buying 34.3 average to 34.4, which tr-TR writes as
                    // "34,4".
                    Assert.Equal(beklenen[i].orta.ToString(Tr), satir.ortTutar);
                    Assert.Equal("% " + oran.ToString(Tr), satir.oran);
                    // The tile must hold the very Bitmap object that the Resources property
                    // returned, not only an equal picture.
                    Assert.Same(Resim(oran > 0 ? "upArrow" : "downArrow"), oklar[i]);
                }
            }
        }

        /// <summary>
        /// Middle price: the mean of selling and buying, rounded to four places with Math.Round's
        /// default midpoint-to-even rule.
        /// </summary>
        static decimal Orta(JToken nokta) => Math.Round(((decimal)nokta["selling"] + (decimal)nokta["buying"]) / 2, 4);

        [Fact]
        public void PiyasaGrafigi_KutuVeSureSecimi()
        {
            using (MainForm form = Ac())
            {
                PiyasaOzetiForm piyasa = Bul<PiyasaOzetiForm>(form, "piyasaOzetiForm1");
                GridControl grid = Bul<GridControl>(piyasa, "gridControlPiyasaVerileri");
                var view = (TileView)grid.MainView;
                RadioGroup radio = Bul<RadioGroup>(piyasa, "radioGroup1");
                Assert.Equal("Canlı Grafik USD/TL Satış", Baslik(piyasa));
                // At start the USD tile, row 1, is focused and the chart shows its last 60
                // minutes.
                Assert.Equal(1, view.FocusedRowHandle);
                PencereIcinde(Noktalar(piyasa, "currencies/USD/daily"), 60);

                // Clicks the centre of tile 2, which moves focus to EUR and reloads the chart from
                // the EUR daily feed.
                Tikla(grid, view.ItemBounds(2));
                Assert.Equal(2, view.FocusedRowHandle);
                Assert.Equal("Canlı Grafik EUR/TL Satış", Baslik(piyasa));
                PencereIcinde(Noktalar(piyasa, "currencies/EUR/daily"), 60);

                ((RadioButton)radio.Controls[1]).PerformClick();
                // The second radio option sets a 15-minute window; EditValue is a boxed int.
                Assert.Equal(15, radio.EditValue);
                PencereIcinde(Noktalar(piyasa, "currencies/EUR/daily"), 15);

                // Choosing BIST forces the radio to its sixth item and locks it. The chart then
                // holds all 1440 minute points of a day, checked against the latest field.
                Tikla(grid, view.ItemBounds(0));
                Assert.Equal(5, radio.SelectedIndex);
                Assert.True(radio.ReadOnly);
                Assert.Equal(1440, Noktalar(piyasa, "indexes/XU100/daily", "latest").Count);
                ((RadioButton)radio.Controls[0]).PerformClick();
                // A click while locked leaves the selection at the sixth item.
                Assert.Equal(5, radio.SelectedIndex);
            }
        }

        [Fact]
        public void AltinTablosu_SekizSatirN2VeOk()
        {
            using (MainForm form = Ac())
            {
                SayfaSec(form, "Altin");
                GridControl grid = Bul<GridControl>(Bul<AltinForm>(form, "altinForm1"), "gridControlPiyasaVerileri");
                var view = (GridView)grid.MainView;
                var oklar = new Dictionary<int, Image>();
                var renkler = new Dictionary<int, Color>();
                view.CustomDrawCell += (s, e) =>
                {
                    // The oran cell's arrow and the Satis cell's back colour are captured per row;
                    // both events fire only when the grid paints in Ciz.
                    if (e.Column.FieldName == "oran") oklar[e.RowHandle] = ((TextEditViewInfo)((GridCellInfo)e.Cell).ViewInfo).ContextImage;
                };
                view.RowCellStyle += (s, e) => { if (e.Column.FieldName == "Satis") renkler[e.RowHandle] = e.Appearance.BackColor; };
                Ciz(grid);

                JToken[] altinlar = Json("golds/all/latest").ToArray();
                // Rows follow Altinlar whatever the feed order is. That is why each row looks up
                // its feed entry by full_name with Single, which throws if the entry is missing or
                // repeated.
                Assert.Equal(Altinlar, Enumerable.Range(0, 8).Select(i => (string)view.GetRowCellValue(i, "parabirim")));
                Assert.Null(view.GetRow(8));
                for (int i = 0; i < 8; i++)
                {
                    JToken altin = altinlar.Single(a => (string)a["full_name"] == Altinlar[i]);
                    // N2 in tr-TR turns 2345.6 into "2.345,60". The grid cells hold this text, not
                    // numbers.
                    Assert.Equal(((decimal)altin["buying"]).ToString("N2", Tr), view.GetRowCellValue(i, "Alis"));
                    Assert.Equal(((decimal)altin["selling"]).ToString("N2", Tr), view.GetRowCellValue(i, "Satis"));
                    Assert.Same(Resim(Math.Round((decimal)altin["change_rate"], 2) > 0 ? "upArrow" : "downArrow"), oklar[i]);
                    // Only the first row's Satış cell is gold.
                    Assert.Equal(i == 0, renkler[i] == Color.Gold);
                }
            }
        }

        [Fact]
        public void AltinGrafigi_SatirTiklamasi()
        {
            using (MainForm form = Ac())
            {
                SayfaSec(form, "Altin");
                AltinForm altin = Bul<AltinForm>(form, "altinForm1");
                GridControl grid = Bul<GridControl>(altin, "gridControlPiyasaVerileri");
                var view = (GridView)grid.MainView;
                // The gold chart starts on Çeyrek Altın with a 60-minute window; the third radio
                // option narrows it to 30.
                Assert.Equal("Canlı Grafik Çeyrek Altın Satış", Baslik(altin));
                PencereIcinde(Noktalar(altin, "golds/ceyrek-altin/daily"), 60);
                ((RadioButton)Bul<RadioGroup>(altin, "radioGroup1").Controls[2]).PerformClick();
                PencereIcinde(Noktalar(altin, "golds/ceyrek-altin/daily"), 30);

                // Clicks row 4, column 1, which focuses Gümüş and switches the chart to its daily
                // feed.
                Tikla(grid, view.CellBounds(4, 1));
                Assert.Equal(4, view.FocusedRowHandle);
                Assert.Equal("Canlı Grafik Gümüş Satış", Baslik(altin));
                PencereIcinde(Noktalar(altin, "golds/gumus/daily"), 60);

                // The timer appends the latest reading once; an unchanged one is not appended again.
                SaatiDurdur(7);
                // The clock is set seven seconds past now before the tick, then the private
                // handler is called directly.
                Cagir(altin, "timerPiyasaVerileri_Tick", altin, EventArgs.Empty);
                var once = altin.DataSource.ToList();
                Assert.Equal(Yerel(Json("golds/gumus/latest")), once.Last().TimeStamp);
                Cagir(altin, "timerPiyasaVerileri_Tick", altin, EventArgs.Empty);
                // The second tick runs with the same clock and must leave the list equal, item by
                // item.
                Assert.Equal(once, altin.DataSource);

                // A month-first culture reads the chart's times back too, on a day above 12.
                Sunucu.Saat = () => 1768910400;
                CultureInfo kultur = Thread.CurrentThread.CurrentCulture;
                // The thread culture is changed only around the direct call and restored in
                // finally, so later tests run in the usual culture.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                try
                {
                    Cagir(altin, "GenerateInitialData", "https://www.doviz.com/api/v1/golds/ceyrek-altin/daily", "Çeyrek Altın", "60");
                }
                finally
                {
                    Thread.CurrentThread.CurrentCulture = kultur;
                }
                // All 1440 daily points must load and match the feed under the en-US culture.
                Assert.Equal(1440, Noktalar(altin, "golds/ceyrek-altin/daily").Count);
            }
        }

        [Fact]
        public void Zamanlayici_SonNoktayiEklerEskisiniAtar()
        {
            using (MainForm form = Ac())
            {
                PiyasaOzetiForm piyasa = Bul<PiyasaOzetiForm>(form, "piyasaOzetiForm1");
                // Snapshot taken before the tick to compare the shift.
                var once = piyasa.DataSource.ToList();
                SaatiDurdur(7);
                Cagir(piyasa, "timerPiyasaVerileri_Tick", piyasa, EventArgs.Empty);
                JToken son = Json("currencies/USD/latest");
                // One tick drops the oldest point and appends the newest. The old list without its
                // first point must equal the new list without its last.
                Assert.Equal(once.Skip(1), piyasa.DataSource.Take(once.Count - 1));
                Assert.Equal(Yerel(son), piyasa.DataSource.Last().TimeStamp);
                Assert.Equal((decimal)son["selling"], piyasa.DataSource.Last().satis);
                var sonra = piyasa.DataSource.ToList();
                Cagir(piyasa, "timerPiyasaVerileri_Tick", piyasa, EventArgs.Empty);
                // A tick with no newer reading changes nothing.
                Assert.Equal(sonra, piyasa.DataSource);
                // The tick does not reorder the tiles; row 1 is still USD/TL.
                Assert.Equal("USD/TL", ((DovizTask)((TileView)Bul<GridControl>(piyasa, "gridControlPiyasaVerileri").MainView).GetRow(1)).parabirim);

                ((RadioButton)Bul<RadioGroup>(piyasa, "radioGroup1").Controls[0]).PerformClick();
                // The first radio option gives a short window of 3 to 10 points.
                int az = piyasa.DataSource.Count;
                Assert.InRange(az, 3, 10);
                // The clock moves one second past the last tick. In this short window the new
                // point is appended without dropping an old one, so the count grows by one.
                SaatiDurdur(8);
                Cagir(piyasa, "timerPiyasaVerileri_Tick", piyasa, EventArgs.Empty);
                Assert.Equal(az + 1, piyasa.DataSource.Count);

                // Once the Altin page is shown, a tick of the Piyasa timer leaves its data as it
                // was.
                SayfaSec(form, "Altin");
                once = piyasa.DataSource.ToList();
                Cagir(piyasa, "timerPiyasaVerileri_Tick", piyasa, EventArgs.Empty);
                Assert.Equal(once, piyasa.DataSource);
            }
        }

        [Fact]
        public void Haberler_IkiTabloServistenGelir()
        {
            using (MainForm form = Ac())
            {
                var client = new KonuhabersyravoSoapClient();
                // Both service calls run on a pool thread, and Result blocks until they finish.
                // Each grid must then list the same Baslik values in the same order, with no extra
                // row.
                DataTable[] servis = Task.Run(() => new[] { client.Konuhaber(), client.EkonomiGundemi() }).Result;
                string[] tablolar = { "gridControlKonuHaber", "gridControlEkonomiGundemi" };
                for (int t = 0; t < 2; t++)
                {
                    var view = (GridView)Bul<GridControl>(form, tablolar[t]).MainView;
                    Assert.NotEmpty(servis[t].Rows);
                    Assert.Null(view.GetRow(servis[t].Rows.Count));
                    for (int i = 0; i < servis[t].Rows.Count; i++)
                        Assert.Equal(servis[t].Rows[i]["Baslik"], view.GetRowCellValue(i, "Baslik"));
                }
            }
        }
    }
}
