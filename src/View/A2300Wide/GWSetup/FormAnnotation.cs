/*
 * Shows a small fixed dialog that lists the next unique number for each of five user-expression
 * flow types, taken from an AnnotationGlobal. The rows are filled in OnShown and not in the
 * constructor, so Source must be set before the form is shown. Without a Source the grid stays
 * empty. The grid is read-only, and the only action is Close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.UserExpr;

namespace A2300SetupManager.View.A2300Wide.GWSetup
{
    public class FormAnnotation : Form
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel pExpr;
        private System.Windows.Forms.DataGridView dvSetup;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButton btnCancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFlowType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUniqueNumber;

        public AnnotationGlobal Source { get; set; }

        private System.ComponentModel.IContainer components = null;

        public FormAnnotation()
        {
            InitializeComponent();
            dvSetup.Initalize(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
            dvSetup.DefaultCellStyle.ApplyStyle(ViewConstant.StyleDefault);
            dvSetup.EnableHeadersVisualStyles = false;
            // With column generation off, the rows added in OnShown fill only the two designer
            // columns, flow type first and number second.
            dvSetup.AutoGenerateColumns = false;
            dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.Black;
        }

        protected override void OnShown(EventArgs e)
        {
            if (Source != null)
            {
                dvSetup.Rows.Add(UserExprFlowType.PCW, Source.NextNumber_PCW);
                dvSetup.Rows.Add(UserExprFlowType.CDA, Source.NextNumber_CDA);
                dvSetup.Rows.Add(UserExprFlowType.DI, Source.NextNumber_DI);
                dvSetup.Rows.Add(UserExprFlowType.PN, Source.NextNumber_PN);
                dvSetup.Rows.Add(UserExprFlowType.GN, Source.NextNumber_GN);
            }
            // Removes the default current-cell highlight so that no row looks selected.
            dvSetup.ClearSelection();
            base.OnShown(e);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // For a form opened with ShowDialog, setting DialogResult closes it.
            this.DialogResult = DialogResult.Cancel;
        }

        private void dvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (dgv == null)
                return;
            // For header cells, paints the background first, then the custom header drawing, then
            // text and borders on top. Handled stops the default painting from covering this.
            if (e.RowIndex < 0)
            {
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
                e.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The 40-pixel header plus five 25-pixel rows comes to 165 pixels, which fits inside the
        /// 166-pixel grid, so the scroll bars can stay off.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pExpr = new System.Windows.Forms.Panel();
            this.dvSetup = new System.Windows.Forms.DataGridView();
            this.btnCancel = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.colFlowType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUniqueNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pExpr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvSetup)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 188);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(9);
            this.panel1.Size = new System.Drawing.Size(225, 52);
            this.panel1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Window;
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(12, 10, 12, 10);
            this.panel2.Size = new System.Drawing.Size(225, 188);
            this.panel2.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pExpr);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(12, 10);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(201, 168);
            this.panel3.TabIndex = 18;
            // 
            // pExpr
            // 
            this.pExpr.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.pExpr.Controls.Add(this.dvSetup);
            this.pExpr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pExpr.Location = new System.Drawing.Point(0, 0);
            this.pExpr.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.pExpr.Name = "pExpr";
            this.pExpr.Padding = new System.Windows.Forms.Padding(1);
            this.pExpr.Size = new System.Drawing.Size(201, 168);
            this.pExpr.TabIndex = 18;
            // 
            // dvSetup
            // 
            this.dvSetup.AllowUserToAddRows = false;
            this.dvSetup.AllowUserToDeleteRows = false;
            this.dvSetup.AllowUserToResizeColumns = false;
            this.dvSetup.AllowUserToResizeRows = false;
            this.dvSetup.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvSetup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvSetup.ColumnHeadersHeight = 40;
            this.dvSetup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvSetup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFlowType,
            this.colUniqueNumber});
            this.dvSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvSetup.Location = new System.Drawing.Point(1, 1);
            this.dvSetup.Name = "dvSetup";
            this.dvSetup.RowHeadersVisible = false;
            this.dvSetup.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvSetup.RowTemplate.Height = 25;
            this.dvSetup.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvSetup.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dvSetup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvSetup.Size = new System.Drawing.Size(199, 166);
            this.dvSetup.TabIndex = 0;
            this.dvSetup.TabStop = false;
            this.dvSetup.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dvSetup_CellPainting);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(123, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Close";
            this.btnCancel.UseFocusCues = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // colFlowType
            // 
            this.colFlowType.HeaderText = "Flow Type";
            this.colFlowType.Name = "colFlowType";
            this.colFlowType.ReadOnly = true;
            this.colFlowType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colFlowType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colUniqueNumber
            // 
            this.colUniqueNumber.HeaderText = "Next\nUnique Number";
            this.colUniqueNumber.Name = "colUniqueNumber";
            this.colUniqueNumber.ReadOnly = true;
            this.colUniqueNumber.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colUniqueNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // FormAnnotation
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(225, 240);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAnnotation";
            this.Text = "Global Annotation";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.pExpr.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvSetup)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
