/*
 * Shows a read-only grid comparing values across devices, where each XNameValue in NameValuePairs
 * fills one cell. The row comes from its Address and AddressAlias, and the column comes from its
 * Name and Index. NameValuePairs must be set before the form is shown, because OnShown builds and
 * colours the grid from it; when it is null the grid stays empty. Two leading columns hold a
 * running number and the address, and data columns follow in Index order. Cells that differ from
 * their column's most common value are drawn red, and column widths are then fitted.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A2300SetupManager.View
{
    public class FormComparison : Form
    {
        private Panel panel2;
        private Panel panel3;
        private DataGridView dvComparison;

        public List<XNameValue> NameValuePairs { get; set; }

        /// <summary>
        /// The length of this array is the offset of every data column in both FillDataGridView and
        /// UpdateColorDataGridView.
        /// </summary>
        private string[] _headersFrozen= new string[]{"#", "IP address"};
        private static ComparerIPAddress _comparer= new ComparerIPAddress();

        public FormComparison()
        {
            InitializeComponent ();

            LocalExtensions.Initalize (dvComparison, DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
        }

        protected override void OnShown(EventArgs e)
        {
            if (NameValuePairs!= null)
            {
                // Colouring reads cells by column index, so the grid must be filled first.
                FillDataGridView ();
                UpdateColorDataGridView ();
            }

            base.OnShown (e);
        }

        private void FillDataGridView()
        {
            var xStyle= new DataGridViewCellStyle {Alignment= DataGridViewContentAlignment.MiddleCenter, WrapMode= DataGridViewTriState.True};
            var xGrid= this.dvComparison;

            // One column per distinct Name and Index pair, so the same name with two indices gives
            // two columns.
            var xHeaders= NameValuePairs.Select (f=> new {f.Name, f.Index}).Distinct ().OrderBy (f=> f.Index).ToList ();

            // Existing columns are reused and only trimmed or topped up, e.g. 5 columns for 2
            // headers plus 2 frozen ones loses one column.
            while (xHeaders.Count + this._headersFrozen.Length < xGrid.Columns.Count)
                xGrid.Columns.RemoveAt (xGrid.ColumnCount - 1);

            while (xHeaders.Count + this._headersFrozen.Length > xGrid.Columns.Count)
            {
                var xColumn2 = new DataGridViewTextBoxColumn();
                xColumn2.ReadOnly= true;
                xColumn2.Resizable= DataGridViewTriState.False;
                xColumn2.SortMode= DataGridViewColumnSortMode.NotSortable;
                xColumn2.Name= $"col_{xGrid.ColumnCount}";
                xColumn2.Width= 100;

                xGrid.Columns.Add (xColumn2);
            }

            var xStyle2= new DataGridViewCellStyle {Alignment= DataGridViewContentAlignment.MiddleCenter};
            for (var i= 0; i < _headersFrozen.Length; i++)
            {
                var xColumn = xGrid.Columns[i];
                xColumn.HeaderText = _headersFrozen[i];
                xColumn.DefaultCellStyle.ApplyStyle (xStyle2);
            }

            for (var i= 0; i < xHeaders.Count; i++)
            {
                var xColumn = xGrid.Columns[i + this._headersFrozen.Length];
                xColumn.HeaderText = xHeaders[i].Name;
                xColumn.DefaultCellStyle.ApplyStyle (xStyle2);
            }

            // One row per distinct Address and AddressAlias pair, sorted by the address comparer
            // and then by alias, and numbered from 1. Each header's cell takes the first value
            // with that Index, or null when the device has none.
            var xRows = NameValuePairs.GroupBy (f=> new {f.Address, f.AddressAlias}, (f, g)=> new {f.Address, Alias= f.AddressAlias, Data= xHeaders.Select (h=> g.Where (i=> i.Index == h.Index).Select (i=> i.Value).FirstOrDefault ())}).OrderBy (f=> f.Address, _comparer).ThenBy (f=> f.Alias).Select ((f, i)=> new object[]{i + 1, f.Address}.Concat (f.Data).ToArray ()).ToList ();

            // Old rows are cleared so that showing the form again does not duplicate them.
            xGrid.Rows.Clear ();
            
            for (var i= 0; i < xRows.Count; i++)
            {
                xGrid.Rows.Add (xRows[i]);
            }
        }

        private void UpdateColorDataGridView()
        {
            // For each column, counts how often each value occurs, with the most frequent value
            // first, and shifts Index by the frozen count to the column's position in the grid.
            var xGroups = NameValuePairs.GroupBy (f=> new {f.Name, f.Index}, (f, g)=> new {f.Name, f.Index, Items= g.Select (h=> h.Value).GroupBy (h=> h).Select (h=> new {h.Key, Count= h.Count ()}).OrderByDescending (h=> h.Count).Select (h=> new {h.Key, h.Count})}).OrderBy (f=> f.Index).Select ((f, i)=> new {f.Name, Index= i + this._headersFrozen.Length, f.Items}).ToList ();

            var xDefault= new DataGridViewCellStyle {ForeColor= SystemColors.WindowText, SelectionForeColor= SystemColors.WindowText};
            var xDifferent= new DataGridViewCellStyle {ForeColor= Color.Red, SelectionForeColor= Color.Red};

            foreach (var xGroup in xGroups)
            {
                if (xGroup.Index < 0)
                    continue;
                if (!(xGroup.Index < dvComparison.Columns.Count))
                    continue;

                for (var i= 0; i < this.dvComparison.Rows.Count; i++)
                {
                    var xCell = this.dvComparison.Rows[i].Cells[xGroup.Index];
                    var xDateFirst = xGroup.Items.FirstOrDefault ();

                    // Red only when the column holds more than one distinct value and either the
                    // top value occurs once or the cell differs from it. With values 5, 5, 7 only
                    // the 7 is red; with 5 and 7 both are red.
                    if (xGroup.Items.Count () > 1 && (xDateFirst.Count == 1 || !object.Equals (xDateFirst.Key, xCell.Value)))
                        xCell.Style.ApplyStyle (xDifferent);
                    else
                        xCell.Style.ApplyStyle (xDefault);
                }
            }

            foreach (DataGridViewColumn xColumn in dvComparison.Columns)
            {
                // Adds 10 to the preferred width, rounds up to a multiple of 5 and keeps at least
                // 100: 117 gives 127, then 130, while 83 gives 93, then 95, so 100 is used.
                var xWidth = xColumn.GetPreferredWidth (DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader, true) + 10;
                xWidth = (xWidth/ 5) + (xWidth % 5 > 0 ? 1 : 0);
                xWidth *= 5;

                xColumn.Width = xWidth > 100 ? xWidth : 100;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose (disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dvComparison = new System.Windows.Forms.DataGridView();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvComparison)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Window;
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(10);
            this.panel2.Size = new System.Drawing.Size(1264, 521);
            this.panel2.TabIndex = 4;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel3.Controls.Add(this.dvComparison);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.panel3.Location = new System.Drawing.Point(10, 10);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(1);
            this.panel3.Size = new System.Drawing.Size(1244, 501);
            this.panel3.TabIndex = 3;
            // 
            // dvComparison
            // 
            this.dvComparison.AllowUserToAddRows = false;
            this.dvComparison.AllowUserToDeleteRows = false;
            this.dvComparison.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvComparison.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvComparison.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvComparison.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvComparison.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvComparison.Location = new System.Drawing.Point(1, 1);
            this.dvComparison.Name = "dvComparison";
            this.dvComparison.ReadOnly = true;
            this.dvComparison.RowHeadersVisible = false;
            this.dvComparison.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvComparison.RowTemplate.Height = 25;
            this.dvComparison.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvComparison.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvComparison.Size = new System.Drawing.Size(1242, 499);
            this.dvComparison.TabIndex = 0;
            // 
            // FormComparison
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1264, 521);
            this.Controls.Add(this.panel2);
            this.Name = "FormComparison";
            this.Text = "Device Comparison";
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvComparison)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
