/*
 * Two user controls each show a read-only, centred Turkish legal notice, with a 10-pixel panel
 * below it, in a layout control that fills the parent. The first shows the terms of use in a
 * WinForms RichTextBox, and the second shows a notice that the content is not investment advice in
 * a DevExpress MemoEdit. Neither keeps state beyond its child controls.
 */
using System;


using System.Windows.Forms;

namespace ZenroTix
{
    /// <summary>
    /// Terms-of-use view. Everything is built in the constructor, and nothing is kept in fields.
    /// </summary>
    public class LoginUserControl : DevExpress.XtraEditors.XtraUserControl
    {
        public LoginUserControl()
        {
            DevExpress.XtraLayout.LayoutControl layoutControl = new DevExpress.XtraLayout.LayoutControl();
            layoutControl.Dock = DockStyle.Fill;
            // A plain RichTextBox is used here, so centring has to be applied to the text itself
            // rather than through an appearance setting.
            RichTextBox memoEdit1 = new RichTextBox
            {
                ReadOnly = true
            };
            // The empty panel only adds a strip 10 pixels high below the text. The layout control
            // decides its width.
            DevExpress.XtraEditors.PanelControl panelControl1 = new DevExpress.XtraEditors.PanelControl { Height = 10 };

            // Sentences joined with + run on in the same paragraph. Only the Environment.NewLine
            // pieces start new paragraphs, and the double one leaves a blank line between the two
            // blocks.
            memoEdit1.Text = "www.yatirimportal.example masaüstü uygulamasına erişiminizden veya sitemizi kullanımınızdan önce lütfen bu sözleşmeyi dikkatle okuyunuz." + Environment.NewLine +
                "Masaüstü uygulamaya erişmekle veya kullanmakla, aşağıda belirtilen şartlar ve hükümlerle bağlı olmayı kabul etmektesiniz." +
                "Eğer bu şartlar ve hükümlerle bağlı olmak istemezseniz, siteye erişmeyebilir veya siteyi kullanmayabilirisiniz ve böyle bir kullanıma başladıysanız kullanımı derhal durdurmalısınız." +
                "www.yatirimportal.example bu sözleşmede her zaman değişiklik yapabilir ve bu değişiklikler değiştirilmiş sözleşmenin siteye konulmasıyla derhal yürürlük kazanır." +
                "Siz bu değişikliklerden haberdar olmak amacıyla periyodik olarak sözleşmeyi gözden geçirmeyi kabul etmektesiniz veuygulamaya devam eden erişiminiz veya devam eden uygulamayı kullanımınız değiştirilmiş sözleşmeyi kesin olarak kabul ettiğiniz anlamına gelecektir." +
                Environment.NewLine + Environment.NewLine +
                "Burada yayınlanan metin, resimler, sesler, diğer tüm bilgiler ve dökümanlar, aksi belirtilmedikçe yatirimportal.example'a aittir, önceden yazılı izin alınmaksızın, kısmen veya tamamen kopyalanması, başka bir yerde yayımlanması yasaktır." +
                "Uygulamamızda yer alan her türlü bilgi, resim, açıklama ve haber bilgi verme amaçlıdır. Kullanıcı hiçbir şekilde web sitesinde yer alan bilgilerin hatalı olduğu ya da bu bilgilere istinaden zarara uğradığı iddiasında bulunamaz." +
                "Uygulamamızda yer alan döviz,altın ve borsa verileri, www.doviz.com sitesinden anlık olarak alınmaktadır. Verilerin getirilmesinde yaşanabilecek herhangi bir aksaklıktan kaynaklanan hatalardan, ve zararlardan www.yatirimportal.example sorumlu tutulamaz." +
                "Uygulamamızda üye kullanıcılar tarafından paylaşılan yorum, haber ve benzeri içeriklerin doğruluğu konusunda hiçbir garanti sunulmamaktadır. Bu içeriklerin doğruluğunun teyidi, ilgili içeriği dikkate alan kullanıcıların sorumluluğunda olup söz konusu paylaşımların dikkate alınması neticesinde kullanıcı taraflı doğabilecek maddi ve manevi hiçbir zarardan, sitemiz,uygulamamız veya site ve ilgili paylaşımların sahibi kullanıcılar kesinlikle sorumlu tutulamaz." + Environment.NewLine;
            // The whole text is centred once it is in the box; assigning Text resets the alignment.
            memoEdit1.SelectAll();
            // SelectionAlignment works per paragraph, and the selection covers every paragraph.
            // Running this before the Text assignment would leave the new text uncentred.
            memoEdit1.SelectionAlignment = HorizontalAlignment.Center;

            // The caption is hidden so the label takes no space. Items stack in the order they are
            // added, which puts the text above the spacer panel.
            layoutControl.AddItem(string.Empty, memoEdit1).TextVisible = false;
            layoutControl.AddItem(string.Empty, panelControl1).TextVisible = false;
            // Both the layout control and this control dock with Fill, so the text area grows with
            // whatever container hosts the control.
            Controls.Add(layoutControl);
            Dock = DockStyle.Fill;
        }
    }
    /// <summary>
    /// Investment-advice disclaimer view, built the same way as the first control.
    /// </summary>
    public class LoginUserControl2 : DevExpress.XtraEditors.XtraUserControl
    {
        public LoginUserControl2()
        {
            DevExpress.XtraLayout.LayoutControl layoutControl = new DevExpress.XtraLayout.LayoutControl();
            layoutControl.Dock = DockStyle.Fill;
            DevExpress.XtraEditors.MemoEdit memoEdit1 = new DevExpress.XtraEditors.MemoEdit
            {
                ReadOnly = true
            };
            // On a MemoEdit, alignment belongs to the editor's appearance rather than to the text.
            // It therefore still holds after Text is assigned below.
            memoEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // Without UseTextOptions set to true, the HAlignment value above is ignored and the
            // text stays left-aligned.
            memoEdit1.Properties.Appearance.Options.UseTextOptions = true;
            DevExpress.XtraEditors.PanelControl panelControl1 = new DevExpress.XtraEditors.PanelControl { Height = 10 };

            memoEdit1.Text = "Burada yer alan yayın, bilgi, yorum ve tavsiyeler yatırım danışmanlığı kapsamında değildir." + Environment.NewLine +
                "Yatırım danışmanlığı hizmeti aracı kurumlar, portföy yönetim şirketleri, mevduat kabul etmeyen bankalar ile müşteri arasında imzalanacak yatırım danışmanlığı sözleşmesi v.b. çerçevesinde sunulmaktadır." +
                "Burada yer alan yorum ve tavsiyeler, yorum ve tavsiyede bulunan katılımcıların kişisel görüşlerine dayanmaktadır. Bu görüşler, mali durumunuz ile risk ve getiri tercihlerinize uygun olmayabilir. Dolayısıyla herhangi bir yatırım aracının alım-satım önerisi ya da getiri vaadi olarak yorumlanmamalıdır." +
                "Bu nedenle, sadece burada yer alan bilgilere dayanılarak yatırım kararı verilmesi, beklentilerinize uygun sonuçlar doğurmayabilir." + Environment.NewLine;

            // As in the first control, the memo item sits above the spacer, and both items have
            // their captions hidden.
            layoutControl.AddItem(string.Empty, memoEdit1).TextVisible = false;
            layoutControl.AddItem(string.Empty, panelControl1).TextVisible = false;

            Controls.Add(layoutControl);
            Dock = DockStyle.Fill;
        }
    }
}
