/*
 * Binds a grid to a list of module rows of type T, which subclasses read and write through four
 * abstract hooks. Read and Write talk to one device, while GetAddress and SetAddress keep on each
 * row the address of the device it came from. Refresh stamps and collects the rows of every device
 * that answered; Apply writes each device only its own rows, then refreshes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using A2300SetupManager.Modbus.A2300;

namespace A2300SetupManager.View
{
    /// <summary>
    /// Energy levels of the modules of the checked devices, one row a module: Refresh reads them,
    /// the energy cells can be edited, and Apply writes each device's rows back and reads them again.
    /// </summary>
    [ToolboxItem(false)]
    public abstract class ViewEnergyLevel<T> : ViewMenuBase where T : class
    {
        /// <summary>
        /// Only columns whose bound property has one of these names stay editable; any property of
        /// T not listed here is read-only.
        /// </summary>
        private static readonly string[] EditableColumns = { "KWh_Received", "KWh_Delivered", "KVARh_Received", "KVARh_Delivered", "KVAh", "WhReceived", "WhDelivered" };
        protected DataGridView dvLevels;
        private BindingList<T> _rows = new BindingList<T>();

        protected ViewEnergyLevel(string title)
        {
            usTop.Text = title;
            dvLevels = new DataGridView();
            dvLevels.Name = "dvLevels";
            dvLevels.AllowUserToAddRows = false;
            dvLevels.AllowUserToDeleteRows = false;
            dvLevels.BackgroundColor = SystemColors.Window;
            dvLevels.BorderStyle = BorderStyle.None;
            dvLevels.RowHeadersVisible = false;
            dvLevels.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            // The columns are generated anew on each binding, so the read-only flags are set again
            // after every bind.
            dvLevels.DataBindingComplete += (ss, ee) =>
            {
                foreach (DataGridViewColumn column in dvLevels.Columns)
                    column.ReadOnly = !EditableColumns.Contains(column.DataPropertyName);
            };
            dvLevels.DataSource = _rows;
            SetContent(dvLevels);
            AddButton("Apply", (ss, ee) => { if (ConfirmApply()) ApplyMany(); }, true);
            AddButton("Refresh", (ss, ee) => RefreshMany());
            Size = new Size(640, 300);
        }

        protected abstract List<T> Read(A2300Device device);
        protected abstract void Write(A2300Device device, List<T> rows);
        protected abstract string GetAddress(T row);
        protected abstract void SetAddress(T row, string address);

        public override void RefreshMany()
        {
            RunOnDevices("Refresh", _lastIPAddress, (device, address) => Read(device), results =>
            {
                // Change events are held back while the list is refilled, so the grid rebinds only
                // once, at ResetBindings.
                _rows.RaiseListChangedEvents = false;
                _rows.Clear();
                // Devices that failed or returned null add no rows, and their earlier rows are
                // dropped with the Clear.
                foreach (var result in results.Where(f => f.Error == null && f.Data != null))
                {
                    foreach (T row in result.Data)
                    {
                        SetAddress(row, result.Address);
                        _rows.Add(row);
                    }
                }
                _rows.RaiseListChangedEvents = true;
                _rows.ResetBindings();
            });
        }

        public override void ApplyMany(List<string> ipAddrApply = null)
        {
            // Commits the cell being edited so its value is in the rows before they are copied.
            dvLevels.EndEdit();
            List<T> rows = _rows.ToList();
            // Without an explicit list, only devices that have rows are written, each one once.
            RunOnDevices("Apply", ipAddrApply ?? rows.Select(GetAddress).Distinct().ToList(), (device, address) =>
            {
                device.UnlockControl();
                device.UnlockSetup();
                // Each device gets just the rows stamped with its address; an address with no rows
                // gets an empty list.
                Write(device, rows.Where(f => GetAddress(f) == address).ToList());
                return true;
            }, results => RefreshMany());
        }
    }
}
