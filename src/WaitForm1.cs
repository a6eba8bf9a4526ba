/*
 * A 220 by 60 form holding one centred Tahoma label. It keeps a parameterless constructor because
 * the splash manager creates it from its type.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZenroTix
{
    /// <summary>
    /// Grafik yüklenirken panellerin SplashScreenManager'ı tarafından gösterilen bekleme formu.
    /// </summary>
    public class WaitForm1 : DevExpress.XtraWaitForm.WaitForm
    {
        private Label labelBekleyiniz;

        public WaitForm1()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelBekleyiniz = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelBekleyiniz
            // 
            this.labelBekleyiniz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBekleyiniz.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelBekleyiniz.Name = "labelBekleyiniz";
            this.labelBekleyiniz.Text = "Lütfen bekleyiniz...";
            this.labelBekleyiniz.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WaitForm1
            // 
            this.ClientSize = new System.Drawing.Size(220, 60);
            this.Controls.Add(this.labelBekleyiniz);
            this.Name = "WaitForm1";
            this.Text = "Lütfen bekleyiniz";
            this.ResumeLayout(false);
        }
    }
}
