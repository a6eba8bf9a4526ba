// Stand-in for the DevExpress WinForms editors and containers (no registry here serves them),
// written from the program's callers on top of System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum RadioGroupItemsLayout { Default, Flow }
    public enum TileItemContentAlignment { Default, MiddleCenter, MiddleRight }
    public enum TileItemImageScaleMode { Default, ZoomInside }
    public enum TileControlScrollMode { Default, ScrollButtons }

    public class XtraUserControl : UserControl { }

    public class PanelControl : Panel, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// No caption is drawn in this stub, and ShowCaption, GroupStyle and AppearanceCaption have no
    /// effect. DevExpress GroupControl draws its Text in a caption bar when ShowCaption is true.
    /// </summary>
    public class GroupControl : PanelControl
    {
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public GroupStyle GroupStyle { get; set; }
        public bool ShowCaption { get; set; } = true;
    }

    /// <summary>A radio button for each item; only a change of the index raises the event.</summary>
    public class RadioGroup : FlowLayoutPanel
    {
        int selectedIndex = -1;

        public RepositoryItemRadioGroup Properties { get; } = new RepositoryItemRadioGroup();
        public bool ReadOnly { get; set; }
        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value == selectedIndex) return;
                selectedIndex = value;
                MarkSelected();
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        void MarkSelected()
        {
            for (int i = 0; i < Controls.Count; i++)
                ((RadioButton)Controls[i]).Checked = i == selectedIndex;
        }

        /// <summary>
        /// EditValue is read-only here. DevExpress RadioGroup's EditValue can also be set, which
        /// selects the item with that value.
        /// </summary>
        public object EditValue => selectedIndex >= 0 && selectedIndex < Properties.Items.Count ? Properties.Items[selectedIndex].Value : null;

        /// <summary>
        /// Buttons are created only for items present when the control is created, so items added
        /// later never appear. DevExpress RadioGroup shows changes to Properties.Items at once.
        /// </summary>
        protected override void OnCreateControl()
        {
            for (int i = Controls.Count; i < Properties.Items.Count; i++)
            {
                int index = i;
                var button = new RadioButton { Text = Properties.Items[i].Description, AutoSize = true, AutoCheck = false, Checked = i == selectedIndex };
                button.Click += (s, e) =>
                {
                    if (!ReadOnly) SelectedIndex = index;
                    MarkSelected();
                };
                Controls.Add(button);
            }
            base.OnCreateControl();
        }
    }

    public class MemoEdit : TextBox
    {
        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
        }

        public RepositoryItemMemoEdit Properties { get; } = new RepositoryItemMemoEdit();

        protected override void OnCreateControl()
        {
            StringAlignment alignment = Properties.Appearance.AlignmentInUse(StringAlignment.Near);
            TextAlign = alignment == StringAlignment.Center ? HorizontalAlignment.Center :
                        alignment == StringAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            base.OnCreateControl();
        }
    }

    public class TileItemImageOptions
    {
        public TileItemContentAlignment ImageAlignment { get; set; }
        public TileItemImageScaleMode ImageScaleMode { get; set; }
        public Point ImageLocation { get; set; }
        public Size ImageSize { get; set; }
    }

    public class TileItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    public class TileItemElement
    {
        public string Text { get; set; }
        public Image Image { get; set; }
        public TileItemContentAlignment TextAlignment { get; set; }
        public Point TextLocation { get; set; }
        public TileItemImageOptions ImageOptions { get; } = new TileItemImageOptions();
        public TileItemAppearances Appearance { get; internal set; } = new TileItemAppearances();
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder }
    public enum ButtonPredefines { Combo }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        internal ButtonPredefines Kind { get; }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }
        internal object Value { get; }
        internal string Description { get; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem { }
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }
    public class RepositoryItemPictureEdit : RepositoryItem { }

    public class RepositoryItemImageEdit : RepositoryItem
    {
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public BorderStyles BorderStyle { get; set; }
        public List<RadioGroupItem> Items { get; } = new List<RadioGroupItem>();
        public RadioGroupItemsLayout ItemsLayout { get; set; }
    }
}

namespace DevExpress.XtraEditors.TableLayout
{
    public class TableDefinitionLength
    {
        public double Value { get; set; }
    }

    public class TableColumnDefinition
    {
        public TableDefinitionLength Length { get; } = new TableDefinitionLength();
    }

    public class TableRowDefinition
    {
        public TableDefinitionLength Length { get; } = new TableDefinitionLength();
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    public class BaseEditViewInfo
    {
        public object EditValue { get; set; }
    }

    /// <summary>The cell is laid out when it is drawn, so CalcViewInfo has nothing left to do.</summary>
    public class TextEditViewInfo : BaseEditViewInfo
    {
        public Image ContextImage { get; set; }
        public void CalcViewInfo() { }
    }
}

namespace DevExpress.XtraLayout
{
    public class LayoutControlItem
    {
        internal string Text { get; set; }
        public bool TextVisible { get; set; } = true;
        internal Control Control { get; set; }
        internal int LabelWidth;
    }

    /// <summary>Stacks its items top to bottom; the first takes the height the others leave.</summary>
    public class LayoutControl : Control
    {
        readonly List<LayoutControlItem> items = new List<LayoutControlItem>();

        public LayoutControlItem AddItem(string text, Control control)
        {
            var item = new LayoutControlItem { Text = text, Control = control };
            items.Add(item);
            Controls.Add(control);
            return item;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int fixedHeight = 0;
            for (int i = 1; i < items.Count; i++) fixedHeight += items[i].Control.Height;
            int y = 0;
            for (int i = 0; i < items.Count; i++)
            {
                LayoutControlItem item = items[i];
                item.LabelWidth = item.TextVisible && !string.IsNullOrEmpty(item.Text) ? TextRenderer.MeasureText(item.Text, Font).Width + 5 : 0;
                int height = i == 0 ? Math.Max(0, ClientSize.Height - fixedHeight) : item.Control.Height;
                item.Control.SetBounds(item.LabelWidth, y, ClientSize.Width - item.LabelWidth, height);
                y += height;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (LayoutControlItem item in items)
                if (item.LabelWidth > 0)
                    TextRenderer.DrawText(e.Graphics, item.Text, Font, new Point(0, item.Control.Top + 3), ForeColor);
        }
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows an instance of the wait-form type over the parent, on a thread of its own, until it is closed.</summary>
    public class SplashScreenManager
    {
        readonly Control parent;
        readonly Type waitFormType;
        Form waitForm;
        Thread waitThread;

        /// <summary>
        /// This stub ignores useFadeIn, useFadeOut and parentType and never reads ClosingDelay.
        /// DevExpress fades the wait form in and out when these flags ask for it, and uses
        /// ClosingDelay to delay closing the form.
        /// </summary>
        public SplashScreenManager(Control parentForm, Type waitFormType, bool useFadeIn, bool useFadeOut, Type parentType)
        {
            parent = parentForm;
            this.waitFormType = waitFormType;
        }

        public int ClosingDelay { get; set; }

        public void ShowWaitForm()
        {
            if (waitForm != null || waitFormType == null) return;
            Rectangle area = parent.IsHandleCreated && parent.Visible ? parent.RectangleToScreen(parent.ClientRectangle) : Screen.PrimaryScreen.WorkingArea;
            var shown = new ManualResetEvent(false);
            waitThread = new Thread(() =>
            {
                var form = (Form)Activator.CreateInstance(waitFormType);
                form.StartPosition = FormStartPosition.Manual;
                form.Location = new Point(area.X + (area.Width - form.Width) / 2, area.Y + (area.Height - form.Height) / 2);
                form.Shown += (s, e) => { waitForm = form; shown.Set(); };
                Application.Run(form);
            }) { IsBackground = true };
            waitThread.SetApartmentState(ApartmentState.STA);
            waitThread.Start();
            shown.WaitOne();
        }

        public void CloseWaitForm()
        {
            if (waitForm == null) return;
            waitForm.Invoke(new Action(waitForm.Close));
            waitThread.Join();
            waitForm = null;
        }
    }
}

namespace DevExpress.XtraWaitForm
{
    public class WaitForm : Form
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            TopMost = true;
        }
    }
}
