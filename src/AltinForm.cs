/*
 * Shows current gold and silver prices in a grid and a live chart of one chosen item's selling
 * price. Both are filled from a remote JSON price API through WebClient and Newtonsoft.Json. On
 * load, KurGuncelVeriDoldur fills the grid from the all-items endpoint, and GenerateInitialData
 * loads the chosen item's daily history, cut to a minute span, into the chart's bound collection.
 * A 5-second timer refreshes the grid while the host marks this view active, and
 * GeneratelatestData appends the newest point to the chart. Clicking a row or picking a span
 * reloads the chart, and the fields urlDaily, urlLatest, chartBaslik and time carry the current
 * choice between these handlers.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using Newtonsoft.Json;
using ZenroTix.Codes;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace ZenroTix
{

    public class AltinForm : UserControl
    {
        //Grafik Toolbox değerleri
        private const int MaxDataPointsCount = 10;

        /// <summary>
        /// Current chart selection: the history endpoint, the latest endpoint, the item title and
        /// the minute span. Load and the row-click handler set them, and the timer tick and radio
        /// handler read them.
        /// </summary>
        string urlDaily;
        string urlLatest;
        string chartBaslik;
        string time;


        readonly List<SensorIndicationItem> buffer = new List<SensorIndicationItem>();
        readonly object sync = new object();


        /// <summary>
        /// Each item has a daily endpoint, read by GenerateInitialData for history, and a latest
        /// endpoint, read by GeneratelatestData on every timer tick; the row-click handler copies
        /// one pair into urlDaily and urlLatest.
        /// </summary>
        string urlDailyCeyrek_altin = "https://www.doviz.com/api/v1/golds/ceyrek-altin/daily";
        string urlLatestCeyrek_altin = "https://www.doviz.com/api/v1/golds/ceyrek-altin/latest";


        string urlDailyYarim_altin = "https://www.doviz.com/api/v1/golds/yarim-altin/daily";
        string urlLatestYarim_altin = "https://www.doviz.com/api/v1/golds/yarim-altin/latest";


        string urlDailyTam_altin = "https://www.doviz.com/api/v1/golds/tam-altin/daily";
        string urlLatestTam_altin = "https://www.doviz.com/api/v1/golds/tam-altin/latest";


        string urlDailyCumhuriyet = "https://www.doviz.com/api/v1/golds/cumhuriyet-altini/daily";
        string urlLatestCumhuriyet = "https://www.doviz.com/api/v1/golds/cumhuriyet-altini/latest";


        string urlDailyGumus = "https://www.doviz.com/api/v1/golds/gumus/daily";
        string urlLatestGumus = "https://www.doviz.com/api/v1/golds/gumus/latest";


        string urlDaily14Ayar = "https://www.doviz.com/api/v1/golds/14-ayar-altin/daily";
        string urlLatest14Ayar = "https://www.doviz.com/api/v1/golds/14-ayar-altin/latest";


        string urlDaily18Ayar = "https://www.doviz.com/api/v1/golds/18-ayar-altin/daily";
        string urlLatest18Ayar = "https://www.doviz.com/api/v1/golds/18-ayar-altin/latest";


        string urlDaily22AyarBilezik = "https://www.doviz.com/api/v1/golds/22-ayar-bilezik/daily";
        string urlLatest22AyarBilezik = "https://www.doviz.com/api/v1/golds/22-ayar-bilezik/latest";




        /// <summary>
        /// Collection type bound as the chart's data source; GenerateInitialData clears and refills
        /// it, and GeneratelatestData appends to it and trims it.
        /// </summary>
        public class DataCollection : ObservableCollection<SensorIndicationItem> { }


        /// <summary>
        /// One chart point. The chart binds to it by the strings "TimeStamp" and "satis" set in
        /// GenerateInitialData, so renaming either property breaks the binding without a compile
        /// error.
        /// </summary>
        public class SensorIndicationItem
        {
            public DateTime TimeStamp { get; private set; }
            public decimal satis { get; private set; }

            public SensorIndicationItem(DateTime timeStamp, decimal satis)
            {
                this.TimeStamp = timeStamp;
                this.satis = satis;
            }
        }



        DataCollection dataSource = new DataCollection();
        /// <summary>
        /// The setter can replace the collection, but GenerateInitialData clears through this
        /// property and adds through the field, so both must keep referring to the same object.
        /// </summary>
        public DataCollection DataSource { get { return dataSource; } set { dataSource = value; } }

        public AltinForm()
        {
            // Builds the controls and wires the Load handler; no data is fetched until Load fires.
            InitializeComponent();
        }

        private void AltinForm_Load(object sender, EventArgs e)
        {


            //Piyasa verilerini sayfa yüklendikten sonra güncelle.
            KurGuncelVeriDoldur();
            // The selection must be set before SelectedIndex changes below, because the radio
            // handler reads urlDaily and chartBaslik.
            urlDaily = urlDailyCeyrek_altin;
            urlLatest = urlLatestCeyrek_altin;
            chartBaslik = "Çeyrek Altın";
            time = "60";


            // Index 3 is the item with value 60 in the list 5, 15, 30, 60, 360, 1440, which
            // matches time = "60". If the index actually changes, the handler loads the chart
            // once, and the next line loads it again with the same span.
            radioGroup1.SelectedIndex = 3;
            GenerateInitialData(urlDaily, chartBaslik, time);
        }

        #region ChartControl içerik ayarları
        internal void GenerateInitialData(string url, string baslik, string time)
        {
            // All downloads below run on the UI thread, so the wait form is the only feedback
            // while the requests block.
            splashScreenManager1.ShowWaitForm();
            // Cleared first so points of the previously shown item don't mix into the new series.
            DataSource.Clear();


            // BeginInit and EndInit bracket the series, axis and data source changes so the chart
            // applies them together.
            chartControl1.BeginInit();
            SwiftPlotSeriesView view = new SwiftPlotSeriesView();



            // Series[0] and Titles[0] are the single series and title created in
            // InitializeComponent; the new view assigned below replaces the designer's view.
            chartControl1.Series[0].Name = baslik + " Satış";
            chartControl1.Series[0].ArgumentDataMember = "TimeStamp";
            chartControl1.Series[0].ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;

            SwiftPlotDiagram diagram = chartControl1.Diagram as SwiftPlotDiagram;
            // A one-second measure unit keeps points that differ by seconds apart on the date-time
            // axis.
            diagram.AxisX.DateTimeScaleOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Second;
            chartControl1.Series[0].ValueDataMembersSerializable = "satis";
            chartControl1.Series[0].View = view;
            chartControl1.Titles[0].Text = "Canlı Grafik " + baslik + " Satış";



            // Passing "false" turns on the minute filter in GetJsonDATA, so for time "60" only the
            // last hour of the daily reply is kept, or all of it when nothing falls inside that
            // hour.
            Dictionary<string, decimal> dailyValue = GetJsonDATA(url, time, "false", baslik);

            foreach (KeyValuePair<string, decimal> kvp in dailyValue)
            {
                // Keys come back as "dd/MM/yyyy HH:mm:ss" strings in the current culture and are
                // read back with that same format, whatever the culture's day/month order.
                SensorIndicationItem item = new SensorIndicationItem(DateTime.ParseExact(kvp.Key, "dd/MM/yyyy HH:mm:ss", null), kvp.Value);
                dataSource.Add(item);

            }

            // Reassigning the data source makes the chart re-read the freshly filled collection.
            chartControl1.DataSource = DataSource;
            chartControl1.EndInit();

            // just added to optimize memory usage
            GC.Collect();

            // Blocks the UI thread for half a second before the wait form is closed.
            Thread.Sleep(500);
            splashScreenManager1.CloseWaitForm();
        }

        //Timer ile grafiğe anlık olarak günlük değerleri getirir.			
        internal void GeneratelatestData(string url, string baslik)
        {
            // With "true" GetJsonDATA skips the minute filter, so the "30" passed here has no
            // effect on the result; the latest endpoint usually yields one point.
            Dictionary<string, decimal> dailyValue = GetJsonDATA(url, "30", "true", baslik);
            foreach (KeyValuePair<string, decimal> kvp in dailyValue)
            {
                SensorIndicationItem item = new SensorIndicationItem(DateTime.ParseExact(kvp.Key, "dd/MM/yyyy HH:mm:ss", null), kvp.Value);
                // A reading that has not changed since the last point is not appended again.
                if (dataSource.Count > 0 && dataSource[dataSource.Count - 1].TimeStamp == item.TimeStamp)
                    continue;
                dataSource.Add(item);
                // Example: after a 60-point initial load a new point makes 61, one is removed, and
                // the count stays at 60; only once it falls below 11 does it hold at 10.
                if (dataSource.Count > MaxDataPointsCount)
                    dataSource.RemoveAt(0);
            }
            // RefreshData makes the chart re-read the collection after the appends and removals
            // above.
            chartControl1.RefreshData();
            chartControl1.Refresh();
        }
        #endregion

        #region OPV2'ye bağlı değil. Buradan alınan Kodların işlevini kaybetmesini önlemek amaçlı işaretlenmiştir
        /// <summary>
        /// Sitenin erişilebilir olmasını kontrol eden method
        /// </summary>
        public static bool pingControl(string url)
        {
            // Opening a read stream is enough to prove the URL answers; the stream is closed
            // unread, so every check costs one extra request before the real download, and any
            // exception yields false.
            try
            {
                using (WebClient client = new WebClient())
                using (var stream = client.OpenRead(url))
                {

                    return true;

                }
            }
            catch
            {
                return false;
            }


        }


        #endregion


        private void KurGuncelVeriDoldur()
        {
            // If the ping fails, altinlar stays empty and the grid is rebound to an empty list; if
            // a download or parse throws, the method returns early and the grid keeps its previous
            // rows.
            List<Altin> altinlar = new List<Altin>();
            List<Altin> gelenAltinlar = null;
            using (var client = new WebClient())
            {

                try
                {
                    // The all-items endpoint returns every gold type in one reply, so one request
                    // fills the whole grid.
                    if (pingControl("https://www.doviz.com/api/v1/golds/all/latest"))
                    {
                        var content = client.DownloadString("https://www.doviz.com/api/v1/golds/all/latest");
                        gelenAltinlar = JsonConvert.DeserializeObject<List<Altin>>(content);
                        // Removing from gelenAltinlar inside its own foreach is allowed only
                        // because the loop breaks right away. Without the break the next
                        // iteration would throw. Only the first null entry is removed.
                        foreach (Altin item in gelenAltinlar)
                        {
                            if (item == null)
                            {
                                gelenAltinlar.Remove(item);
                                break;
                            }
                        }
                        altinlar.AddRange(gelenAltinlar);
                    }

                }
                catch (Exception)
                {
                    return;
                }
            }


            if (altinlar == null)
                return;

            // The projection is a lazy LINQ query, so it runs each time the grid enumerates it.
            // Names are mapped to Turkish labels, and the Where keeps only the eight mapped
            // labels, dropping any other name that passes through unchanged. N2 prints two
            // decimals with the culture's separators: 1234.5678 becomes "1,234.57" in en-US and
            // "1.234,57" in tr-TR. A change rate of 0.4137 becomes "% 0.41".
            gridControlPiyasaVerileri.DataSource = altinlar.Select(p => new AltinTask()
            {


                parabirim = (p.name != null && p.name == "ceyrek-altin") ? "Çeyrek Altın" :
                                     (p.name != null && p.name == "yarim-altin") ? "Yarım Altın" :
                                     (p.name != null && p.name == "tam-altin") ? "Tam Altın" :
                                     (p.name != null && p.name == "cumhuriyet-altini") ? "Cumhuriyet Altını" :
                                     (p.name != null && p.name == "gumus") ? "Gümüş" :
                                     (p.name != null && p.name == "14-ayar-altin") ? "14 Ayar Altın" :
                                     (p.name != null && p.name == "18-ayar-altin") ? "18 Ayar Altın" :
                                     (p.name != null && p.name == "22-ayar-bilezik") ? "22 Ayar Bilezik" :
                                     p.name,


                Alis = Math.Round(p.buying, 4).ToString("N2"),
                Satis = Math.Round(p.selling, 4).ToString("N2"),
                //bu noktada String değerin değişmesi gereklidir. Math.Round(X,4).ToString() normal olarak 
                //virgülden sonraki 4 hane decimal (.) ile yazılmakta bunu N2 formatı kullanarak virgül ile ayırttırmamız gerekiyor


                oran = "% " + Math.Round(p.change_rate, 2).ToString() //bu noktada "rate" değişkeninin anlamı farklı olduğu için değiştirildi
            })
            .Where(x => x.parabirim == "Çeyrek Altın" || x.parabirim == "Yarım Altın" ||
            x.parabirim == "Tam Altın" || x.parabirim == "Cumhuriyet Altını" || x.parabirim == "Gümüş" || x.parabirim == "14 Ayar Altın" ||
            x.parabirim == "18 Ayar Altın" || x.parabirim == "22 Ayar Bilezik");

            // Forces the grid to re-read the new data source.
            gridControlPiyasaVerileri.RefreshDataSource();
            GC.Collect();
            GC.SuppressFinalize(this);
        }

        //Piyasa Verileri günceller.
        private void timerPiyasaVerileri_Tick(object sender, EventArgs e)
        {
            // The timer runs all the time, but work is done only while the host's active view name
            // equals "Altin", so a hidden view makes no requests.
            if (MainForm.activeformControlName == "Altin")
            {

                // The focused row handle is saved before rebinding, since refilling the data
                // source moves focus.
                GridView view = gridControlPiyasaVerileri.MainView as DevExpress.XtraGrid.Views.Grid.GridView;

                //focus edilen tahvil seçimini yapıyoruz
                int focusedRowHandle = view.FocusedRowHandle;
                // BeginUpdate and EndUpdate suppress repainting while the data source is swapped
                // and focus is restored.
                gridControlPiyasaVerileri.BeginUpdate();
                KurGuncelVeriDoldur();
                gridControlPiyasaVerileri.MainView = view;
                //db binding sonrası önce kaybolan focus edilmeni veri tekrar tetikleniyor.
                view.FocusedRowHandle = focusedRowHandle;
                // The chart update comes after the grid so it uses the selection the row-click
                // handler last stored.
                gridControlPiyasaVerileri.EndUpdate();
                //anlık Chart içerisindeki değer ekleniyor
                GeneratelatestData(urlLatest, chartBaslik);


            }

        }





        // Oran hücrelerimizde örnek olarak değer aşağıdaki gibi gelmektedir. 
        //www.doviz.com: 0.41
        //Google: -0.85%
        //
        //Gorselimizde belirtildiği gibi iconumuzu verilerin değişimine göre kullanmak istiyorduk. 
        //Bu şekildeki oranları iconlara döndürmek için CustomDrawCell özelliğinde bir Switch metodu kullanarak
        //kolonumuzda cast işlemi yaptık
        //Sonuçta yüzdesel olarak yukarı gidiyorsa ok icon ı aşağıda gidiyorsa aşağı yönlü ok icon ekranda 

        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Only the change column, bound to "oran", gets an arrow; its text comes from the
            // projection in KurGuncelVeriDoldur, such as "% 0.41".
            if (e.Column.FieldName == "oran")
            {
                GridCellInfo info = e.Cell as GridCellInfo;
                TextEditViewInfo textEditViewInfo = info.ViewInfo as TextEditViewInfo;
                if (textEditViewInfo != null)
                {
                    // Substring(1) drops the leading "%" sign, and the remaining " 0.41" parses
                    // with its leading space. Example: "% -0.85" gives -0.85 and a down arrow. A
                    // rate of exactly zero also gets the down arrow.
                    if (Convert.ToDecimal(textEditViewInfo.EditValue.ToString().Substring(1, textEditViewInfo.EditValue.ToString().Length - 1)) > 0)
                    {
                        textEditViewInfo.ContextImage = ZenroTix.Properties.Resources.upArrow;
                        // CalcViewInfo recomputes the cell layout so the newly set image is placed
                        // before drawing.
                        textEditViewInfo.CalcViewInfo();
                    }
                    else
                    {
                        textEditViewInfo.ContextImage = ZenroTix.Properties.Resources.downArrow;
                        textEditViewInfo.CalcViewInfo();
                    }
                }
            }
        }


        //Aşağıdaki metodu grid içinde herhangi bir yere click yapıldığında değerleri 
        //chart uzerine aktarılmasını sağlamak için ekledim

        private void gridView1_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // The label read here is the text produced by the projection in KurGuncelVeriDoldur,
            // so the case strings below must match it exactly; any other label leaves the chart
            // unchanged.
            string focusedRowValue = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "parabirim").ToString();

            switch (focusedRowValue)
            {
                case "Çeyrek Altın":
                    urlDaily = urlDailyCeyrek_altin;
                    urlLatest = urlLatestCeyrek_altin;
                    chartBaslik = "Çeyrek Altın";
                    // time is only set in AltinForm_Load, so this loads with that span. Setting
                    // SelectedIndex afterwards can raise SelectedIndexChanged, which reloads the
                    // chart with the radio item's own span.
                    GenerateInitialData(urlDaily, chartBaslik, time);
                    radioGroup1.SelectedIndex = 3;
                    // The radio group stays editable after any selection so the user can change
                    // the span.
                    radioGroup1.ReadOnly = false;
                    break;

                case "Yarım Altın":
                    urlDaily = urlDailyYarim_altin;
                    urlLatest = urlLatestYarim_altin;
                    chartBaslik = "Yarım Altın";
                    GenerateInitialData(urlDaily, chartBaslik, time);
                    radioGroup1.SelectedIndex = 3;
                    radioGroup1.ReadOnly = false;
                    break;

                case "Tam Altın":
                    urlDaily = urlDailyTam_altin;
                    urlLatest = urlLatestTam_altin;
                    chartBaslik = "Tam Altın";
                    GenerateInitialData(urlDaily, chartBaslik, time);
                    radioGroup1.SelectedIndex = 3;
                    radioGroup1.ReadOnly = false;
                    break;

                case "Cumhuriyet Altını":
                    urlDaily = urlDailyCumhuriyet;
                    urlLatest = urlLatestCumhuriyet;
                    chartBaslik = "Cumhuriyet Altını";
                    GenerateInitialData(urlDaily, chartBaslik, time);
                    radioGroup1.SelectedIndex = 3;
                    radioGroup1.ReadOnly = false;
                    break;
                case "Gümüş":
                    urlDaily = urlDailyGumus;
                    urlLatest = urlLatestGumus;
                    chartBaslik = "Gümüş";
                    GenerateInitialData(urlDaily, chartBaslik, time);
                    radioGroup1.SelectedIndex = 3;
                    radioGroup1.ReadOnly = false;
                    break;
                case "14 Ayar Altın":
                    urlDaily = urlDaily14Ayar;
                    urlLatest = urlLatest14Ayar;
                    chartBaslik = "14 Ayar Altın";
                    GenerateInitialData(urlDaily, chartBaslik, time);
                    // Index 5 is the 1440-minute (one-day) span, while the first five items use
                    // index 3, sixty minutes.
                    radioGroup1.SelectedIndex = 5;
                    radioGroup1.ReadOnly = false;
                    break;
                case "18 Ayar Altın":
                    urlDaily = urlDaily18Ayar;
                    urlLatest = urlLatest18Ayar;
                    chartBaslik = "18 Ayar Altın";
                    GenerateInitialData(urlDaily, chartBaslik, time);
                    radioGroup1.SelectedIndex = 5;
                    radioGroup1.ReadOnly = false;
                    break;
                case "22 Ayar Bilezik":
                    urlDaily = urlDaily22AyarBilezik;
                    urlLatest = urlLatest22AyarBilezik;
                    chartBaslik = "22 Ayar Bilezik";
                    GenerateInitialData(urlDaily, chartBaslik, time);
                    radioGroup1.SelectedIndex = 5;
                    radioGroup1.ReadOnly = false;
                    break;
            }
        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Runs for every cell. Cells of the focused row are painted gold, except the focused
            // column's cell, which keeps the FocusedCell appearance from the designer.
            GridView view = sender as GridView;
            //Seçilen satırı renklendiriyorum. Çift tıklama yapılan sütun haricinde
            if (view.FocusedRowHandle == e.RowHandle && !view.FocusedColumn.Equals(e.Column))
                e.Appearance.BackColor = Color.Gold;
        }

        private void gridView1_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {

        }

        /// <summary>
        /// Downloads one price series and returns it as formatted timestamp strings mapped to
        /// prices. The anlik argument is the string "true" to keep every point or anything else to
        /// apply the time filter, where time is a minute count as text. chartType picks the parsing
        /// path: "BIST 100", any title containing "Kripto", or all others.
        /// </summary>
        public Dictionary<string, decimal> GetJsonDATA(string url, string time, string anlik, string chartType)
        {

            //veri çekilemesi mümkün olmaz veya sorun olursa varsayılan boş 
            //bir dictionary nesnesi gönderir
            //böylece hata almayız

            List<DailyDoviz> dailyDoviz = null;
            // Returned unchanged on every early exit, so callers get an empty dictionary rather
            // than null when a request fails.
            Dictionary<string, decimal> dict_DDoviz = new Dictionary<string, decimal>();
            string content = "";

            // Checks the endpoint with an extra request before downloading.
            if (!pingControl(url))
            {
                return dict_DDoviz;
            }

            WebClient clientDovizDaily = new WebClient();

            try
            {
                if (chartType.Contains("Kripto"))
                {
                    content = clientDovizDaily.DownloadString(url);
                    // Everything from the "other_coins" key onward is cut off so the reply parses
                    // as a single object.
                    int index = content.IndexOf("other_coins");
                    if (index > 0)
                    {
                        // Example: in {"a":1,"other_coins":[...]} the key starts at index 8,
                        // Substring(0, 6) keeps {"a":1 without the comma and quote, and the added
                        // brace gives {"a":1}.
                        content = content.Substring(0, (index - 2)) + "}";
                    }
                    // A reply with no "[" anywhere is treated as a single object and wrapped in
                    // brackets, so one deserialize call handles both list and object replies.
                    dailyDoviz = JsonConvert.DeserializeObject<List<DailyDoviz>>(content.IndexOf("[") > -1 ? content : "[" + content + "]");
                }
                else
                {
                    content = clientDovizDaily.DownloadString(url);
                    dailyDoviz = JsonConvert.DeserializeObject<List<DailyDoviz>>(content.IndexOf("[") > -1 ? content : "[" + content + "]");
                }
            }
            catch (Exception)
            {
                return dict_DDoviz;
            }
            finally { clientDovizDaily.Dispose(); }


                #region Özel Case Durumları




            // Every chart type but BIST 100 and the crypto names comes here, gold items included,
            // and only this branch applies the time filter.
            if (chartType != "BIST 100" && !chartType.Contains("Kripto"))
            {
                //Anlik zamandaki verilerin istenmesi
                if (anlik == "true")
                {
                    // Each update_date is overwritten with the formatted DateTime from
                    // Metotlar.ConvertEpochTime, and that string becomes the dictionary key that
                    // the chart methods parse back.
                    foreach (DailyDoviz item in dailyDoviz)
                    {
                        item.update_date = Metotlar.ConvertEpochTime(item.update_date).ToString("dd/MM/yyyy HH:mm:ss");
                        dict_DDoviz.Add(item.update_date, item.selling);
                    }
                }
                else	//Belirtilen dakikaya göre değerlerin istenmesi
                {
                    foreach (DailyDoviz item in dailyDoviz)
                    {
                        // Example: at 14:00 with time "60" the cutoff is 13:00, so a point at
                        // 13:20 is kept and one at 12:50 is skipped.
                        if (Metotlar.ConvertEpochTime(item.update_date) > DateTime.Now.AddMinutes(Convert.ToDouble(time) * -1))
                        {
                            item.update_date = Metotlar.ConvertEpochTime(item.update_date).ToString("dd/MM/yyyy HH:mm:ss");
                            dict_DDoviz.Add(item.update_date, item.selling);
                        }
                    }

                    // When no point falls inside the span, all points are taken instead, so the
                    // chart is not left blank.
                    if (dict_DDoviz.Count == 0)
                    {
                        foreach (DailyDoviz item in dailyDoviz)
                        {
                            item.update_date = Metotlar.ConvertEpochTime(item.update_date).ToString("dd/MM/yyyy HH:mm:ss");
                            dict_DDoviz.Add(item.update_date, item.selling);
                        }
                    }
                }
            }


            // The index path takes the latest field instead of selling, and when the first reply
            // had no items it tries the index's latest endpoint.
            if (chartType == "BIST 100")
            {
                if (dailyDoviz.Count == 0)
                {
                    clientDovizDaily = new WebClient();
                    content = "";
                    try
                    {
                        if (pingControl("http://www.doviz.com/api/v1/indexes/XU100/latest"))
                        {
                            content = clientDovizDaily.DownloadString("http://www.doviz.com/api/v1/indexes/XU100/latest");
                            dailyDoviz = JsonConvert.DeserializeObject<List<DailyDoviz>>(content.IndexOf("[") > -1 ? content : "[" + content + "]");

                        }
                    }
                    catch (Exception)
                    {
                        return dict_DDoviz;
                    }
                    finally { clientDovizDaily.Dispose(); }
                }

                foreach (DailyDoviz item in dailyDoviz)
                {
                    item.update_date = Metotlar.ConvertEpochTime(item.update_date).ToString("dd/MM/yyyy HH:mm:ss");
                    // Keys must be unique, because Dictionary.Add throws on a repeated timestamp
                    // string.
                    dict_DDoviz.Add(item.update_date, item.latest);
                }
            }


            // Gold items whose reply gave no point above get the item's single latest value.
            if (dict_DDoviz.Count == 0 && (chartType.Contains("Altın") || chartType.Contains("Bilezik")))
            {
                // For gold titles the branch above adds every item it receives, so an empty
                // dictionary here means the reply list itself was empty. The item's latest
                // endpoint is then fetched to give at least one point.
                if (dailyDoviz.Count == 0)
                {
                    clientDovizDaily = new WebClient();
                    content = "";
                    try
                    {
                        // Stays empty for a title that matches none of the conditions below.
                        string urllatestGold = "";
                        if (chartType == "Çeyrek Altın")
                        {
                            urllatestGold = "https://www.doviz.com/api/v1/golds/ceyrek-altin/latest";
                        }
                        else if (chartType == "Yarım Altın")
                        {
                            urllatestGold = "https://www.doviz.com/api/v1/golds/yarim-altin/latest";
                        }
                        else if (chartType == "Tam Altın")
                        {
                            urllatestGold = "https://www.doviz.com/api/v1/golds/tam-altin/latest";
                        }
                        else if (chartType == "Cumhuriyet Altını")
                        {
                            urllatestGold = "https://www.doviz.com/api/v1/golds/cumhuriyet-altini/latest";
                        }
                        else if (chartType == "Gümüş")
                        {
                            urllatestGold = "https://www.doviz.com/api/v1/golds/gumus/latest";

                        }
                        else if (chartType == "14 Ayar Altın")
                        {
                            urllatestGold = "https://www.doviz.com/api/v1/golds/14-ayar-altin/latest";
                        }
                        else if (chartType == "18 Ayar Altın")
                        {
                            urllatestGold = "https://www.doviz.com/api/v1/golds/18-ayar-altin/latest";
                        }
                        else if (chartType == "22 Ayar Bilezik")
                        {
                            urllatestGold = "https://www.doviz.com/api/v1/golds/22-ayar-bilezik/latest";
                        }

                        // If this check fails, dailyDoviz stays empty and the loop below adds
                        // nothing.
                        if (pingControl(urllatestGold))
                        {
                            content = clientDovizDaily.DownloadString(urllatestGold);
                            dailyDoviz = JsonConvert.DeserializeObject<List<DailyDoviz>>(content.IndexOf("[") > -1 ? content : "[" + content + "]");

                        }
                    }
                    catch (Exception)
                    {
                        return dict_DDoviz;
                    }
                    finally { clientDovizDaily.Dispose(); }
                }
                // The update_date values are re-converted here, so this loop is only reached with
                // items fresh from a download, never with items already formatted above.
                foreach (DailyDoviz item in dailyDoviz)
                {
                    item.update_date = Metotlar.ConvertEpochTime(item.update_date).ToString("dd/MM/yyyy HH:mm:ss");
                    dict_DDoviz.Add(item.update_date, item.selling);
                }

            }


            // Crypto titles skip the time filter entirely. Every received item is added, and an
            // empty reply falls back to the coin's latest endpoint.
            if (chartType.Contains("Kripto"))
            {
                // The coin is chosen by exact title, so the callers' titles must match these
                // strings, including the " Kripto" suffix.
                if (dailyDoviz.Count == 0)
                {
                    clientDovizDaily = new WebClient();
                    content = "";
                    try
                    {
                        string urllatestKripto = "";
                        if (chartType == "Bitcoin Kripto")
                        {
                            urllatestKripto = "https://www.doviz.com/api/v1/coins/bitcoin/latest";
                        }
                        else if (chartType == "Litecoin Kripto")
                        {
                            urllatestKripto = "https://www.doviz.com/api/v1/coins/litecoin/latest";
                        }
                        else if (chartType == "Bitcoin Cash Kripto")
                        {
                            urllatestKripto = "https://www.doviz.com/api/v1/coins/bitcoin-cash/latest";
                        }
                        else if (chartType == "IOTA Kripto")
                        {
                            urllatestKripto = "https://www.doviz.com/api/v1/coins/iota/latest";
                        }
                        else if (chartType == "Ripple Kripto")
                        {
                            urllatestKripto = "https://www.doviz.com/api/v1/coins/ripple/latest";

                        }
                        else if (chartType == "Ethereum Kripto")
                        {
                            urllatestKripto = "https://www.doviz.com/api/v1/coins/ethereum/latest";
                        }
                        else if (chartType == "EOS Kripto")
                        {
                            urllatestKripto = "https://www.doviz.com/api/v1/coins/eos/latest";
                        }
                        else if (chartType == "Stellar Lumens Kripto")
                        {
                            urllatestKripto = "https://www.doviz.com/api/v1/coins/stellar/latest";
                        }
                        if (pingControl(urllatestKripto))
                        {
                            content = clientDovizDaily.DownloadString(urllatestKripto);
                            dailyDoviz = JsonConvert.DeserializeObject<List<DailyDoviz>>(content.IndexOf("[") > -1 ? content : "[" + content + "]");

                        }
                    }
                    catch (Exception)
                    {
                        return dict_DDoviz;
                    }
                    finally { clientDovizDaily.Dispose(); }
                }

                foreach (DailyDoviz item in dailyDoviz)
                {
                    item.update_date = Metotlar.ConvertEpochTime(item.update_date).ToString("dd/MM/yyyy HH:mm:ss");
                    dict_DDoviz.Add(item.update_date, item.selling);
                }
            }



            #endregion

            // Forces a full collection after each call, which runs on every timer tick as well.
            GC.Collect();
            return dict_DDoviz;
        }




        #region Grafik Toolbox ayarlamaları

        /// <summary>
        /// EditValue is the chosen item's minute value, for example 360 for "6s", passed on as the
        /// string "360" to keep the last six hours.
        /// </summary>
        void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            GenerateInitialData(urlDaily, chartBaslik, radioGroup1.EditValue.ToString());
        }

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControlPiyasaVerileri;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.GroupControl groupControlGrafik;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private System.Windows.Forms.Timer timerPiyasaVerileri;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn parabirim;
        private DevExpress.XtraGrid.Columns.GridColumn buying;
        private DevExpress.XtraGrid.Columns.GridColumn selling;
        private DevExpress.XtraGrid.Columns.GridColumn IconArrow;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;

        /// <summary>
        /// Releases the designer-created components, including the timer, which stops its Tick
        /// events.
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
        /// Builds a grid whose four columns bind to parabirim, Alis, Satis and oran, a swift-plot
        /// chart with the single series and title that GenerateInitialData rewrites, the span radio
        /// group, and a timer enabled from the start with a 5000 ms interval.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraCharts.SwiftPlotDiagram swiftPlotDiagram1 = new DevExpress.XtraCharts.SwiftPlotDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView1 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridControlPiyasaVerileri = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.parabirim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buying = new DevExpress.XtraGrid.Columns.GridColumn();
            this.selling = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IconArrow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.groupControlGrafik = new DevExpress.XtraEditors.GroupControl();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.timerPiyasaVerileri = new System.Windows.Forms.Timer(this.components);
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true, typeof(System.Windows.Forms.UserControl));
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPiyasaVerileri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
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
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // gridControlPiyasaVerileri
            // 
            this.gridControlPiyasaVerileri.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControlPiyasaVerileri.Location = new System.Drawing.Point(0, 0);
            this.gridControlPiyasaVerileri.MainView = this.gridView1;
            this.gridControlPiyasaVerileri.Name = "gridControlPiyasaVerileri";
            this.gridControlPiyasaVerileri.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1,
            this.repositoryItemTextEdit1});
            this.gridControlPiyasaVerileri.Size = new System.Drawing.Size(570, 226);
            this.gridControlPiyasaVerileri.TabIndex = 2;
            this.gridControlPiyasaVerileri.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.ActiveFilterEnabled = false;
            this.gridView1.Appearance.FocusedCell.BackColor = System.Drawing.Color.Gold;
            this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.Gold;
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.parabirim,
            this.buying,
            this.selling,
            this.IconArrow});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridView1.GridControl = this.gridControlPiyasaVerileri;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowGroupExpandAnimation = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowColumnResizing = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsFilter.AllowFilterEditor = false;
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView1.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsSelection.ShowCheckBoxSelectorInPrintExport = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsSelection.UseIndicatorForSelection = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.ViewCaption = "Piyasa Verileri";
            this.gridView1.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView1_RowCellClick);
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            // 
            // parabirim
            // 
            this.parabirim.Caption = "Güncel Altın Fiyatları";
            this.parabirim.FieldName = "parabirim";
            this.parabirim.Name = "parabirim";
            this.parabirim.Visible = true;
            this.parabirim.VisibleIndex = 0;
            // 
            // buying
            // 
            this.buying.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12F);
            this.buying.AppearanceCell.Options.UseFont = true;
            this.buying.AppearanceCell.Options.UseTextOptions = true;
            this.buying.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.buying.AppearanceHeader.Options.UseTextOptions = true;
            this.buying.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.buying.Caption = "Alış";
            this.buying.FieldName = "Alis";
            this.buying.Name = "buying";
            this.buying.Visible = true;
            this.buying.VisibleIndex = 1;
            // 
            // selling
            // 
            this.selling.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12F);
            this.selling.AppearanceCell.Options.UseFont = true;
            this.selling.AppearanceCell.Options.UseTextOptions = true;
            this.selling.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.selling.AppearanceHeader.Options.UseTextOptions = true;
            this.selling.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.selling.Caption = "Satış";
            this.selling.FieldName = "Satis";
            this.selling.Name = "selling";
            this.selling.Visible = true;
            this.selling.VisibleIndex = 2;
            // 
            // IconArrow
            // 
            this.IconArrow.Caption = "Değişim";
            this.IconArrow.ColumnEdit = this.repositoryItemTextEdit1;
            this.IconArrow.FieldName = "oran";
            this.IconArrow.Name = "IconArrow";
            this.IconArrow.Visible = true;
            this.IconArrow.VisibleIndex = 3;
            this.IconArrow.Width = 20;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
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
            this.groupControlGrafik.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this.groupControlGrafik.AppearanceCaption.Options.UseForeColor = true;
            this.groupControlGrafik.Controls.Add(this.chartControl1);
            this.groupControlGrafik.Controls.Add(this.panelControl2);
            this.groupControlGrafik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlGrafik.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControlGrafik.Location = new System.Drawing.Point(0, 226);
            this.groupControlGrafik.Name = "groupControlGrafik";
            this.groupControlGrafik.ShowCaption = false;
            this.groupControlGrafik.Size = new System.Drawing.Size(570, 233);
            this.groupControlGrafik.TabIndex = 4;
            this.groupControlGrafik.Text = "Canlı Grafik";
            // 
            // chartControl1
            // 
            this.chartControl1.AutoLayout = false;
            this.chartControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.chartControl1.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            swiftPlotDiagram1.AxisX.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            swiftPlotDiagram1.AxisX.DateTimeScaleOptions.ScaleMode = DevExpress.XtraCharts.ScaleMode.Automatic;
            swiftPlotDiagram1.AxisX.GridLines.MinorVisible = true;
            swiftPlotDiagram1.AxisX.InterlacedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            swiftPlotDiagram1.AxisX.Label.ResolveOverlappingOptions.AllowRotate = false;
            swiftPlotDiagram1.AxisX.Label.ResolveOverlappingOptions.AllowStagger = false;
            swiftPlotDiagram1.AxisX.Label.ResolveOverlappingOptions.MinIndent = 2;
            swiftPlotDiagram1.AxisX.Label.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            swiftPlotDiagram1.AxisX.MinorCount = 9;
            swiftPlotDiagram1.AxisX.NumericScaleOptions.ScaleMode = DevExpress.XtraCharts.ScaleMode.Manual;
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
            this.chartControl1.Size = new System.Drawing.Size(566, 204);
            this.chartControl1.TabIndex = 0;
            chartTitle1.Alignment = System.Drawing.StringAlignment.Near;
            chartTitle1.Font = new System.Drawing.Font("Tahoma", 11F);
            chartTitle1.Text = "Çeyrek Altın Satış";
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
            this.panelControl2.Location = new System.Drawing.Point(2, 206);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(566, 25);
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
            this.radioGroup1.Size = new System.Drawing.Size(566, 25);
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
            // AltinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlGrafik);
            this.Controls.Add(this.gridControlPiyasaVerileri);
            this.Name = "AltinForm";
            this.Size = new System.Drawing.Size(570, 459);
            this.Load += new System.EventHandler(this.AltinForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPiyasaVerileri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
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

        #endregion
    }

}
