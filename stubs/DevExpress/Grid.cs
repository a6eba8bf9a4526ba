// Stand-in for the DevExpress WinForms grid (no registry here serves it): a control that reads
// its data source into rows and hands painting and clicks to its main view, a table view and a
// tile view. Written from the program's callers on top of System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.TableLayout;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        BaseView mainView;
        object dataSource;
        int updateLock;

        internal readonly List<object> Rows = new List<object>();

        public GridControl()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null) value.GridControl = this;
                Invalidate();
            }
        }

        /// <summary>Any IEnumerable (read once, here) or an IListSource such as a DataTable.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                RefreshDataSource();
            }
        }

        /// <summary>
        /// Rows is a copy of the data source taken here, so later changes to a bound list show only
        /// after the next RefreshDataSource or DataSource assignment, unlike DevExpress, whose grid
        /// follows an IBindingList's change notifications on its own.
        /// </summary>
        public void RefreshDataSource()
        {
            Rows.Clear();
            IEnumerable list = dataSource is IListSource source ? source.GetList() : dataSource as IEnumerable;
            if (list != null)
                foreach (object row in list) Rows.Add(row);
            mainView?.OnDataChanged();
            Invalidate();
        }

        public void BeginUpdate() { updateLock++; }

        public void EndUpdate()
        {
            if (updateLock > 0 && --updateLock == 0) Invalidate();
        }

        /// <summary>
        /// Both are empty in this stub, while the DevExpress GridControl holds off layout and data
        /// loading between BeginInit and EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (updateLock == 0) mainView?.Draw(e.Graphics);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            mainView?.Click(e.Location);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public string FieldName { get; set; }
        public string Name { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public RepositoryItem ColumnEdit { get; set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
    }

    public class TileViewColumn : GridColumn { }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        public string ViewCaption { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        internal virtual void OnDataChanged() { }
        internal abstract void Draw(Graphics g);
        internal abstract void Click(Point point);
    }

    public abstract class ColumnView : BaseView
    {
        int focusedRowHandle;

        public List<GridColumn> Columns { get; } = new List<GridColumn>();

        internal int RowCount => GridControl == null ? 0 : GridControl.Rows.Count;

        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set
            {
                focusedRowHandle = value;
                GridControl?.Invalidate();
            }
        }

        public object GetRow(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount ? GridControl.Rows[rowHandle] : null;

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            return row == null || fieldName == null ? null : TypeDescriptor.GetProperties(row).Find(fieldName, false)?.GetValue(row);
        }

        internal List<GridColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
    }

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, GridCellInfo cell)
        {
            RowHandle = rowHandle;
            Column = column;
            Cell = cell;
        }
        internal int RowHandle { get; }
        public GridColumn Column { get; }
        public object Cell { get; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridCellInfo
    {
        public BaseEditViewInfo ViewInfo { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { Default, RowFullFocus }

    public class GridViewAppearances
    {
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
    }

    public class GridOptionsBehavior
    {
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public DefaultBoolean AllowFixedGroups { get; set; }
        public DefaultBoolean AllowGroupExpandAnimation { get; set; }
        public bool AutoSelectAllInEditor { get; set; }
        public bool Editable { get; set; } = true;
    }

    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; }
        public bool AllowColumnResizing { get; set; }
        public bool AllowFilter { get; set; }
        public bool AllowGroup { get; set; }
        public bool AllowSort { get; set; }
    }

    public class GridOptionsFilter
    {
        public bool AllowFilterEditor { get; set; }
    }

    public class GridOptionsLayout
    {
        public bool StoreAppearance { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedRow { get; set; }
        public bool EnableAppearanceHideSelection { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInGroupRow { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInPrintExport { get; set; }
        public bool UseIndicatorForSelection { get; set; }
    }

    /// <summary>
    /// Both flags default to false and nothing reads them, so no group panel or row indicator is
    /// ever drawn, unlike DevExpress, where both are shown by default.
    /// </summary>
    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; }
        public bool ShowIndicator { get; set; }
    }

    public class RowCellClickEventArgs : EventArgs
    {
        public RowCellClickEventArgs(int rowHandle, GridColumn column)
        {
            RowHandle = rowHandle;
            Column = column;
        }
        internal int RowHandle { get; }
        internal GridColumn Column { get; }
    }

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            Appearance = appearance;
        }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }

    public class CustomRowCellEditEventArgs : EventArgs { }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    /// <summary>A header of captions and a row a record; the columns share the width.</summary>
    public class GridView : ColumnView
    {
        internal const int HeaderHeight = 22, RowHeight = 24;
        GridColumn focusedColumn;

        public bool ActiveFilterEnabled { get; set; } = true;
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsLayout OptionsLayout { get; } = new GridOptionsLayout();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public event RowCellClickEventHandler RowCellClick;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowCellStyleEventHandler RowCellStyle;

        /// <summary>The first visible column until a click focuses another.</summary>
        public GridColumn FocusedColumn
        {
            get { return focusedColumn ?? VisibleColumns.FirstOrDefault(); }
            set { focusedColumn = value; }
        }

        internal override void OnDataChanged()
        {
            if (Columns.Count > 0 || GridControl.DataSource == null) return;
            foreach (PropertyDescriptor field in ListBindingHelper.GetListItemProperties(GridControl.DataSource))
                Columns.Add(new GridColumn { FieldName = field.Name, Caption = field.Name, Name = field.Name, Visible = true, VisibleIndex = Columns.Count });
        }

        internal Rectangle CellBounds(int rowHandle, int visibleColumn)
        {
            // Every visible column gets an equal share of the client width and GridColumn.Width is
            // ignored, unlike DevExpress, which sizes columns from Width.
            int width = GridControl.ClientSize.Width / Math.Max(1, VisibleColumns.Count);
            return new Rectangle(visibleColumn * width, HeaderHeight + rowHandle * RowHeight, width, RowHeight);
        }

        internal override void Draw(Graphics g)
        {
            List<GridColumn> columns = VisibleColumns;
            g.Clear(Color.White);
            for (int c = 0; c < columns.Count; c++)
            {
                Rectangle header = CellBounds(-1, c);
                header.Y = 0;
                header.Height = HeaderHeight;
                g.FillRectangle(SystemBrushes.Control, header);
                g.DrawRectangle(Pens.DarkGray, header);
                AppearanceObject appearance = columns[c].AppearanceHeader;
                Painter.DrawText(g, columns[c].Caption ?? columns[c].FieldName, appearance.FontInUse, Color.Black, null, header, appearance.AlignmentInUse(StringAlignment.Near));
            }
            // Every row is drawn from the top with no scrolling, so rows below the control's edge
            // can't be seen or clicked, unlike DevExpress, which scrolls.
            for (int row = 0; row < RowCount; row++)
                for (int c = 0; c < columns.Count; c++)
                {
                    GridColumn column = columns[c];
                    var style = new RowCellStyleEventArgs(row, column, new AppearanceObject { BackColor = Color.White });
                    RowCellStyle?.Invoke(this, style);
                    var viewInfo = new TextEditViewInfo { EditValue = GetRowCellValue(row, column.FieldName) };
                    CustomDrawCell?.Invoke(this, new RowCellCustomDrawEventArgs(row, column, new GridCellInfo { ViewInfo = viewInfo }));
                    Rectangle cell = CellBounds(row, c);
                    // Only the BackColor set in RowCellStyle is painted and the text is always
                    // black, unlike DevExpress, which also applies the ForeColor and Font a
                    // handler sets there.
                    using (var brush = new SolidBrush(style.Appearance.BackColor)) g.FillRectangle(brush, cell);
                    g.DrawRectangle(Pens.LightGray, cell);
                    Painter.DrawText(g, Convert.ToString(viewInfo.EditValue), column.AppearanceCell.FontInUse, Color.Black,
                        viewInfo.ContextImage, cell, column.AppearanceCell.AlignmentInUse(StringAlignment.Near));
                }
        }

        internal override void Click(Point point)
        {
            List<GridColumn> columns = VisibleColumns;
            if (point.Y < HeaderHeight || columns.Count == 0) return;
            int row = (point.Y - HeaderHeight) / RowHeight;
            if (row >= RowCount) return;
            GridColumn column = columns[Math.Min(point.X / CellBounds(row, 0).Width, columns.Count - 1)];
            FocusedRowHandle = row;
            FocusedColumn = column;
            RowCellClick?.Invoke(this, new RowCellClickEventArgs(row, column));
        }
    }
}

namespace DevExpress.XtraGrid.Views.Tile
{
    public enum TileViewLayoutMode { Default, List }
    public enum HighlightFocusedTileStyle { Default, Content }

    public class TileViewAppearances
    {
        public AppearanceObject EmptySpace { get; } = new AppearanceObject();
        public AppearanceObject ItemFocused { get; } = new AppearanceObject();
    }

    public class TileViewOptionsTiles
    {
        public bool HighlightFocusedTileOnGridLoad { get; set; }
        public HighlightFocusedTileStyle HighlightFocusedTileStyle { get; set; }
        public int IndentBetweenGroups { get; set; }
        public int IndentBetweenItems { get; set; } = 8;
        public Padding ItemPadding { get; set; }
        public Size ItemSize { get; set; } = new Size(120, 120);
        public TileViewLayoutMode LayoutMode { get; set; }
        public Padding Padding { get; set; }
        public TileControlScrollMode ScrollMode { get; set; }
    }

    public class TileViewItemElement : TileItemElement
    {
        public GridColumn Column { get; set; }
        public int RowIndex { get; set; }
    }

    public class TileViewItem
    {
        public List<TileItemElement> Elements { get; } = new List<TileItemElement>();
        public string Text => Elements.Count > 0 ? Elements[0].Text : null;
    }

    public class TileViewItemClickEventArgs : EventArgs
    {
        public TileViewItemClickEventArgs(TileViewItem item) { Item = item; }
        public TileViewItem Item { get; }
    }

    public class TileViewItemCustomizeEventArgs : EventArgs
    {
        public TileViewItemCustomizeEventArgs(int rowHandle, TileViewItem item)
        {
            RowHandle = rowHandle;
            Item = item;
        }
        public int RowHandle { get; }
        public TileViewItem Item { get; }
    }

    public delegate void TileViewItemClickEventHandler(object sender, TileViewItemClickEventArgs e);
    public delegate void TileViewItemCustomizeEventHandler(object sender, TileViewItemCustomizeEventArgs e);

    /// <summary>
    /// A tile a row, in order, wrapped into lines that fill the control; a tile is made of its
    /// template's elements, each showing its column's value on its RowIndex line.
    /// </summary>
    public class TileView : ColumnView
    {
        public TileViewAppearances Appearance { get; } = new TileViewAppearances();
        public TileViewOptionsTiles OptionsTiles { get; } = new TileViewOptionsTiles();
        public List<TableColumnDefinition> TileColumns { get; } = new List<TableColumnDefinition>();
        public List<TableRowDefinition> TileRows { get; } = new List<TableRowDefinition>();
        public List<TileViewItemElement> TileTemplate { get; } = new List<TileViewItemElement>();

        public event TileViewItemClickEventHandler ItemClick;
        public event TileViewItemCustomizeEventHandler ItemCustomize;

        TileViewItem CreateItem(int rowHandle)
        {
            var item = new TileViewItem();
            foreach (TileViewItemElement template in TileTemplate)
                item.Elements.Add(new TileViewItemElement
                {
                    Column = template.Column,
                    RowIndex = template.RowIndex,
                    Text = template.Column == null ? template.Text : Convert.ToString(GetRowCellValue(rowHandle, template.Column.FieldName)),
                    TextAlignment = template.TextAlignment,
                    Appearance = template.Appearance
                });
            return item;
        }

        internal Rectangle ItemBounds(int rowHandle)
        {
            TileViewOptionsTiles options = OptionsTiles;
            Rectangle area = GridControl.ClientRectangle;
            area = new Rectangle(area.X + options.Padding.Left, area.Y + options.Padding.Top, area.Width - options.Padding.Horizontal, area.Height - options.Padding.Vertical);
            int indent = options.IndentBetweenItems, width = options.ItemSize.Width;
            int perLine = Math.Max(1, (area.Width + indent) / (width + indent));
            int lines = Math.Max(1, (RowCount + perLine - 1) / perLine);
            // Tiles shrink in height so that every line fits the control, with no scrolling,
            // unlike the DevExpress TileView, which keeps ItemSize and scrolls.
            int height = Math.Min(options.ItemSize.Height, (area.Height - (lines - 1) * indent) / lines);
            return new Rectangle(area.X + rowHandle % perLine * (width + indent), area.Y + rowHandle / perLine * (height + indent), width, height);
        }

        internal override void Draw(Graphics g)
        {
            AppearanceObject empty = Appearance.EmptySpace, focused = Appearance.ItemFocused;
            g.Clear(empty.Options.UseBackColor ? empty.BackColor : Color.WhiteSmoke);
            int lineCount = Math.Max(1, Math.Max(TileRows.Count, TileTemplate.Count == 0 ? 0 : TileTemplate.Max(t => t.RowIndex) + 1));
            for (int row = 0; row < RowCount; row++)
            {
                TileViewItem item = CreateItem(row);
                ItemCustomize?.Invoke(this, new TileViewItemCustomizeEventArgs(row, item));
                Rectangle tile = ItemBounds(row);
                bool isFocused = row == FocusedRowHandle && focused.Options.UseBackColor;
                // Unfocused tiles get a fixed fill color, not a skin's.
                using (var brush = new SolidBrush(isFocused ? focused.BackColor : Color.FromArgb(37, 68, 78))) g.FillRectangle(brush, tile);
                foreach (TileViewItemElement element in item.Elements.OfType<TileViewItemElement>())
                {
                    var line = new Rectangle(tile.X, tile.Y + tile.Height * element.RowIndex / lineCount, tile.Width, tile.Height / lineCount);
                    // Only MiddleRight is honored, as right-aligned; every other
                    // TileItemContentAlignment is centered, unlike DevExpress, which honors each
                    // alignment.
                    StringAlignment alignment = element.TextAlignment == TileItemContentAlignment.MiddleRight ? StringAlignment.Far : StringAlignment.Center;
                    Painter.DrawText(g, element.Text, element.Appearance.Normal.FontInUse, isFocused ? Color.Black : Color.White, element.Image, line, alignment);
                }
            }
        }

        internal override void Click(Point point)
        {
            for (int row = 0; row < RowCount; row++)
                if (ItemBounds(row).Contains(point))
                {
                    FocusedRowHandle = row;
                    // The clicked item is built anew without raising ItemCustomize, so changes a
                    // handler made to the drawn tile are missing from it.
                    ItemClick?.Invoke(this, new TileViewItemClickEventArgs(CreateItem(row)));
                    return;
                }
        }
    }
}
