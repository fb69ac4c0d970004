/*
 * Shows a fixed dialog where the user picks, for each flow type, an integrated volume and a
 * gathered volume, either of which may be left as "no change" (null). OnShown builds one bound row
 * per UserExprFlowType value with both volumes null. A right-click or right double-click on a
 * volume cell narrows the selection to that column and opens a shared popup menu seeded with the
 * clicked cell's value. Picking a menu item writes that value into every cell in the popup's
 * Source list. Apply hands the rows back through Result with DialogResult.Yes, and Cancel sets
 * Result to null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.View.Popups;
using Com.Lorrotix.A2300.Presentation;
using Com.Lorrotix.A2300.Presentation.Controls;

namespace A2300SetupManager.View.A2300Wide.GWSetup
{
    //! @brief Update volume dialog
    public class FormVolumeApply : Form
    {
        /// <summary>
        /// Shown in place of a null or undefined volume, and also passed to the popup as the label
        /// for its null choice.
        /// </summary>
        private const string TextNullValue = "(Not change)";

        private static readonly DataGridViewCellStyle _styleEditable;
        private static readonly DataGridViewCellStyle _styleDefault;

        private BindingList<InnerPairVolume> _configs;
        private ContextMenu<PopupUserExprVolumeTypeNullable> _menuVolume;

        private IContainer components = null;
        private Panel panel1;
        private UserButton btnYes;
        private UserButton btnCancel;
        private Panel panel2;
        private Panel panel3;
        private Panel pExpr;
        private DataGridView dvSetup;
        private DataGridViewTextBoxColumn colFlowType;
        private DataGridViewTextBoxColumn colVolumeDevice;
        private DataGridViewTextBoxColumn colVolumeFinal;

        /// <summary>
        /// Fetches the shared styles once for all instances of the dialog.
        /// </summary>
        static FormVolumeApply()
        {
            _styleEditable = ViewConstant.StyleEditable;
            _styleDefault = ViewConstant.StyleDefault;
        }

        public FormVolumeApply()
        {
            InitializeComponent();

            dvSetup.Initalize(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
            dvSetup.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvSetup.EnableHeadersVisualStyles = false;
            dvSetup.AutoGenerateColumns = false;
            dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;
            var fontHeader = new Font(dvSetup.Font.FontFamily, 8);
            {
                // Header Style
                colFlowType.HeaderCell.Style.Font = fontHeader;
                colVolumeDevice.HeaderCell.Style.Font = fontHeader;
                colVolumeFinal.HeaderCell.Style.Font = fontHeader;
            }
            {
                // Cell Style
                colFlowType.DefaultCellStyle.ApplyStyle(_styleDefault);
                colVolumeDevice.DefaultCellStyle.ApplyStyle(_styleEditable);
                colVolumeFinal.DefaultCellStyle.ApplyStyle(_styleEditable);
            }
            {
                // Cell ReadOnly
                colFlowType.ReadOnly = true;
                // The volume columns are read-only, so the grid has no text editing, and values
                // change only through the popup menu writing to cell.Value.
                colVolumeDevice.ReadOnly = true;
                colVolumeFinal.ReadOnly = true;
            }
            {
                // Fixed Column
                colFlowType.Frozen = true;
                colVolumeDevice.Frozen = true;
                colVolumeFinal.Frozen = true;
            }
            {
                // Set DataPropertyName
                colFlowType.DataPropertyName = ControlEx.GetPropertyName<InnerPairVolume>(f => f.FlowType);
                // Bindings come from property expressions, and the handlers below compare these
                // same names to tell a volume column apart from the flow-type column:
                // colVolumeDevice maps to VolumeIntegrate and colVolumeFinal maps to VolumeGather.
                colVolumeDevice.DataPropertyName = ControlEx.GetPropertyName<InnerPairVolume>(f => f.VolumeIntegrate);
                colVolumeFinal.DataPropertyName = ControlEx.GetPropertyName<InnerPairVolume>(f => f.VolumeGather);
            }

            // A single menu instance serves both volume columns, and its Source and Value are
            // replaced before each showing.
            _menuVolume = new ContextMenu<PopupUserExprVolumeTypeNullable>();
            _menuVolume.Closing += _menuVolume_Closing;
        }

        /// <summary>
        /// Stays at whatever was last assigned until Apply or Cancel sets it.
        /// </summary>
        private List<InnerPairVolume> _result;

        //! @brief Set or retrieve a result
        public List<InnerPairVolume> Result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <inherit />
        protected override void OnShown(EventArgs e)
        {
            // Create binding instance
            var configs = Enum.GetValues(typeof(UserExprFlowType)).OfType<UserExprFlowType>()
                .Select(flow => new InnerPairVolume { FlowType = flow, VolumeIntegrate = null, VolumeGather = null })
                .ToList();

            // The rows are rebuilt on every showing, so values picked during an earlier showing
            // are discarded. The selection is cleared afterwards so that no cell starts out
            // highlighted.
            _configs = new BindingList<InnerPairVolume>(configs);
            dvSetup.DataSource = _configs;
            dvSetup.ClearSelection();
            base.OnShown(e);
        }

        // Context menu items are clicked
        private void _menuVolume_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Dismissing the menu any other way, such as clicking outside it, leaves the cells
            // untouched.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            // Source holds the cells that CommonChnl_CellMouseClick chose, all of them in the
            // clicked column.
            var source = _menuVolume.InnerControl.Source as List<DataGridViewCell>;
            if (source == null) return;

            foreach (var c in source)
                c.Value = _menuVolume.InnerControl.Value;
        }

        // 'Apply' button clicked
        private void btnYes_Click(object sender, EventArgs e)
        {
            // Builds a new list that holds the same row objects the grid was bound to, including
            // the nulls meaning "no change".
            Result = _configs.ToList();
            DialogResult = DialogResult.Yes;
        }

        // 'Cancel' button clicked
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // A null Result tells the caller that nothing should be applied.
            Result = null;
            DialogResult = DialogResult.Cancel;
        }

        // The cell is clicked on the 'GridView'
        private void dvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var grid = sender as DataGridView;
            if (grid == null) return;
            // A negative index means a header cell, and header cells open no menu.
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            switch (e.Button)
            {
                // A left click keeps the grid's default selection behaviour, and only a right
                // click opens the menu.
                case MouseButtons.Left:
                    break;
                case MouseButtons.Right:
                    CommonChnl_CellMouseClick(grid, e, false);
                    break;
            }
        }

        // The cell is double-clicked on the 'GridView'
        private void dvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var grid = sender as DataGridView;
            if (grid == null) return;
            // Same filtering as the single click, and both routes share one handler.
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    break;
                case MouseButtons.Right:
                    CommonChnl_CellMouseClick(grid, e, true);
                    break;
            }
        }

        // Format the cell values on the 'GridView'
        private void dvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Skip the column header
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            var grid = sender as DataGridView;
            if (grid == null) return;

            var pair = grid.Rows[e.RowIndex].DataBoundItem as InnerPairVolume;
            if (pair == null) return;

            // Volume Integrate, Volume Gather
            var name = grid.Columns[e.ColumnIndex].DataPropertyName;
            if (name == ControlEx.GetPropertyName<InnerPairVolume>(f => f.VolumeIntegrate) ||
                name == ControlEx.GetPropertyName<InnerPairVolume>(f => f.VolumeGather))
            {
                var value = default(UserExprVolumeType?);
                // A value that is not a defined enum member, for example a stray integer, is
                // displayed the same as null, as "(Not change)".
                if (e.Value is UserExprVolumeType && Enum.IsDefined(typeof(UserExprVolumeType), e.Value))
                    value = (UserExprVolumeType)e.Value;

                // Setting FormattingApplied stops the grid from trying to convert the text any
                // further.
                e.Value = value == null ? TextNullValue : value.Value.ToDisplayString();
                e.FormattingApplied = true;
            }
        }

        // Perform custom cell painting on the 'GridView'
        private void dvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var grid = sender as DataGridView;
            if (grid == null) return;

            // 'ColumnHeaderCell' is drawn with a custom style.
            if (e.RowIndex < 0)
            {
                // Draws the background first, then the custom header, then the text and borders
                // without the background, so the label sits on top of the custom drawing.
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
                e.Handled = true;
                return;
            }

            // Draw 'DataGridViewCell' cell background
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            // Volume Integrate, Volume Gather
            var name = grid.Columns[e.ColumnIndex].DataPropertyName;
            if (name == ControlEx.GetPropertyName<InnerPairVolume>(f => f.VolumeIntegrate) ||
                name == ControlEx.GetPropertyName<InnerPairVolume>(f => f.VolumeGather))
            {
                var cell = grid[e.ColumnIndex, e.RowIndex];
                // The marker receives the cell's selection state so it can match the highlighted
                // look of the cell.
                ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
            }
        }

        // Processed by right-clicking or double-clicking on the 'GridView' in the same
        private void CommonChnl_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];
            // Does nothing while the cell is being edited.
            if (cell.IsInEditMode)
            {
                return;
            }

            // Get selected Cell
            var isselected = dv.SelectedCells.Contains(cell);
            // Right-clicking outside the current selection replaces it with the clicked cell
            // alone.
            if (isselected == false)
            {
                // If no cells in the same column are selected, select the new cell after removing selection.
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                // If cells in the same column are selected, unselect cells in different columns.
                var selected = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell c in selected)
                    c.Selected = (c.ColumnIndex == e.ColumnIndex);
            }

            // Get items in the same column
            var source = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            // e.X and e.Y are relative to the cell, so subtracting them from the screen mouse
            // position gives the cell's top-left corner on screen. For example, a mouse at
            // (500,300) with e=(20,5) gives the point (480,295), and the cell's width and height
            // are then added.
            var prect = new Rectangle(
                Control.MousePosition.X - e.X,
                Control.MousePosition.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width,
                dv.Rows[e.RowIndex].Height);

            // Volume Integrate, Volume Gather
            var name = dv.Columns[e.ColumnIndex].DataPropertyName;
            // The flow-type column opens no menu, so clicking it only changes the selection.
            if (name == ControlEx.GetPropertyName<InnerPairVolume>(f => f.VolumeIntegrate) ||
                name == ControlEx.GetPropertyName<InnerPairVolume>(f => f.VolumeGather))
            {
                _menuVolume.InnerControl.Source = source;
                // A null cell value casts to a null nullable, which the popup shows using
                // NullValueText.
                _menuVolume.InnerControl.Value = (UserExprVolumeType?)cell.Value;
                _menuVolume.InnerControl.NullValueText = TextNullValue;
                _menuVolume.Show(prect);
            }
        }

        /// <inherit />
        protected override void Dispose(bool disposing)
        {
            // components owns the two buttons created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the grid above a bottom button bar and wires the button and grid events. Sizes
        /// are fixed because AutoScaleMode is None.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.panel1 = new Panel();
            this.btnYes = new UserButton(this.components);
            this.btnCancel = new UserButton(this.components);
            this.panel2 = new Panel();
            this.panel3 = new Panel();
            this.pExpr = new Panel();
            this.dvSetup = new DataGridView();
            this.colFlowType = new DataGridViewTextBoxColumn();
            this.colVolumeDevice = new DataGridViewTextBoxColumn();
            this.colVolumeFinal = new DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pExpr.SuspendLayout();
            ((ISupportInitialize)(this.dvSetup)).BeginInit();
            this.SuspendLayout();
            //
            // panel1
            //
            this.panel1.Controls.Add(this.btnYes);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 188);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(9);
            this.panel1.Size = new Size(325, 52);
            this.panel1.TabIndex = 1;
            //
            // btnYes
            //
            this.btnYes.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnYes.Location = new Point(117, 12);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new Size(100, 28);
            this.btnYes.TabIndex = 0;
            this.btnYes.Text = "&Apply";
            this.btnYes.UseFocusCues = false;
            this.btnYes.Click += new EventHandler(this.btnYes_Click);
            //
            // btnCancel
            //
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Location = new Point(223, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(90, 28);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseFocusCues = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            //
            // panel2
            //
            this.panel2.BackColor = SystemColors.Window;
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new Padding(12, 10, 12, 10);
            this.panel2.Size = new Size(325, 188);
            this.panel2.TabIndex = 2;
            //
            // panel3
            //
            this.panel3.Controls.Add(this.pExpr);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(12, 10);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(301, 168);
            this.panel3.TabIndex = 18;
            //
            // pExpr
            //
            this.pExpr.BackColor = SystemColors.AppWorkspace;
            this.pExpr.Controls.Add(this.dvSetup);
            this.pExpr.Dock = DockStyle.Fill;
            this.pExpr.Location = new Point(0, 0);
            this.pExpr.Margin = new Padding(3, 1, 3, 1);
            this.pExpr.Name = "pExpr";
            this.pExpr.Padding = new Padding(1);
            this.pExpr.Size = new Size(301, 168);
            this.pExpr.TabIndex = 18;
            //
            // dvSetup
            //
            this.dvSetup.AllowUserToAddRows = false;
            this.dvSetup.AllowUserToDeleteRows = false;
            this.dvSetup.AllowUserToResizeColumns = false;
            this.dvSetup.AllowUserToResizeRows = false;
            this.dvSetup.BackgroundColor = SystemColors.Window;
            this.dvSetup.BorderStyle = BorderStyle.None;
            this.dvSetup.ColumnHeadersHeight = 40;
            this.dvSetup.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvSetup.Columns.AddRange(new DataGridViewColumn[] {
                this.colFlowType,
                this.colVolumeDevice,
                this.colVolumeFinal});
            this.dvSetup.Dock = DockStyle.Fill;
            this.dvSetup.Location = new Point(1, 1);
            this.dvSetup.Name = "dvSetup";
            this.dvSetup.RowHeadersVisible = false;
            this.dvSetup.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvSetup.RowTemplate.Height = 25;
            this.dvSetup.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvSetup.ScrollBars = ScrollBars.None;
            this.dvSetup.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dvSetup.Size = new Size(299, 166);
            this.dvSetup.TabIndex = 0;
            this.dvSetup.TabStop = false;
            this.dvSetup.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dvSetup_CellFormatting);
            this.dvSetup.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dvSetup_CellMouseClick);
            this.dvSetup.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dvSetup_CellMouseDoubleClick);
            this.dvSetup.CellPainting += new DataGridViewCellPaintingEventHandler(this.dvSetup_CellPainting);
            //
            // colFlowType
            //
            this.colFlowType.HeaderText = "Flow Type";
            this.colFlowType.Name = "colFlowType";
            this.colFlowType.ReadOnly = true;
            this.colFlowType.Resizable = DataGridViewTriState.False;
            this.colFlowType.SortMode = DataGridViewColumnSortMode.NotSortable;
            //
            // colVolumeDevice
            //
            this.colVolumeDevice.HeaderText = "Volume Integrated";
            this.colVolumeDevice.Name = "colVolumeDevice";
            this.colVolumeDevice.ReadOnly = true;
            this.colVolumeDevice.Resizable = DataGridViewTriState.False;
            this.colVolumeDevice.SortMode = DataGridViewColumnSortMode.NotSortable;
            //
            // colVolumeFinal
            //
            this.colVolumeFinal.HeaderText = "Volume Gathered ";
            this.colVolumeFinal.Name = "colVolumeFinal";
            this.colVolumeFinal.ReadOnly = true;
            this.colVolumeFinal.Resizable = DataGridViewTriState.False;
            this.colVolumeFinal.SortMode = DataGridViewColumnSortMode.NotSortable;
            //
            // FormVolumeApply
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(325, 240);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new Font("Segoe UI", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVolumeApply";
            this.Text = "Update Volume";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.pExpr.ResumeLayout(false);
            ((ISupportInitialize)(this.dvSetup)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
