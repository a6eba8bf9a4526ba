/*
 * Starts the local server once and routes the program's requests to it, then gives tests their
 * ways into the program: opening MainForm, switching pages, finding controls by name, clicking and
 * painting, reaching private members by reflection, and fetching the server's JSON as decimals.
 * The clock, the routing and the server are static and shared, so parallel test runs are turned
 * off for the assembly.
 */
using System;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Services;
using Xunit;
using ZenroTix;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZenroTix.Tests
{
    /// <summary>
    /// The stand-ins, served and routed in the test domain as the start does it, and the ways
    /// into the program's screens.
    /// </summary>
    static class Ortam
    {
        /// <summary>
        /// One shared router. Tests that point it elsewhere set it back to Sunucu.Taban.
        /// </summary>
        internal static readonly Yonlendirici Yonlendirme = new Yonlendirici();
        /// <summary>
        /// Includes non-public and static members, so private fields, handlers and resource
        /// properties can all be found.
        /// </summary>
        const BindingFlags Her = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>
        /// Runs once, before any member is first used, so the server and routing exist before any
        /// form loads data.
        /// </summary>
        static Ortam()
        {
            Sunucu.Baslat();
            Yonlendirme.Kur(Sunucu.Taban);
        }

        /// <summary>Holds the stand-in's clock at now (or some seconds on), so the test reads what the program read.</summary>
        internal static long SaatiDurdur(int saniyeSonra = 0)
        {
            // A fixed value, not a live clock. If called at 1000 with 7, every read returns 1007
            // until the next call.
            long simdi = DateTimeOffset.UtcNow.ToUnixTimeSeconds() + saniyeSonra;
            Sunucu.Saat = () => simdi;
            return simdi;
        }

        internal static JToken Json(string yol)
        {
            // Reads text as UTF-8 so Turkish names match. Decimal float parsing keeps prices exact
            // for the decimal comparisons.
            using (var client = new WebClient { Encoding = System.Text.Encoding.UTF8 })
            using (var okuyucu = new JsonTextReader(new StringReader(client.DownloadString(Sunucu.Taban + "/api/v1/" + yol))) { FloatParseHandling = FloatParseHandling.Decimal })
                return JToken.ReadFrom(okuyucu);
        }

        /// <summary>
        /// The clock is frozen before the form loads its data, DoEvents flushes pending messages,
        /// and both timers are then turned off so only explicit ticks change the data.
        /// </summary>
        internal static MainForm Ac()
        {
            SaatiDurdur();
            var form = new MainForm();
            form.Show();
            Application.DoEvents();
            ((Timer)Alan(Bul<PiyasaOzetiForm>(form, "piyasaOzetiForm1"), "timerPiyasaVerileri")).Enabled = false;
            ((Timer)Alan(Bul<AltinForm>(form, "altinForm1"), "timerPiyasaVerileri")).Enabled = false;
            return form;
        }

        internal static void SayfaSec(MainForm form, string sayfa)
        {
            TabControl sekmeler = Bul<TabControl>(form, "tabControlSayfalar");
            sekmeler.SelectedTab = sekmeler.TabPages[sayfa];
            // Lets the tab-change handlers run before the caller checks the result.
            Application.DoEvents();
        }

        /// <summary>
        /// Single throws when no control or more than one control in the subtree has that name, so
        /// each lookup also asserts that the name is unique.
        /// </summary>
        internal static T Bul<T>(Control kok, string ad) where T : Control => (T)kok.Controls.Find(ad, true).Single();

        internal static object Alan(object nesne, string ad) => nesne.GetType().GetField(ad, Her).GetValue(nesne);

        /// <summary>
        /// Any exception the target throws arrives wrapped in TargetInvocationException.
        /// </summary>
        internal static object Cagir(object nesne, string ad, params object[] degerler) => nesne.GetType().GetMethod(ad, Her).Invoke(nesne, degerler);

        /// <summary>
        /// Looks up the resources class by name in the program's assembly and reads its static
        /// image property.
        /// </summary>
        internal static Bitmap Resim(string ad) => (Bitmap)typeof(MainForm).Assembly.GetType("ZenroTix.Properties.Resources").GetProperty(ad, Her).GetValue(null);

        internal static void Tikla(Control kontrol, Rectangle alan)
        {
            // Clicks the centre of the bounds; for example, (10, 20, 100, 40) gives the point (60,
            // 40).
            var tik = new MouseEventArgs(MouseButtons.Left, 1, alan.X + alan.Width / 2, alan.Y + alan.Height / 2, 0);
            // OnMouseClick is protected, so it is invoked by reflection, raising the click
            // handlers without real input.
            typeof(Control).GetMethod("OnMouseClick", Her).Invoke(kontrol, new object[] { tik });
            Application.DoEvents();
        }

        internal static void Ciz(Control kontrol)
        {
            // Paints into a throwaway bitmap to run the control's drawing events. The Bitmap
            // constructor throws if the control has zero width or height.
            using (var resim = new Bitmap(kontrol.Width, kontrol.Height))
                kontrol.DrawToBitmap(resim, new Rectangle(Point.Empty, kontrol.Size));
        }

        /// <summary>
        /// The key shared by feed entries and chart points: update_date seconds turned into local
        /// time.
        /// </summary>
        internal static DateTime Yerel(JToken nokta) => DateTimeOffset.FromUnixTimeSeconds((long)nokta["update_date"]).LocalDateTime;
    }
}
