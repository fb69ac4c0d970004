using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using A2300SetupManager.Modbus.DaldadexRstp;

namespace A2300SetupManager.View.Ring
{
    /// <summary>
    /// Shows the RSTP state of one meter clicked in the ring diagram: its addresses and texts and
    /// the port, role and addresses of both partners.
    /// </summary>
    public class FormStateRstp : Form
    {
        private readonly ListView _lvState;
        private StateRstp _data;

        public StateRstp Data
        {
            get { return _data; }
            set
            {
                _data = value;
                _lvState.Items.Clear();
                // Null clears the rows but keeps the last title.
                if (value == null) return;
                Text = "RSTP State - " + ToIp(value.IPAddress);
                Add("IP address", ToIp(value.IPAddress));
                Add("MAC address", ToMac(value.MacAddress));
                Add("Model", value.Model);
                Add("User area", value.UserArea);
                // Both partners get the same four rows, Partner 1 first.
                foreach (var p in new[] { Tuple.Create("Partner 1", value.Partner1), Tuple.Create("Partner 2", value.Partner2) })
                {
                    Add(p.Item1 + " port", p.Item2.Port.ToString());
                    Add(p.Item1 + " role", p.Item2.Role.ToString());
                    Add(p.Item1 + " IP address", ToIp(p.Item2.IPAddress));
                    Add(p.Item1 + " MAC address", ToMac(p.Item2.MacAddress));
                }
            }
        }

        public FormStateRstp()
        {
            Text = "RSTP State";
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ClientSize = new Size(340, 300);
            _lvState = new ListView { Dock = DockStyle.Fill, View = System.Windows.Forms.View.Details, FullRowSelect = true, HeaderStyle = ColumnHeaderStyle.None };
            _lvState.Columns.Add("Name", 140);
            _lvState.Columns.Add("Value", 180);
            Controls.Add(_lvState);
        }

        private void Add(string name, string value)
        {
            // A null value shows as a blank cell.
            _lvState.Items.Add(new ListViewItem(new[] { name, value ?? string.Empty }));
        }

        private static string ToIp(byte[] bytes)
        {
            return bytes == null ? string.Empty : string.Join(".", bytes);
        }

        private static string ToMac(byte[] bytes)
        {
            // Each byte becomes two upper-case hex digits joined by dashes, so {0, 26, 43} gives
            // "00-1A-2B".
            return bytes == null ? string.Empty : string.Join("-", bytes.Select(f => f.ToString("X2")));
        }
    }
}
