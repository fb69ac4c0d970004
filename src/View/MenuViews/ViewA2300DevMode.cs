/*
 * Shows one drop-down of the demo mode enum for the checked devices. Refresh reads each device's
 * measurement control and selects the mode when all successful reads agree. Apply, after the
 * warning and password check, unlocks each device, writes the chosen mode, then refreshes so the
 * box shows what the devices now report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using A2300SetupManager.Modbus.A2300;

namespace A2300SetupManager.View.A2300Basic
{
    /// <summary>
    /// Control Developer Mode: the demo mode of the measurement control. Refresh shows the checked
    /// devices' mode (none selected when they differ); Apply writes only the chosen mode to them,
    /// leaving the reset words of the measurement control alone.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA2300DevMode : ViewMenuBase
    {
        private readonly ComboBox cbDemoMode = new ComboBox();

        public ViewA2300DevMode()
        {
            usTop.Text = "Developer Mode";
            var label = new Label { Text = "Demo mode", Location = new Point(13, 12), Size = new Size(98, 23), TextAlign = ContentAlignment.MiddleLeft };
            cbDemoMode.Name = "cbDemoMode";
            cbDemoMode.DropDownStyle = ComboBoxStyle.DropDownList;
            cbDemoMode.Location = new Point(117, 12);
            cbDemoMode.Size = new Size(120, 23);
            cbDemoMode.FormattingEnabled = true;
            // The items are boxed enum values, so SelectedItem compares by value; this handler
            // changes only the text shown for each item.
            cbDemoMode.Format += (ss, ee) => ee.Value = ((DemoModeA2300Type)ee.ListItem).ToDisplayString();
            cbDemoMode.Items.AddRange(Enum.GetValues(typeof(DemoModeA2300Type)).Cast<object>().ToArray());
            var panel = new Panel();
            panel.Controls.Add(label);
            panel.Controls.Add(cbDemoMode);
            SetContent(panel);
            AddButton("Apply", (ss, ee) => { if (ConfirmApply()) ApplyMany(); }, true);
            AddButton("Refresh", (ss, ee) => RefreshMany());
            Size = new Size(250, 120);
        }

        public override void RefreshMany()
        {
            RunOnDevices("Refresh", _lastIPAddress, (device, address) => device.GetMeasurementControl().DemoMode, results =>
            {
                // Failed devices are left out. Devices that all report the same mode give one
                // entry, which gets selected; differing modes or no successful read clear the
                // selection.
                var modes = results.Where(f => f.Error == null).Select(f => f.Data).Distinct().ToList();
                if (modes.Count == 1)
                    cbDemoMode.SelectedItem = modes[0];
                else
                    cbDemoMode.SelectedIndex = -1;
            });
        }

        public override void ApplyMany(List<string> ipAddrApply = null)
        {
            // Nothing is written when no mode is selected.
            if (!(cbDemoMode.SelectedItem is DemoModeA2300Type mode)) return;
            RunOnDevices("Apply", ipAddrApply ?? _lastIPAddress, (device, address) =>
            {
                // Control is unlocked before setup, then the mode is written. An exception in any
                // step becomes that device's error, and the other devices are still written.
                device.UnlockControl();
                device.UnlockSetup();
                device.SetDemoMode(mode);
                // The value only satisfies RunOnDevices' result type; failures show as a count on
                // the status line.
                return true;
            }, results => RefreshMany());
        }
    }
}
