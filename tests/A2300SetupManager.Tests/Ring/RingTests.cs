using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using A2300DeviceStandIn;
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.DaldadexRstp;
using A2300SetupManager.View.Ring;
using Xunit;

namespace A2300SetupManager.Tests
{
    /// <summary>
    /// The ring diagram read from two stand-ins on 127.0.0.1 and 127.0.0.2 (the same free port, set as the
    /// Modbus TCP port), and the decoding of a meter's RSTP state (A2300RegisterMap.RstpState, 45 words).
    /// </summary>
    [Collection("Transport")]
    public class RingTests : IDisposable
    {
        /// <summary>
        /// These flags reach the view's private fields and its handler through reflection.
        /// </summary>
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        /// <summary>
        /// This is the first register of the RSTP state block. SetState writes the offsets used
        /// below.
        /// </summary>
        const int Rstp = 51501;
        readonly ModbusServer _dev1 = new ModbusServer(IPAddress.Loopback, 0);
        readonly ModbusServer _dev2;

        public RingTests()
        {
            _dev1.Start();
            _dev2 = new ModbusServer(IPAddress.Parse("127.0.0.2"), _dev1.Port);
            _dev2.Start();
            // The static port is set for every client the view creates. The "Transport" collection
            // keeps these tests apart from others that use it.
            ManagerTcpClient.PortNumber = _dev1.Port;
        }

        public void Dispose()
        {
            ManagerTcpClient.PortNumber = 502;
            _dev1.Stop();
            _dev2.Stop();
        }

        static object Field(object o, string name) => o.GetType().GetField(name, Any).GetValue(o);

        /// <summary>Own MAC ending in id, model "A2300", then the partners: port, role, validity, IP, MAC.</summary>
        static void SetState(ModbusServer dev, byte id, PortRole role1, byte partner1, PortRole role2, byte partner2, ushort validity = 3)
        {
            var r = dev.Registers;
            // The own MAC is 00:11:22:33:44:id, as asserted for id 1. The model text follows, two
            // characters per word with the high byte first, zero-padded.
            r[Rstp] = 0x0011; r[Rstp + 1] = 0x2233; r[Rstp + 2] = (ushort)(0x4400 | id);
            r[Rstp + 3] = 0x4132; r[Rstp + 4] = 0x3330; r[Rstp + 5] = 0x3000;
            // Partner 1 is a record at offset 27 and partner 2 one at offset 36. Each record holds
            // port number, role, one unwritten word, validity, IP and MAC.
            foreach (var p in new[] { Tuple.Create(27, role1, partner1), Tuple.Create(36, role2, partner2) })
            {
                int i = Rstp + p.Item1;
                // Validity 3 keeps both addresses. In the switch test, 1 keeps only the MAC and 0
                // keeps neither.
                r[i] = (ushort)(p.Item1 == 27 ? 1 : 2); r[i + 1] = (ushort)p.Item2; r[i + 3] = validity;
                r[i + 4] = 0x7F00; r[i + 5] = p.Item3;
                r[i + 6] = 0x0011; r[i + 7] = 0x2233; r[i + 8] = (ushort)(0x4400 | p.Item3);
            }
        }

        [Fact]
        public void RingOfTwoMetersIsReadAndDrawn()
        {
            UiThread.Run(() =>
            {
                // Both ports of each meter point to the other meter, which closes a ring of two.
                SetState(_dev1, 1, PortRole.Root, 2, PortRole.Designated, 2);
                SetState(_dev2, 2, PortRole.Designated, 1, PortRole.Alternative, 1);
                var view = new ViewRingDiagram();
                // Only the first meter is given. The right side holds meter 2's own port roles, so
                // it is reached through the partner IP read from meter 1.
                view.AssignMany("127.0.0.1", new List<string>());
                view.RefreshMany();
                // The status text starting with "Refresh" marks that the read has finished.
                UiThread.WaitFor(() => (((Control)Field(view, "usBottom")).Text ?? "").StartsWith("Refresh"), 10000);

                var data = (DataRstp)Field(view, "_data");
                Assert.True(data.HasRing);
                Assert.Equal("A2300", data.Center.Model);
                Assert.Equal(new byte[] { 127, 0, 0, 2 }, data.Left.Single().IPAddress);
                Assert.Equal(PortRole.Alternative, data.Right.Single().Partner2.Role);

                var panel = (Panel)Field(view, "pRingDiagram");
                using (var bmp = new Bitmap(panel.Width, panel.Height))
                {
                    panel.DrawToBitmap(bmp, new Rectangle(Point.Empty, panel.Size));
                    var colors = new HashSet<int>();
                    // Every second pixel is sampled to keep the slow GetPixel loop short. The
                    // drawn blocks are larger than two pixels.
                    for (int x = 0; x < bmp.Width; x += 2)
                        for (int y = 0; y < bmp.Height; y += 2) colors.Add(bmp.GetPixel(x, y).ToArgb());
                    Assert.Contains(Color.LightGreen.ToArgb(), colors);
                    Assert.Contains(Color.Gold.ToArgb(), colors);
                }

                var blocks = Field(Field(view, "_biz"), "<DataBlock>k__BackingField");
                var center = (StateBlock)blocks.GetType().GetProperty("Center").GetValue(blocks);
                // The point is 5 px inside the centre block's hit area. The handler is invoked
                // directly in place of a real click.
                var hit = new Point(center.HitArea.X + 5, center.HitArea.Y + 5);
                view.GetType().GetMethod("pRingDiagram_MouseClick", Any).Invoke(view, new object[] { panel, new MouseEventArgs(MouseButtons.Left, 1, hit.X, hit.Y, 0) });
                var form = Application.OpenForms.OfType<FormStateRstp>().Single();
                Assert.Same(data.Center, form.Data);
                // The form is closed so it does not stay in OpenForms for the Single lookup of
                // other tests.
                form.Close();
            });
        }

        [Fact]
        public void PartnerWithoutValidAddressesIsASwitch()
        {
            SetState(_dev1, 1, PortRole.Designated, 2, PortRole.Disabled, 3, validity: 1);
            // Partner 2's validity is set to 0, so its MAC reads as zeros.
            _dev1.Registers[Rstp + 36 + 3] = 0;

            var state = ((DaldadexDevice)ModbusTcpClient.Create("127.0.0.1", _dev1.Port)).GetRstpState();

            Assert.Equal(new byte[] { 0x00, 0x11, 0x22, 0x33, 0x44, 0x01 }, state.MacAddress);
            Assert.Equal(new byte[4], state.Partner1.IPAddress);
            Assert.Equal(new byte[] { 0x00, 0x11, 0x22, 0x33, 0x44, 0x02 }, state.Partner1.MacAddress);
            Assert.Equal(new byte[6], state.Partner2.MacAddress);
            var block = DataBlock.From(new DataRstp { Center = state });
            // A partner with a MAC but no valid IP becomes a switch on its port number, 1. Partner
            // 2 has no valid address at all and gives nothing on the right.
            Assert.True(block.Left.Single().IsSwitch);
            Assert.Equal(1, block.Left.Single().SwitchPort);
            Assert.Empty(block.Right);
        }
    }
}
