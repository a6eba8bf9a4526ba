/*
 * Shows a market summary: a tile grid of ten instruments with a price and change rate, and a live
 * chart for the instrument the user picks. KurGuncelVeriDoldur rebuilds the grid from several
 * latest-value feeds. The chart's points sit in the shared DataSource collection:
 * GenerateInitialData clears and refills it from a daily feed, and GeneratelatestData extends it
 * reading by reading. Tile clicks and the radio group set urlDaily, urlLatest, chartBaslik and the
 * minute window before reloading. A timer refreshes both parts while MainForm reports this screen
 * active, and GetJsonDATA turns feed timestamps into date-string keys that callers parse back.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Newtonsoft.Json;
using ZenroTix.Codes;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraCharts;
using System.Net;
using DevExpress.XtraSplashScreen;

namespace ZenroTix
{
    public class PiyasaOzetiForm : UserControl
    {
        /// <summary>
        /// Only GeneratelatestData applies this cap, removing index 0 after an append pushes Count
        /// past ten. It removes one point per append, so a series that GenerateInitialData loaded
        /// with more than ten points keeps that size rather than shrinking to ten. For example, 40
        /// loaded points stay at 40 as each new reading pushes the oldest out.
        /// </summary>
        const int MaxDataPointsCount = 10;
        /// <summary>
        /// urlDaily feeds the chart history and urlLatest feeds the live appends. Load and every
        /// tile branch set both, together with chartBaslik, and the timer and radio group read
        /// them, so the three must always describe the same instrument.
        /// </summary>
        private string urlDaily;
        private string urlLatest;
        /// <summary>
        /// Serves as the series name prefix and as the chartType that GetJsonDATA branches on. Tile
        /// labels reach it unchanged, so only "BIST 100" leaves the general branch there: Contains
        /// is case-sensitive, so "ALTIN/Gram" does not match "Altın", and "Bitcoin" does not
        /// contain "Kripto".
        /// </summary>
        private string chartBaslik;
        private string time;

        private DevExpress.XtraGrid.GridControl gridControlPiyasaVerileri;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView1;
        private DevExpress.XtraGrid.Columns.TileViewColumn parabirim;
        private DevExpress.XtraGrid.Columns.TileViewColumn selling;
        private DevExpress.XtraGrid.Columns.TileViewColumn IconArrow;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.GroupControl groupControlGrafik;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        public System.Windows.Forms.Timer timerPiyasaVerileri;
        /// <summary>
        /// Shows WaitForm1 while GenerateInitialData loads the chart.
        /// </summary>
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraEditors.PanelControl panelControl2;

        /// <summary>
        /// Each instrument has a daily URL, whose response GetJsonDATA turns into chart history,
        /// and a latest URL, whose response becomes the live point. The two all-latest URLs return
        /// arrays covering every currency and every index for the grid.
        /// </summary>
        private string urlUSDdaily = "http://doviz.com/api/v1/currencies/USD/daily";
        private string urlUSDLatest = "https://www.doviz.com/api/v1/currencies/USD/latest";
        private string urlEurodaily = "http://doviz.com/api/v1/currencies/EUR/daily";
        private string urlEuroLatest = "https://www.doviz.com/api/v1/currencies/EUR/latest";
        private string urlSterlindaily = "http://doviz.com/api/v1/currencies/GBP/daily";
        private string urlSterlinLatest = "https://www.doviz.com/api/v1/currencies/GBP/latest";
        private string urlAltinGramdaily = "http://www.doviz.com/api/v1/golds/gram-altin/daily";
        private string urlAltinGramLatest = "http://www.doviz.com/api/v1/golds/gram-altin/latest";
        private string urlAltinOnsdaily = "https://www.doviz.com/api/v1/golds/ons/daily";
        private string urlAltinOnsLatest = "https://www.doviz.com/api/v1/golds/ons/latest";
        private string urlBist100daily = "http://www.doviz.com/api/v1/indexes/XU100/daily";
        private string urlBist100Latest = "http://www.doviz.com/api/v1/indexes/XU100/latest";
        private string urlEndeksBrentdaily = "https://www.doviz.com/api/v1/endeks/BRENT/daily";
        private string urlEndeksBrentLatest = "https://www.doviz.com/api/v1/endeks/BRENT/latest";
        private string urlEndeksDXYdaily = "https://www.doviz.com/api/v1/endeks/DXY/daily";
        private string urlEndeksDXYLatest = "https://www.doviz.com/api/v1/endeks/DXY/latest";
        private string urlParitedaily = "https://www.doviz.com/api/v1/parite/EURUSD/daily";
        private string urlPariteLatest = "https://www.doviz.com/api/v1/parite/EURUSD/latest";
        private string urlBitcoindaily = "https://www.doviz.com/api/v1/coins/bitcoin/daily";
        private string urlBitcoinLatest = "https://www.doviz.com/api/v1/coins/bitcoin/latest";
        private string urlCurrencyAllLatest = "http://doviz.com/api/v1/currencies/all/latest";
        private string urlEndeksAllLatest = "https://www.doviz.com/api/v1/endeks/all/latest";

        /// <summary>
        /// The one collection the chart is bound to. GenerateInitialData clears and refills it, and
        /// GeneratelatestData appends to and trims it. An instance given through the DataSource
        /// setter reaches the chart only when GenerateInitialData next assigns
        /// chartControl1.DataSource.
        /// </summary>
        private DataCollection dataSource = new DataCollection();
        private System.ComponentModel.IContainer components = null;

        public DataCollection DataSource
        {
            get { return dataSource; }
            set { dataSource = value; }
        }

        public PiyasaOzetiForm()
        {
            InitializeComponent();
            // The grid is filled here, before Load, so constructing the control already makes the
            // network requests of KurGuncelVeriDoldur. If that returns null, the grid shows
            // nothing until a timer tick rebinds it.
            gridControlPiyasaVerileri.DataSource = KurGuncelVeriDoldur();
        }

        private void PiyasaOzetiForm_Load(object sender, EventArgs e)
        {
            // The selection fields are assigned before SelectedIndex because
            // radioGroup1_SelectedIndexChanged reads urlDaily and chartBaslik whenever the
            // selected item changes.
            urlDaily = urlUSDdaily;
            urlLatest = urlUSDLatest;
            chartBaslik = "USD/TL";
            time = "60";
            // Index 3 is the 60-minute item (the item values are 5, 15, 30, 60, 360 and 1440),
            // which matches time.
            radioGroup1.SelectedIndex = 3;
            tileView1.FocusedRowHandle = 1;
            // With this off, the chart takes up DataSource changes through the explicit
            // RefreshData calls in GenerateInitialData and GeneratelatestData.
            chartControl1.RefreshDataOnRepaint = false;
            // Show initial chart data
            GenerateInitialData(urlDaily,chartBaslik, time);

        }

        // ilk gelen veriyi 
        internal void GenerateInitialData(string url, string baslik,string time)
        {
            splashScreenManager1.ShowWaitForm();
            // Remove data left-over from previous selection, event raise
            DataSource.Clear();

           
            chartControl1.BeginInit();
            //Create a new swift plot series view
            SwiftPlotSeriesView myView = new SwiftPlotSeriesView();

            // The series is reconfigured on every load: its name takes the instrument, and the
            // TimeStamp argument member and the satis value member bind it to SensorIndicationItem
            // properties.
            chartControl1.Series[0].Name = baslik + " Satış";                       //=> Serinin Adı       
            chartControl1.Series[0].ArgumentDataMember = "TimeStamp";               //=> Argumanın ismi değerin data bağlantısı
            chartControl1.Series[0].ArgumentScaleType = ScaleType.DateTime;         // DataTime tipli zaman aksı seçilir.
            SwiftPlotDiagram diagram = chartControl1.Diagram as SwiftPlotDiagram;
            // A second-based unit keeps readings only a few seconds apart as separate points on
            // the DateTime axis.
            diagram.AxisX.DateTimeScaleOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Second;

            // "satis" must match a public property name on SensorIndicationItem.
            chartControl1.Series[0].ValueDataMembersSerializable = "satis";             // seri datasının data member ı
            // Assigning a new SwiftPlotSeriesView replaces the designer's view, so the color and
            // line thickness set in InitializeComponent stop applying after the first load.
            chartControl1.Series[0].View = myView;
            // For example, "Bitcoin" gives "Canlı Grafik Bitcoin Satış($)" and "USD/TL" gives
            // "Canlı Grafik USD/TL Satış". "BIST 100" gets an empty suffix and so ends with a
            // trailing space.
            string txtBaslik = string.Format("Canlı Grafik {0} {1}", baslik,
                baslik == "BIST 100" ? "" :
                baslik == "Bitcoin" ? "Satış($)" :
                baslik == "EURO/USD" ? "" :
                baslik == "Dolar Endeksi" ? "" : "Satış");
            chartControl1.Titles[0].Text = txtBaslik;

            // An anlik of "false" applies the minute window in GetJsonDATA's general branch. An
            // empty dictionary, from an unreachable or failed feed, leaves the just-cleared chart
            // with no points.
            Dictionary<string, decimal> jsonDATA = GetJsonDATA(url, time, "false",baslik);
            foreach (var item in jsonDATA)
            {
                // Keys were written as dd/MM/yyyy HH:mm:ss in the current culture and are parsed
                // back with that same format, whatever the culture's day and month order.
                SensorIndicationItem sii = new SensorIndicationItem(DateTime.ParseExact(item.Key, "dd/MM/yyyy HH:mm:ss", null), item.Value);
                DataSource.Add(sii);
            }
            // chart kontrolünü bağlantı kurdum
            chartControl1.DataSource = DataSource;
            chartControl1.RefreshData();
            chartControl1.Refresh();
            chartControl1.EndInit();


            GC.Collect();
            Thread.Sleep(400);
            // The 400 ms pause keeps the wait form on screen that much longer after loading before
            // it closes.
            splashScreenManager1.CloseWaitForm();

        }
        //anlık geçen veriyi chartta gösterir
        internal void GeneratelatestData(string url,string baslik)
        {
            // time is passed as "30", but anlik "true" makes the general branch take every
            // returned item with no window. A latest response with no '[' is wrapped into a
            // one-item list, so a single reading arrives per call in that case.
            Dictionary<string, decimal> jsonDATA = GetJsonDATA(url, "30", "true",baslik);
            
            foreach (var item in jsonDATA)
            {
                SensorIndicationItem sii = new SensorIndicationItem(DateTime.ParseExact(item.Key, "dd/MM/yyyy HH:mm:ss", null), item.Value);
                // A reading that has not changed since the last point is not appended again.
                if (DataSource.Count > 0 && DataSource[DataSource.Count - 1].TimeStamp == sii.TimeStamp)
                    continue;
                // Example with ten points ending at 12:00:05: a reading at 12:00:10 is added,
                // Count becomes 11, and the 11 > 10 check removes the oldest, leaving ten.
                DataSource.Add(sii);
                if (DataSource.Count > MaxDataPointsCount)
                    DataSource.RemoveAt(0);
            }
            // An explicit refresh is needed because Load turned RefreshDataOnRepaint off.
            chartControl1.RefreshData();
            chartControl1.Refresh();

        }

        /// <summary>
        /// Bağlantı kontorolu
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static bool pingControl(string url)
        {
            // Opens a read stream on url and disposes it at once, and any exception yields false.
            // The check is a request of its own, so a caller that pings and then downloads
            // contacts the feed twice.
            try
            {
                using (WebClient client = new WebClient())
                using (client.OpenRead(url))
                    return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Döviz.com dan gelen verilerin son import tarihi ve en son güncel verilerinin json dan çekilip birleştirildiği kısım
        /// </summary>
        /// <returns></returns>
        private IEnumerable<DovizTask> KurGuncelVeriDoldur()
        {
            //kur verilerini çekiyoruz.
            List<Dovizcom> myKur = new List<Dovizcom>();
            // Still null at every early return, so a failure gives the grid a null source rather
            // than a partial list.
            IEnumerable<DovizTask> lstkurFinish = null;
            #region Kur Verilerini Çekme
            using (WebClient client1 = new WebClient())
            {
                try
                {
                    // The BIST feed is downloaded without a ping, so if it fails the exception
                    // reaches the catch below and the whole grid empties, not only the BIST tile.
                    // Its response is wrapped in brackets to deserialize as a list. latest fills
                    // both selling and buying, so the averaged price equals it.
                    string bistAsString = "[" + client1.DownloadString(urlBist100Latest) + "]";
                    var lstBist = JsonConvert.DeserializeObject<List<Bist>>(bistAsString);
                    foreach (var item in lstBist)
                    {
                        Dovizcom bistKur = new Dovizcom();
                        bistKur.selling = item.latest;
                        bistKur.buying = item.latest;
                        bistKur.change_rate = item.change_rate;
                        bistKur.code = "BIST 100";
                        bistKur.full_name = "BIST 100";
                        bistKur.update_date = item.update_date;
                        myKur.Add(bistKur);
                    }


                    // A failed ping leaves a list empty, so an unreachable feed only drops its own
                    // tiles.
                    List<Dovizcom> myCurrList = new List<Dovizcom>();
                    if (pingControl(urlCurrencyAllLatest)){
                        // Unlike the single-item feeds, this response is deserialized as an array
                        // directly, without bracket wrapping; the index and parity responses below
                        // are handled the same way.
                        string myCurrAsString = client1.DownloadString(urlCurrencyAllLatest);
                        myCurrList = JsonConvert.DeserializeObject<List<Dovizcom>>(myCurrAsString);
                    }


                    List<Altin> myGramAltin = new List<Altin>();
                    if (pingControl(urlAltinGramLatest))
                    {
                        string altinGramAsString = "[" + client1.DownloadString(urlAltinGramLatest) + "]";
                        myGramAltin = JsonConvert.DeserializeObject<List<Altin>>(altinGramAsString);
                    }

                    List<Altin> myOnsAltin = new List<Altin>();
                    if (pingControl(urlAltinOnsLatest))
                    {
                        string altinOnsAsString = "[" + client1.DownloadString(urlAltinOnsLatest) + "]";
                        myOnsAltin = JsonConvert.DeserializeObject<List<Altin>>(altinOnsAsString);
                    }


                    //Endeksleri Çekme
                    List<Dovizcom> myEndeks = new List<Dovizcom>();
                    if (pingControl(urlEndeksAllLatest))
                    {
                        string endeksAsString = client1.DownloadString(urlEndeksAllLatest);
                        myEndeks = JsonConvert.DeserializeObject<List<Dovizcom>>(endeksAsString);
                    }


                    List<Kripto> myBit = new List<Kripto>();
                    if (pingControl(urlBitcoinLatest))
                    {
                        string bitcoinAsString = "[" + client1.DownloadString(urlBitcoinLatest) + "]";
                        myBit = JsonConvert.DeserializeObject<List<Kripto>>(bitcoinAsString);
                    }
                   
                    // The order of appends sets the tile order, because the later Select and Where
                    // keep the sequence: BIST, currencies, gram then ons gold, indexes, Bitcoin,
                    // then the parity.
                    myKur.AddRange(myCurrList);

                    myGramAltin.AddRange(myOnsAltin);
                    foreach (var item in myGramAltin)
                    {
                        Dovizcom altinKur = new Dovizcom();
                        altinKur.selling = item.selling;
                        altinKur.buying = item.buying;
                        altinKur.change_rate = item.change_rate;
                        // The gold item's name becomes the code, which the label mapping below
                        // matches against "gram-altin" and "ons".
                        altinKur.code = item.name;
                        altinKur.full_name = item.full_name;
                        altinKur.update_date = item.update_date;
                        myKur.Add(altinKur);
                    }

                    myKur.AddRange(myEndeks);
                    foreach (var item in myBit)
                    {
                        Dovizcom kriptoKur = new Dovizcom();
                        kriptoKur.selling = item.selling;
                        kriptoKur.buying = item.buying;
                        kriptoKur.change_rate = item.change_rate;
                        // Bitcoin gets a fixed code so that the mapping below labels it "Bitcoin".
                        kriptoKur.code = "bitcoin";
                        kriptoKur.full_name = item.full_name;
                        kriptoKur.update_date = item.update_date;
                        myKur.Add(kriptoKur);
                    }

                    if (pingControl(urlPariteLatest))
                    {
                        string pariteAsString = client1.DownloadString(urlPariteLatest);
                        var myParite = JsonConvert.DeserializeObject<List<Dovizcom>>(pariteAsString);
                        myKur.AddRange(myParite);
                    }

                }
                catch (Exception)
                {
                    // Any exception during the downloads or deserialization returns null,
                    // discarding the instruments already gathered.
                    return lstkurFinish;
                }

            }

            #endregion

            if (myKur == null)
            {
                return lstkurFinish;
            }

            // A deferred query over myKur that runs when the grid enumerates it. Codes become
            // display labels, and the Where keeps only the ten listed labels. ortTutar is the mid
            // price rounded to four places, except for BRENT and DXY, which show selling: selling
            // 32.5046 and buying 32.4954 give 32.5000. The change rate is rounded to two places
            // before the sign test, so 0.004 becomes 0.00 and gets "down" and red; only a rounded
            // rate above zero gets "up". Numbers are formatted in the current culture.
            lstkurFinish = myKur.Select(p => new DovizTask()

            {
                parabirim = p.code == "USD" ? "USD/TL" : p.code == "EUR" ? "EUR/TL" :
                            p.code == "GBP" ? "STERLİN/TL" : p.code == "BRENT" ? "Brent Petrol" : p.code == "DXY" ? "Dolar Endeksi" :
                            p.code == "EUR/USD" ? "EURO/USD" : p.code == "gram-altin" ? "ALTIN/Gram" : p.code == "ons" ? "ALTIN/Ons" :
                            p.code == "bitcoin" ? "Bitcoin" :
                p.code,
                ortTutar = p.code != "BRENT" && p.code != "DXY" ? (System.Math.Round((p.selling + p.buying) / 2, 4)).ToString() : System.Math.Round(p.selling, 4).ToString(),
                oran = "% " + System.Math.Round(p.change_rate, 2).ToString(),
                Icon = System.Math.Round(p.change_rate, 2) > 0m ? "up" : "down",
                IconColor = System.Math.Round(p.change_rate, 2) > 0m ? "#23BC1A" : "#FA5454",
                borderRight = p.full_name != "Gram Altın" ? "1px solid #25444e" : "none",
                paddingRight = p.full_name != "Gram Altın" ? "0" : "0",
                paddingLeft = p.code != "BIST 100" ? "0" : "0"
            }).Where(x => x.parabirim == "USD/TL" || x.parabirim == "EUR/TL" || x.parabirim == "STERLİN/TL" || x.parabirim == "ALTIN/Gram" ||
            x.parabirim == "ALTIN/Ons" || x.parabirim == "BIST 100" || x.parabirim == "Brent Petrol" || x.parabirim == "Dolar Endeksi" ||
            x.parabirim == "EURO/USD" || x.parabirim == "Bitcoin");

            GC.Collect();
            GC.SuppressFinalize(this);
            return lstkurFinish;
        }

        /// <summary>
        /// grid kısmında ki verilerin 5 saniyede  mevcut verilerle son verileri yakalamak için
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// 
        private void timerPiyasaVerileri_Tick(object sender, EventArgs e)
        {

            // A System.Windows.Forms.Timer raises Tick on the UI thread, so the downloads below
            // run there synchronously. They run only while MainForm.activeformControlName is
            // "Piyasa", so another active screen causes no requests.
            if (MainForm.activeformControlName == "Piyasa")
            {
                TileView view = gridControlPiyasaVerileri.MainView as TileView;
                // The focused handle is a row position saved and restored across rebinding. If a
                // feed drops out and the rows shift, focus lands on whichever tile now holds that
                // position, while the chart keeps following urlLatest.
                int focusedRowHandle = view.FocusedRowHandle;

                gridControlPiyasaVerileri.BeginUpdate();
                gridControlPiyasaVerileri.DataSource = KurGuncelVeriDoldur();
                gridControlPiyasaVerileri.MainView = view;
                view.FocusedRowHandle = focusedRowHandle;
                gridControlPiyasaVerileri.EndUpdate();
                GeneratelatestData(urlLatest, chartBaslik);
            }


        }



        /// <summary>
        /// Seçilen doviz code u alınıp charta dolduruluyor.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tileView1_ItemClick(object sender, TileViewItemClickEventArgs e)
        {
            // Each branch points both URLs and the title at the clicked instrument and reloads
            // with the time field, then sets the radio group. Currencies and gold get index 3 (60
            // minutes) and stay editable; BIST 100, Brent, the dollar index, EURO/USD and Bitcoin
            // get index 5 (1440 minutes) and become read-only. When the index actually changes,
            // radioGroup1_SelectedIndexChanged reloads again with the radio value. A text that
            // matches no branch leaves the chart unchanged.
            if (e.Item.Text == "EUR/TL")
            {
                urlDaily = urlEurodaily;
                urlLatest = urlEuroLatest;
                chartBaslik = "EUR/TL";
                GenerateInitialData(urlDaily, chartBaslik, time);
                radioGroup1.SelectedIndex = 3;
                radioGroup1.ReadOnly = false;
            }

            else if (e.Item.Text == "USD/TL")
            {
                urlDaily = urlUSDdaily;
                urlLatest = urlUSDLatest;
                chartBaslik = "USD/TL";
                GenerateInitialData(urlDaily, chartBaslik, time);
                radioGroup1.SelectedIndex = 3;
                radioGroup1.ReadOnly = false;
            }
            else if (e.Item.Text == "STERLİN/TL")
            {
                urlDaily = urlSterlindaily;
                urlLatest = urlSterlinLatest;
                chartBaslik = "STERLİN/TL";
                GenerateInitialData(urlDaily, chartBaslik, time);
                radioGroup1.SelectedIndex = 3;
                radioGroup1.ReadOnly = false;
            }
            else if (e.Item.Text == "ALTIN/Gram")
            {
                urlDaily = urlAltinGramdaily;
                urlLatest = urlAltinGramLatest;
                chartBaslik = "ALTIN/Gram";
                GenerateInitialData(urlDaily, chartBaslik, time);
                radioGroup1.SelectedIndex = 3;
                radioGroup1.ReadOnly = false;
            }
            else if (e.Item.Text == "ALTIN/Ons")
            {
                urlDaily = urlAltinOnsdaily;
                urlLatest = urlAltinOnsLatest;
                chartBaslik = "ALTIN/Ons";
                GenerateInitialData(urlDaily, chartBaslik, time);
                radioGroup1.SelectedIndex = 3;
                radioGroup1.ReadOnly = false;
            }
            else if (e.Item.Text == "BIST 100")
            {
                urlDaily = urlBist100daily;
                urlLatest = urlBist100Latest;
                chartBaslik = "BIST 100";
                GenerateInitialData(urlDaily, chartBaslik, time);
                // Index 5 is the 1440-minute item, and read-only stops the user from picking
                // another window for these instruments.
                radioGroup1.SelectedIndex = 5;
                radioGroup1.ReadOnly = true;
            }
            else if (e.Item.Text == "Brent Petrol")
            {
                urlDaily = urlEndeksBrentdaily;
                urlLatest = urlEndeksBrentLatest;
                chartBaslik = "Brent Petrol";
                GenerateInitialData(urlDaily, chartBaslik, time);
                radioGroup1.SelectedIndex = 5;
                radioGroup1.ReadOnly = true;
            }
            else if (e.Item.Text == "Dolar Endeksi")
            {
                urlDaily = urlEndeksDXYdaily;
                urlLatest = urlEndeksDXYLatest;
                chartBaslik = "Dolar Endeksi";
                GenerateInitialData(urlDaily, chartBaslik, time);
                radioGroup1.SelectedIndex = 5;
                radioGroup1.ReadOnly = true;
            }
            else if (e.Item.Text == "EURO/USD")
            {
                urlDaily = urlParitedaily;
                urlLatest = urlPariteLatest;
                chartBaslik = "EURO/USD";
                GenerateInitialData(urlDaily, chartBaslik, time);
                radioGroup1.SelectedIndex = 5;
                radioGroup1.ReadOnly = true;
            }
            else if (e.Item.Text == "Bitcoin")
            {
                urlDaily = urlBitcoindaily;
                urlLatest = urlBitcoinLatest;
                chartBaslik = "Bitcoin";
                GenerateInitialData(urlDaily, chartBaslik, time);
                radioGroup1.SelectedIndex = 5;
                radioGroup1.ReadOnly = true;
            }

        }


        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // EditValue is the selected item's minute value. For example, 360 for "6s" keeps the
            // points newer than now minus 360 minutes. The time field is left unchanged.
            GenerateInitialData(urlDaily, chartBaslik, radioGroup1.EditValue.ToString());
        }

        /// <summary>
        /// Gridde gelen verilerdeki ok resminin yukarı aşağı değiştirildiği alan.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void tileView1_ItemCustomize(object sender, TileViewItemCustomizeEventArgs e)
        {
            // Runs for each tile as it is customized; a row that is not a DovizTask is left as it
            // is.
            DovizTask rw = tileView1.GetRow(e.RowHandle) as DovizTask;
            if (rw == null) return;

            // Index 2 is the third template element, bound to the Icon column, so this depends on
            // the template order parabirim, ortTutar, Icon set in InitializeComponent. The "up" or
            // "down" text chooses the arrow image and is then replaced by the rate text, such as
            // "% 1.25"; any text other than "up" gets the down arrow.
            TileItemElement arrowElement = e.Item.Elements[2];

            if (arrowElement.Text == "up")
            {
                arrowElement.Image = Properties.Resources.upArrow;
                arrowElement.TextAlignment = TileItemContentAlignment.MiddleRight;
                arrowElement.Text = rw.oran;
            }
            else
            {
                arrowElement.Image = Properties.Resources.downArrow;
                arrowElement.TextAlignment = TileItemContentAlignment.MiddleRight;
                arrowElement.Text = rw.oran;
            }
        }

        // chart a json veri formatındaki verileri doldur
        #region GetJsonDATA

        /// <summary>
        /// Json data içindeki date değerlerini çekip çözümleyip chart a dolduracak metot
        /// </summary>
        /// <param name="url"></param>
        /// <param name="time"></param>
        /// <param name="anlik"></param>
        /// <param name="chartType"></param>
        /// <returns></returns>
        public Dictionary<string, decimal> GetJsonDATA(string url, string time, string anlik, string chartType)
        {
            // Returns date-string keys in the form dd/MM/yyyy HH:mm:ss mapped to a price; an
            // unreachable URL or a failed download or parse returns an empty dictionary. chartType
            // picks the branch. "BIST 100" uses latest values. Names containing "Altın" or
            // "Bilezik", or "Kripto", use selling, with a latest-URL fallback when the list is
            // empty. Any other name uses selling, limited to the time window unless anlik is
            // "true".
            List<DailyDoviz> dailyDoviz = null;
            Dictionary<string, decimal> jsonDB = new Dictionary<string, decimal>();
            string allData = "";
            if (!pingControl(url))
            {
                return jsonDB;
            }

            using (WebClient wc = new WebClient())
            {
                try
                {
                    // Example of the trim: {"selling":1,"other_coins":[...]} is cut two characters
                    // before other_coins, which drops the comma and quote, and is then closed to
                    // {"selling":1}.
                    if (chartType.Contains("Kripto"))
                    {
                        allData = wc.DownloadString(url);
                        
                        int altAktarmaIndex = allData.IndexOf("other_coins");
                        if (altAktarmaIndex > 0)
                        {
                            allData = allData.Substring(0, altAktarmaIndex - 2) + "}";
                        }
                        // Wrapping happens only when no '[' appears anywhere in the text, so an
                        // array response passes through unchanged and a bare object becomes a
                        // one-item list.
                        dailyDoviz = JsonConvert.DeserializeObject<List<DailyDoviz>>(allData.IndexOf("[") > -1 ? allData : "[" + allData + "]");
                    }
                    else
                    {
                        allData = wc.DownloadString(url);
                        dailyDoviz = JsonConvert.DeserializeObject<List<DailyDoviz>>(allData.IndexOf("[") > -1 ? allData : "[" + allData + "]");
                    }
                }
                catch (Exception)
                {

                    return jsonDB;
                }
            }

            // This general branch handles every tile label except "BIST 100".
            if (chartType != "BIST 100" && !chartType.Contains("Altın") && !chartType.Contains("Bilezik") && !chartType.Contains("Kripto"))
            {
                if (anlik == "true")
                {
                    foreach (var item in dailyDoviz)
                    {
                        item.update_date = Metotlar.ConvertEpochTime(item.update_date).ToString("dd/MM/yyyy HH:mm:ss");
                        // Keys are formatted dates, so two entries with the same update second
                        // make Dictionary.Add throw; the caller reads them back with
                        // DateTime.ParseExact in the same format.
                        jsonDB.Add(item.update_date, item.selling);
                    }
                }
                else
                {
                    foreach (var item in dailyDoviz)
                    {
                        // Example: time "60" at 14:00 keeps readings stamped after 13:00.
                        if (Metotlar.ConvertEpochTime(item.update_date) > DateTime.Now.AddMinutes(Convert.ToDouble(time) * -1))
                        {
                            item.update_date = Metotlar.ConvertEpochTime(item.update_date).ToString("dd/MM/yyyy HH:mm:ss");
                            jsonDB.Add(item.update_date, item.selling);
                        }
                    }

                    // When no reading falls inside the window, for example because the feed's last
                    // reading is older, every item is taken so the chart is not left blank.
                    if (jsonDB.Count == 0)
                    {
                        foreach (DailyDoviz item in dailyDoviz)
                        {
                            item.update_date = Metotlar.ConvertEpochTime(item.update_date).ToString("dd/MM/yyyy HH:mm:ss");
                            jsonDB.Add(item.update_date, item.selling);
                        }
                    }
                }
            }

            if (chartType == "BIST 100")
            {
                // An empty daily list is retried with the BIST latest URL, and the value comes
                // from latest rather than selling.
                if (dailyDoviz.Count == 0)
                {
                    using (WebClient wc = new WebClient())
                    {
                        try
                        {
                            if (pingControl(urlBist100Latest))
                            {
                                allData = wc.DownloadString(urlBist100Latest);
                                dailyDoviz = JsonConvert.DeserializeObject<List<DailyDoviz>>(allData.IndexOf("[") > -1 ? allData : "[" + allData + "]");

                            }
                        }
                        catch (Exception)
                        {
                            return jsonDB;
                        }
                    }
                }
                foreach (var item in dailyDoviz)
                {
                    item.update_date = Metotlar.ConvertEpochTime(item.update_date).ToString("dd/MM/yyyy HH:mm:ss");
                    jsonDB.Add(item.update_date, item.latest);
                }



            }
            if (chartType.Contains("Altın") || chartType.Contains("Bilezik"))
            {
                // For an empty list, the latest URL is chosen by exact name; a name with no match
                // leaves altinUrl empty.
                if (dailyDoviz.Count == 0)
                {
                    using (WebClient wc = new WebClient())
                    {
                        try
                        {
                            string altinUrl = "";
                            if (chartType == "Çeyrek Altın")
                            {
                                altinUrl = "https://www.doviz.com/api/v1/golds/ceyrek-altin/latest";
                            }
                            else if (chartType == "Yarım Altın")
                            {
                                altinUrl = "https://www.doviz.com/api/v1/golds/yarim-altin/latest";
                            }
                            else if (chartType == "Tam Altın")
                            {
                                altinUrl = "https://www.doviz.com/api/v1/golds/tam-altin/latest";
                            }
                            else if (chartType == "Cumhuriyet Altını")
                            {
                                altinUrl = "https://www.doviz.com/api/v1/golds/cumhuriyet-altini/latest";
                            }
                            else if (chartType == "Gümüş")
                            {
                                altinUrl = "https://www.doviz.com/api/v1/golds/gumus/latest";
                            }
                            else if (chartType == "14 Ayar Altın")
                            {
                                altinUrl = "https://www.doviz.com/api/v1/golds/14-ayar-altin/latest";
                            }
                            else if (chartType == "18 Ayar Altın")
                            {
                                altinUrl = "https://www.doviz.com/api/v1/golds/18-ayar-altin/latest";
                            }
                            else if (chartType == "22 Ayar Bilezik")
                            {
                                altinUrl = "https://www.doviz.com/api/v1/golds/22-ayar-bilezik/latest";
                            }

                            if (pingControl(altinUrl))
                            {
                                allData = wc.DownloadString(altinUrl);
                                dailyDoviz = JsonConvert.DeserializeObject<List<DailyDoviz>>(allData.IndexOf("[") > -1 ? allData : "[" + allData + "]");
                            }
                        }
                        catch (Exception)
                        {
                            return jsonDB;
                        }
                    }
                }

                foreach (var item in dailyDoviz)
                {
                    item.update_date = Metotlar.ConvertEpochTime(item.update_date).ToString("dd/MM/yyyy HH:mm:ss");
                    jsonDB.Add(item.update_date, item.selling);
                }
            }

            //kripto para tablosunu çekip date ordinary kısmında update ekliyoruz. convert ederek süreyi.
            if (chartType.Contains("Kripto"))
            {
                // Same fallback as the gold branch, with the latest URL chosen by exact coin name.
                if (dailyDoviz.Count == 0)
                {
                    using (WebClient wc = new WebClient())
                    {
                        try
                        {
                            string kriptoUrl = "";
                            if (chartType == "Bitcoin Kripto")
                            {
                                kriptoUrl = "https://www.doviz.com/api/v1/coins/bitcoin/latest";
                            }
                            else if (chartType == "Litecoin Kripto")
                            {
                                kriptoUrl = "https://www.doviz.com/api/v1/coins/litecoin/latest";
                            }
                            else if (chartType == "Bitcoin Cash Kripto")
                            {
                                kriptoUrl = "https://www.doviz.com/api/v1/coins/bitcoin-cash/latest";
                            }
                            else if (chartType == "IOTA Kripto")
                            {
                                kriptoUrl = "https://www.doviz.com/api/v1/coins/iota/latest";
                            }
                            else if (chartType == "Ripple Kripto")
                            {
                                kriptoUrl = "https://www.doviz.com/api/v1/coins/ripple/latest";
                            }
                            else if (chartType == "Ethereum Kripto")
                            {
                                kriptoUrl = "https://www.doviz.com/api/v1/coins/ethereum/latest";
                            }
                            else if (chartType == "EOS Kripto")
                            {
                                kriptoUrl = "https://www.doviz.com/api/v1/coins/eos/latest";
                            }
                            else if (chartType == "Stellar Lumens Kripto")
                            {
                                kriptoUrl = "https://www.doviz.com/api/v1/coins/stellar/latest";
                            }

                            if (pingControl(kriptoUrl))
                            {
                                allData = wc.DownloadString(kriptoUrl);
                                dailyDoviz = JsonConvert.DeserializeObject<List<DailyDoviz>>(allData.IndexOf("[") > -1 ? allData : "[" + allData + "]");
                            }
                        }
                        catch (Exception)
                        {
                            return jsonDB;
                        }
                    }
                }

                foreach (var item in dailyDoviz)
                {
                    item.update_date = Metotlar.ConvertEpochTime(item.update_date).ToString("dd/MM/yyyy HH:mm:ss");
                    jsonDB.Add(item.update_date, item.selling);
                }
            }
            GC.Collect();
            return jsonDB;
        }




        #endregion

        /// <summary>
        /// The designer container owns timerPiyasaVerileri, so disposing it here also disposes the
        /// timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The timer is created enabled with a 5000 ms interval, so ticks begin
        /// without any call from Load. The radio items carry minute values from 5 to 1440. The tile
        /// template order (parabirim, then selling bound to ortTutar, then IconArrow bound to Icon)
        /// is what tileView1_ItemCustomize indexes into.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager2 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, null, true, true, typeof(System.Windows.Forms.UserControl));
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition3 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement3 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraCharts.SwiftPlotDiagram swiftPlotDiagram1 = new DevExpress.XtraCharts.SwiftPlotDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView1 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            this.parabirim = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.selling = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.IconArrow = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridControlPiyasaVerileri = new DevExpress.XtraGrid.GridControl();
            this.tileView1 = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.groupControlGrafik = new DevExpress.XtraEditors.GroupControl();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.timerPiyasaVerileri = new System.Windows.Forms.Timer(this.components);
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true, typeof(System.Windows.Forms.UserControl));
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPiyasaVerileri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlGrafik)).BeginInit();
            this.groupControlGrafik.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splashScreenManager2
            // 
            splashScreenManager2.ClosingDelay = 500;
            // 
            // parabirim
            // 
            this.parabirim.FieldName = "parabirim";
            this.parabirim.Name = "parabirim";
            this.parabirim.Visible = true;
            this.parabirim.VisibleIndex = 0;
            // 
            // selling
            // 
            this.selling.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12F);
            this.selling.AppearanceCell.Options.UseFont = true;
            this.selling.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F);
            this.selling.AppearanceHeader.Options.UseFont = true;
            this.selling.FieldName = "ortTutar";
            this.selling.Name = "selling";
            this.selling.Visible = true;
            this.selling.VisibleIndex = 1;
            // 
            // IconArrow
            // 
            this.IconArrow.ColumnEdit = this.repositoryItemPictureEdit1;
            this.IconArrow.FieldName = "Icon";
            this.IconArrow.Name = "IconArrow";
            this.IconArrow.Visible = true;
            this.IconArrow.VisibleIndex = 2;
            this.IconArrow.Width = 20;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // gridControlPiyasaVerileri
            // 
            this.gridControlPiyasaVerileri.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControlPiyasaVerileri.Location = new System.Drawing.Point(0, 0);
            this.gridControlPiyasaVerileri.MainView = this.tileView1;
            this.gridControlPiyasaVerileri.Name = "gridControlPiyasaVerileri";
            this.gridControlPiyasaVerileri.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1});
            this.gridControlPiyasaVerileri.Size = new System.Drawing.Size(587, 201);
            this.gridControlPiyasaVerileri.TabIndex = 2;
            this.gridControlPiyasaVerileri.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileView1});
            // 
            // tileView1
            // 
            this.tileView1.Appearance.EmptySpace.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.tileView1.Appearance.EmptySpace.Options.UseBackColor = true;
            this.tileView1.Appearance.ItemFocused.BackColor = System.Drawing.Color.Gold;
            this.tileView1.Appearance.ItemFocused.Options.UseBackColor = true;
            this.tileView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.parabirim,
            this.selling,
            this.IconArrow});
            this.tileView1.GridControl = this.gridControlPiyasaVerileri;
            this.tileView1.Name = "tileView1";
            this.tileView1.OptionsTiles.HighlightFocusedTileOnGridLoad = true;
            this.tileView1.OptionsTiles.HighlightFocusedTileStyle = DevExpress.XtraGrid.Views.Tile.HighlightFocusedTileStyle.Content;
            this.tileView1.OptionsTiles.IndentBetweenGroups = 42;
            this.tileView1.OptionsTiles.IndentBetweenItems = 9;
            this.tileView1.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(0);
            this.tileView1.OptionsTiles.ItemSize = new System.Drawing.Size(100, 95);
            this.tileView1.OptionsTiles.LayoutMode = DevExpress.XtraGrid.Views.Tile.TileViewLayoutMode.List;
            this.tileView1.OptionsTiles.Padding = new System.Windows.Forms.Padding(5);
            this.tileView1.OptionsTiles.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            tableColumnDefinition1.Length.Value = 53D;
            this.tileView1.TileColumns.Add(tableColumnDefinition1);
            tableRowDefinition1.Length.Value = 15D;
            tableRowDefinition2.Length.Value = 15D;
            tableRowDefinition3.Length.Value = 14D;
            this.tileView1.TileRows.Add(tableRowDefinition1);
            this.tileView1.TileRows.Add(tableRowDefinition2);
            this.tileView1.TileRows.Add(tableRowDefinition3);
            tileViewItemElement1.Column = this.parabirim;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement1.Text = "parabirim";
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            tileViewItemElement2.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement2.Column = this.selling;
            tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement2.RowIndex = 1;
            tileViewItemElement2.Text = "selling";
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement3.Column = this.IconArrow;
            tileViewItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement3.ImageOptions.ImageLocation = new System.Drawing.Point(-22, 0);
            tileViewItemElement3.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement3.ImageOptions.ImageSize = new System.Drawing.Size(16, 16);
            tileViewItemElement3.RowIndex = 2;
            tileViewItemElement3.Text = "IconArrow";
            tileViewItemElement3.TextLocation = new System.Drawing.Point(-15, 0);
            this.tileView1.TileTemplate.Add(tileViewItemElement1);
            this.tileView1.TileTemplate.Add(tileViewItemElement2);
            this.tileView1.TileTemplate.Add(tileViewItemElement3);
            this.tileView1.ViewCaption = "Piyasa Verileri";
            this.tileView1.ItemClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.tileView1_ItemClick);
            this.tileView1.ItemCustomize += new DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventHandler(this.tileView1_ItemCustomize);
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // groupControlGrafik
            // 
            this.groupControlGrafik.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.groupControlGrafik.Appearance.Options.UseBackColor = true;
            this.groupControlGrafik.AppearanceCaption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.groupControlGrafik.AppearanceCaption.BackColor2 = System.Drawing.Color.Transparent;
            this.groupControlGrafik.AppearanceCaption.ForeColor = System.Drawing.SystemColors.InfoText;
            this.groupControlGrafik.AppearanceCaption.Options.UseBackColor = true;
            this.groupControlGrafik.AppearanceCaption.Options.UseForeColor = true;
            this.groupControlGrafik.Controls.Add(this.chartControl1);
            this.groupControlGrafik.Controls.Add(this.panelControl2);
            this.groupControlGrafik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlGrafik.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControlGrafik.Location = new System.Drawing.Point(0, 201);
            this.groupControlGrafik.Name = "groupControlGrafik";
            this.groupControlGrafik.ShowCaption = false;
            this.groupControlGrafik.Size = new System.Drawing.Size(587, 279);
            this.groupControlGrafik.TabIndex = 3;
            this.groupControlGrafik.Text = "Canlı Grafik";
            // 
            // chartControl1
            // 
            this.chartControl1.AutoLayout = false;
            this.chartControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.chartControl1.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            swiftPlotDiagram1.AxisX.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            swiftPlotDiagram1.AxisX.DateTimeScaleOptions.ScaleMode = DevExpress.XtraCharts.ScaleMode.Manual;
            swiftPlotDiagram1.AxisX.GridLines.MinorVisible = true;
            swiftPlotDiagram1.AxisX.InterlacedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            swiftPlotDiagram1.AxisX.Label.ResolveOverlappingOptions.AllowRotate = false;
            swiftPlotDiagram1.AxisX.Label.ResolveOverlappingOptions.AllowStagger = false;
            swiftPlotDiagram1.AxisX.Label.ResolveOverlappingOptions.MinIndent = 2;
            swiftPlotDiagram1.AxisX.Label.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            swiftPlotDiagram1.AxisX.MinorCount = 9;
            swiftPlotDiagram1.AxisX.NumericScaleOptions.ScaleMode = DevExpress.XtraCharts.ScaleMode.Automatic;
            swiftPlotDiagram1.AxisX.StickToEnd = true;
            swiftPlotDiagram1.AxisX.Tickmarks.MinorLength = 1;
            swiftPlotDiagram1.AxisX.Visibility = DevExpress.Utils.DefaultBoolean.True;
            swiftPlotDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            swiftPlotDiagram1.AxisX.WholeRange.AutoSideMargins = false;
            swiftPlotDiagram1.AxisX.WholeRange.SideMarginsValue = 0D;
            swiftPlotDiagram1.AxisY.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            swiftPlotDiagram1.AxisY.InterlacedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            swiftPlotDiagram1.AxisY.Label.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            swiftPlotDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            swiftPlotDiagram1.AxisY.WholeRange.AlwaysShowZeroLevel = false;
            swiftPlotDiagram1.DefaultPane.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            swiftPlotDiagram1.DefaultPane.BorderVisible = false;
            swiftPlotDiagram1.DefaultPane.ScrollBarOptions.XAxisScrollBarVisible = false;
            swiftPlotDiagram1.DefaultPane.StackedBarTotalLabel.Visible = true;
            swiftPlotDiagram1.DependentAxesYRange = DevExpress.Utils.DefaultBoolean.True;
            swiftPlotDiagram1.EnableAxisXScrolling = true;
            swiftPlotDiagram1.EnableAxisXZooming = true;
            this.chartControl1.Diagram = swiftPlotDiagram1;
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl1.Legend.Name = "Default Legend";
            this.chartControl1.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartControl1.Location = new System.Drawing.Point(2, 2);
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.PaletteName = "Concourse";
            series1.CrosshairLabelPattern = "{A:d.MM.yyyy HH:mm} - {V:n4} TL";
            series1.CrosshairTextOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            series1.CrosshairTextOptions.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(114)))), ((int)(((byte)(27)))));
            series1.Name = "Series 1";
            series1.ToolTipEnabled = DevExpress.Utils.DefaultBoolean.True;
            swiftPlotSeriesView1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(188)))));
            swiftPlotSeriesView1.LineStyle.Thickness = 3;
            series1.View = swiftPlotSeriesView1;
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1};
            this.chartControl1.SeriesTemplate.View = lineSeriesView1;
            this.chartControl1.Size = new System.Drawing.Size(583, 250);
            this.chartControl1.TabIndex = 0;
            chartTitle1.Alignment = System.Drawing.StringAlignment.Near;
            chartTitle1.Font = new System.Drawing.Font("Tahoma", 11F);
            chartTitle1.Text = "USD/TL Satış";
            chartTitle1.TextColor = System.Drawing.Color.Gold;
            this.chartControl1.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle1});
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.radioGroup1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(2, 252);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(583, 25);
            this.panelControl2.TabIndex = 1;
            // 
            // radioGroup1
            // 
            this.radioGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup1.Location = new System.Drawing.Point(0, 0);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.radioGroup1.Properties.Appearance.ForeColor = System.Drawing.Color.OldLace;
            this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup1.Properties.Appearance.Options.UseForeColor = true;
            this.radioGroup1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "5dk"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(15, "15dk"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(30, "30dk"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(60, "60dk"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(360, "6s"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1440, "1g")});
            this.radioGroup1.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
            this.radioGroup1.Size = new System.Drawing.Size(583, 25);
            this.radioGroup1.TabIndex = 0;
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // timerPiyasaVerileri
            // 
            this.timerPiyasaVerileri.Enabled = true;
            this.timerPiyasaVerileri.Interval = 5000;
            this.timerPiyasaVerileri.Tick += new System.EventHandler(this.timerPiyasaVerileri_Tick);
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // PiyasaOzetiForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlGrafik);
            this.Controls.Add(this.gridControlPiyasaVerileri);
            this.Name = "PiyasaOzetiForm";
            this.Size = new System.Drawing.Size(587, 480);
            this.Tag = "PiyasaOzeti";
            this.Load += new System.EventHandler(this.PiyasaOzetiForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPiyasaVerileri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlGrafik)).EndInit();
            this.groupControlGrafik.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(swiftPlotDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            this.ResumeLayout(false);

        }


        #region SatışKlasoru

        /// <summary>
        /// Holds one chart point: TimeStamp is the argument member and the public satis property
        /// is the value member.
        /// </summary>
        public class SensorIndicationItem
        {
            // Fields...
            DateTime timeStamp;
            decimal Satis;

            // Ctor
            public SensorIndicationItem(DateTime timeStamp, decimal satis)
            {
                this.TimeStamp = timeStamp;
                this.satis = satis;
            }


            // Properties...
            public DateTime TimeStamp
            {
                get
                { return timeStamp; }
                // The setters are private, so a point's time and value never change after
                // construction, and every new reading arrives as a new item.
                private set
                { timeStamp = value; }
            }

            public decimal satis
            {
                get
                { return Satis; }
                private set
                { Satis = value; }
            }
        }
        /// <summary>
        /// ObservableCollection raises change notifications on Add, RemoveAt and Clear; the chart
        /// methods above still call RefreshData explicitly after changing it.
        /// </summary>
        public class DataCollection : ObservableCollection<SensorIndicationItem> { }
        #endregion
    }
}
