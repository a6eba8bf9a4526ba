/*
 * Builds a five-tab window: the first two pages host the market and gold panels, the third shows
 * two read-only news grids filled once from a SOAP service, and the last two host login controls.
 * The selected page's Name is copied into the static activeformControlName at construction and on
 * every tab change. The copied value is the Name, not the caption, so renaming a page in
 * InitializeComponent changes what other code matches. News loads synchronously in Load, so the
 * window appears only after both service calls return or fail.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZenroTix.ServiceReferenceKonuHaber;

namespace ZenroTix
{
    /// <summary>
    /// Ana pencere: piyasa özeti, altın, haberler ve iki bilgilendirme panelini sekmelerde gösterir.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// Gösterilen sekmenin adı; panellerin zamanlayıcıları yalnızca kendi sayfaları
        /// ("Piyasa", "Altin") gösterilirken veri çeker.
        /// </summary>
        public static string activeformControlName = "Piyasa";

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabControlSayfalar;
        private System.Windows.Forms.TabPage tabPagePiyasa;
        private System.Windows.Forms.TabPage tabPageAltin;
        private System.Windows.Forms.TabPage tabPageHaberler;
        private System.Windows.Forms.TabPage tabPageKullanimSartlari;
        private System.Windows.Forms.TabPage tabPageYasalUyari;
        private PiyasaOzetiForm piyasaOzetiForm1;
        private AltinForm altinForm1;
        private System.Windows.Forms.GroupBox groupBoxKonuHaber;
        private System.Windows.Forms.GroupBox groupBoxEkonomiGundemi;
        private DevExpress.XtraGrid.GridControl gridControlKonuHaber;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewKonuHaber;
        private DevExpress.XtraGrid.GridControl gridControlEkonomiGundemi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEkonomiGundemi;
        private LoginUserControl loginUserControl1;
        private LoginUserControl2 loginUserControl21;

        public MainForm()
        {
            InitializeComponent();
            // InitializeComponent sets SelectedIndex to 0, so this gives "Piyasa"; reading it here
            // keeps the static in step if the page order changes.
            activeformControlName = tabControlSayfalar.SelectedTab.Name;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            HaberleriDoldur();
        }

        /// <summary>
        /// Haber servisinden konu haberleri ve ekonomi gündemi çekilir; servise ulaşılamazsa
        /// tablolar boş kalır.
        /// </summary>
        private void HaberleriDoldur()
        {
            KonuhabersyravoSoapClient client = null;
            try
            {
                client = new KonuhabersyravoSoapClient();
                // Servis bir iş parçacığında çağrılır: arayüz iş parçacığında beklenen WCF yanıtı,
                // tamamlanmayı aynı (bekleyen) iş parçacığına gönderdiği için hiç gelmez.
                DataTable[] tablolar = Task.Run(() => new[] { client.Konuhaber(), client.EkonomiGundemi() }).Result;
                // Index 0 is the Konuhaber result and 1 the EkonomiGundemi result, in the order
                // the task builds the array. Both grids are bound only after both calls succeed,
                // so one failing call leaves both empty.
                gridControlKonuHaber.DataSource = tablolar[0];
                gridControlEkonomiGundemi.DataSource = tablolar[1];
                client.Close();
            }
            catch (Exception)
            {
                // Task.Result wraps service errors in an AggregateException, which this catch also
                // takes. Abort is used instead of Close because Close on a faulted channel throws.
                // The client is null when its constructor failed.
                client?.Abort();
            }
        }

        private void tabControlSayfalar_SelectedIndexChanged(object sender, EventArgs e)
        {
            activeformControlName = tabControlSayfalar.SelectedTab.Name;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabControlSayfalar = new System.Windows.Forms.TabControl();
            this.tabPagePiyasa = new System.Windows.Forms.TabPage();
            this.piyasaOzetiForm1 = new ZenroTix.PiyasaOzetiForm();
            this.tabPageAltin = new System.Windows.Forms.TabPage();
            this.altinForm1 = new ZenroTix.AltinForm();
            this.tabPageHaberler = new System.Windows.Forms.TabPage();
            this.groupBoxEkonomiGundemi = new System.Windows.Forms.GroupBox();
            this.gridControlEkonomiGundemi = new DevExpress.XtraGrid.GridControl();
            this.gridViewEkonomiGundemi = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBoxKonuHaber = new System.Windows.Forms.GroupBox();
            this.gridControlKonuHaber = new DevExpress.XtraGrid.GridControl();
            this.gridViewKonuHaber = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPageKullanimSartlari = new System.Windows.Forms.TabPage();
            this.loginUserControl1 = new ZenroTix.LoginUserControl();
            this.tabPageYasalUyari = new System.Windows.Forms.TabPage();
            this.loginUserControl21 = new ZenroTix.LoginUserControl2();
            this.tabControlSayfalar.SuspendLayout();
            this.tabPagePiyasa.SuspendLayout();
            this.tabPageAltin.SuspendLayout();
            this.tabPageHaberler.SuspendLayout();
            this.groupBoxEkonomiGundemi.SuspendLayout();
            this.groupBoxKonuHaber.SuspendLayout();
            this.tabPageKullanimSartlari.SuspendLayout();
            this.tabPageYasalUyari.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlSayfalar
            // 
            this.tabControlSayfalar.Controls.Add(this.tabPagePiyasa);
            this.tabControlSayfalar.Controls.Add(this.tabPageAltin);
            this.tabControlSayfalar.Controls.Add(this.tabPageHaberler);
            this.tabControlSayfalar.Controls.Add(this.tabPageKullanimSartlari);
            this.tabControlSayfalar.Controls.Add(this.tabPageYasalUyari);
            this.tabControlSayfalar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlSayfalar.Name = "tabControlSayfalar";
            this.tabControlSayfalar.SelectedIndex = 0;
            this.tabControlSayfalar.SelectedIndexChanged += new System.EventHandler(this.tabControlSayfalar_SelectedIndexChanged);
            // 
            // tabPagePiyasa
            // 
            this.tabPagePiyasa.Controls.Add(this.piyasaOzetiForm1);
            this.tabPagePiyasa.Name = "Piyasa";
            this.tabPagePiyasa.Text = "Piyasa Özeti";
            // 
            // piyasaOzetiForm1
            // 
            this.piyasaOzetiForm1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.piyasaOzetiForm1.Name = "piyasaOzetiForm1";
            // 
            // tabPageAltin
            // 
            this.tabPageAltin.Controls.Add(this.altinForm1);
            this.tabPageAltin.Name = "Altin";
            this.tabPageAltin.Text = "Altın";
            // 
            // altinForm1
            // 
            this.altinForm1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.altinForm1.Name = "altinForm1";
            // 
            // tabPageHaberler
            // 
            this.tabPageHaberler.Controls.Add(this.groupBoxEkonomiGundemi);
            this.tabPageHaberler.Controls.Add(this.groupBoxKonuHaber);
            this.tabPageHaberler.Name = "Haberler";
            this.tabPageHaberler.Text = "Haberler";
            // 
            // groupBoxKonuHaber
            // 
            this.groupBoxKonuHaber.Controls.Add(this.gridControlKonuHaber);
            this.groupBoxKonuHaber.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxKonuHaber.Name = "groupBoxKonuHaber";
            this.groupBoxKonuHaber.Size = new System.Drawing.Size(587, 240);
            this.groupBoxKonuHaber.Text = "Konu Haberleri";
            // 
            // gridControlKonuHaber
            // 
            this.gridControlKonuHaber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlKonuHaber.MainView = this.gridViewKonuHaber;
            this.gridControlKonuHaber.Name = "gridControlKonuHaber";
            this.gridViewKonuHaber.Name = "gridViewKonuHaber";
            this.gridViewKonuHaber.OptionsBehavior.Editable = false;
            // 
            // groupBoxEkonomiGundemi
            // 
            this.groupBoxEkonomiGundemi.Controls.Add(this.gridControlEkonomiGundemi);
            this.groupBoxEkonomiGundemi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxEkonomiGundemi.Name = "groupBoxEkonomiGundemi";
            this.groupBoxEkonomiGundemi.Text = "Ekonomi Gündemi";
            // 
            // gridControlEkonomiGundemi
            // 
            this.gridControlEkonomiGundemi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlEkonomiGundemi.MainView = this.gridViewEkonomiGundemi;
            this.gridControlEkonomiGundemi.Name = "gridControlEkonomiGundemi";
            this.gridViewEkonomiGundemi.Name = "gridViewEkonomiGundemi";
            this.gridViewEkonomiGundemi.OptionsBehavior.Editable = false;
            // 
            // tabPageKullanimSartlari
            // 
            this.tabPageKullanimSartlari.Controls.Add(this.loginUserControl1);
            this.tabPageKullanimSartlari.Name = "KullanimSartlari";
            this.tabPageKullanimSartlari.Text = "Kullanım Şartları";
            // 
            // loginUserControl1
            // 
            this.loginUserControl1.Name = "loginUserControl1";
            // 
            // tabPageYasalUyari
            // 
            this.tabPageYasalUyari.Controls.Add(this.loginUserControl21);
            this.tabPageYasalUyari.Name = "YasalUyari";
            this.tabPageYasalUyari.Text = "Yasal Uyarı";
            // 
            // loginUserControl21
            // 
            this.loginUserControl21.Name = "loginUserControl21";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 510);
            this.Controls.Add(this.tabControlSayfalar);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ZenroTix Piyasa Verileri";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.tabControlSayfalar.ResumeLayout(false);
            this.tabPagePiyasa.ResumeLayout(false);
            this.tabPageAltin.ResumeLayout(false);
            this.tabPageHaberler.ResumeLayout(false);
            this.groupBoxEkonomiGundemi.ResumeLayout(false);
            this.groupBoxKonuHaber.ResumeLayout(false);
            this.tabPageKullanimSartlari.ResumeLayout(false);
            this.tabPageYasalUyari.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
