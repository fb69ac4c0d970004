/*
 * A WinForms panel that reads system information from a list of devices and shows sixteen label
 * and value rows. OnLoad binds each field of the shared _info watch object to a text box's Text
 * and BackColor and to its label's BackColor, then sizes the panel with Transform. AssignMany
 * stores the target addresses. RefreshMany and CompareMany lock _syncObject, update the busy UI,
 * and pass that address list, _info and the per-client reader GetLambda to WatchableEx. Their
 * completion callbacks write a status line and restore the buttons.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus;
using A2300SetupManager.View.Parsers;
using Com.Lorrotix.A2300.Presentation.Controls;
using System.Collections.Generic;
using A2300SetupManager.Util;
using System.Drawing;

namespace A2300SetupManager.View.A2300Basic
{
    /// <summary>
    /// Keeps the control out of the designer toolbox.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA2300SystemInfo : UserControl, IPollable, ITransform
    {
        /// <summary>
        /// Shared by refresh and compare, so the "#n" in the status line counts both kinds of run
        /// together.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Taken by RefreshMany, CompareMany and the close handler, so a close cannot interleave
        /// with a run started while another thread holds the lock.
        /// </summary>
        private object _syncObject = new object();
        /// <summary>
        /// Every binding made in OnLoad reads from the members of this one object, so replacing it
        /// after load would leave the controls bound to the old instance.
        /// </summary>
        private WatchA2300SystemInfo _info = new WatchA2300SystemInfo();
        /// <summary>
        /// Empty until AssignMany first accepts a list; a refresh or compare before that passes an
        /// empty list.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();
        
        private bool _isUserDisposable = false;
        /// <summary>
        /// The setter also shows or hides the close button, which the designer creates hidden, so
        /// setting this property is the only shown way to reveal it.
        /// </summary>
        public bool IsUserDisposable
        {
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
            get
            {
                return _isUserDisposable;
            }
        }


        /// <summary>
        /// The title shape is switched to custom painting, and LocalExtensions.PaintLabelTitle
        /// draws it.
        /// </summary>
        public ViewA2300SystemInfo()
        {
            this.InitializeComponent();
            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle;
        }

        protected override void OnLoad(EventArgs e)
        {
            // One parser instance is shared by all six version boxes.
            var VersionParser = new ParseProviderUshortExponent(0x0000, 0xFFFF, 2);
            ControlEx.AddBindingWithEvents(userTextBox1, "Text", _info.ProductID, i => i.Parameter);
            ControlEx.AddBindingWithEvents(userTextBox2, "Text", _info.SerialNumber, i => i.Parameter);
            // Only the vendor name is trimmed, and only the MAC address gets its own parser; the
            // remaining fields bind without a parser.
            ControlEx.AddBindingWithEvents(userTextBox3, "Text", _info.VendorName, i => i.Parameter, new ParseProviderStringTrim());
            ControlEx.AddBindingWithEvents(userTextBox4, "Text", _info.HardwareVersion, i => i.Parameter, VersionParser);
            ControlEx.AddBindingWithEvents(userTextBox5, "Text", _info.ApplicationVersion, i => i.Parameter, VersionParser);
            ControlEx.AddBindingWithEvents(userTextBox6, "Text", _info.FirmwareVersion, i => i.Parameter, VersionParser);
            ControlEx.AddBindingWithEvents(userTextBox7, "Text", _info.EthernetMacAddress, i => i.Parameter, new ParseProviderMacAddress());
            ControlEx.AddBindingWithEvents(userTextBox8, "Text", _info.BootloaderVersion, i => i.Parameter, VersionParser);
            ControlEx.AddBindingWithEvents(userTextBox9, "Text", _info.KernelVersion, i => i.Parameter, VersionParser);
            ControlEx.AddBindingWithEvents(userTextBox10, "Text", _info.MapVersion, i => i.Parameter, VersionParser);
            ControlEx.AddBindingWithEvents(userTextBox11, "Text", _info.ApplicationRevisionNumber, i => i.Parameter);
            ControlEx.AddBindingWithEvents(userTextBox12, "Text", _info.PTBootloaderVersion, i => i.Parameter, VersionParser);
            ControlEx.AddBindingWithEvents(userTextBox13, "Text", _info.EthernetSwitchType, i => i.Parameter);
            ControlEx.AddBindingWithEvents(userTextBox14, "Text", _info.FlashMemoryType, i => i.Parameter);
            ControlEx.AddBindingWithEvents(userTextBox15, "Text", _info.PcbRevisionNumber, i => i.Parameter);
            ControlEx.AddBindingWithEvents(userTextBox16, "Text", _info.WatchdogCapable, i => i.Parameter);
            // The label bindings pass no parser and a true flag, while the text box BackColor
            // bindings below omit both arguments.
            ControlEx.AddBindingWithEvents(userShape1, "BackColor", _info.ProductID, i => i.BackColor, null, true);
            ControlEx.AddBindingWithEvents(userShape2, "BackColor", _info.SerialNumber, i => i.BackColor, null, true);
            ControlEx.AddBindingWithEvents(userShape3, "BackColor", _info.VendorName, i => i.BackColor, null, true);
            ControlEx.AddBindingWithEvents(userShape4, "BackColor", _info.HardwareVersion, i => i.BackColor, null, true);
            ControlEx.AddBindingWithEvents(userShape5, "BackColor", _info.ApplicationVersion, i => i.BackColor, null, true);
            ControlEx.AddBindingWithEvents(userShape6, "BackColor", _info.FirmwareVersion, i => i.BackColor, null, true);
            ControlEx.AddBindingWithEvents(userShape7, "BackColor", _info.EthernetMacAddress, i => i.BackColor, null, true);
            ControlEx.AddBindingWithEvents(userShape8, "BackColor", _info.BootloaderVersion, i => i.BackColor, null, true);
            ControlEx.AddBindingWithEvents(userShape9, "BackColor", _info.KernelVersion, i => i.BackColor, null, true);
            ControlEx.AddBindingWithEvents(userShape10, "BackColor", _info.MapVersion, i => i.BackColor, null, true);
            ControlEx.AddBindingWithEvents(userShape11, "BackColor", _info.ApplicationRevisionNumber, i => i.BackColor, null, true);
            ControlEx.AddBindingWithEvents(userShape12, "BackColor", _info.PTBootloaderVersion, i => i.BackColor, null, true);
            ControlEx.AddBindingWithEvents(userShape13, "BackColor", _info.EthernetSwitchType, i => i.BackColor, null, true);
            ControlEx.AddBindingWithEvents(userShape14, "BackColor", _info.FlashMemoryType, i => i.BackColor, null, true);
            ControlEx.AddBindingWithEvents(userShape15, "BackColor", _info.PcbRevisionNumber, i => i.BackColor, null, true);
            ControlEx.AddBindingWithEvents(userShape16, "BackColor", _info.WatchdogCapable, i => i.BackColor, null, true);
            ControlEx.AddBindingWithEvents(userTextBox1, "BackColor", _info.ProductID, i => i.BackColor);
            ControlEx.AddBindingWithEvents(userTextBox2, "BackColor", _info.SerialNumber, i => i.BackColor);
            ControlEx.AddBindingWithEvents(userTextBox3, "BackColor", _info.VendorName, i => i.BackColor);
            ControlEx.AddBindingWithEvents(userTextBox4, "BackColor", _info.HardwareVersion, i => i.BackColor);
            ControlEx.AddBindingWithEvents(userTextBox5, "BackColor", _info.ApplicationVersion, i => i.BackColor);
            ControlEx.AddBindingWithEvents(userTextBox6, "BackColor", _info.FirmwareVersion, i => i.BackColor);
            ControlEx.AddBindingWithEvents(userTextBox7, "BackColor", _info.EthernetMacAddress, i => i.BackColor);
            ControlEx.AddBindingWithEvents(userTextBox8, "BackColor", _info.BootloaderVersion, i => i.BackColor);
            ControlEx.AddBindingWithEvents(userTextBox9, "BackColor", _info.KernelVersion, i => i.BackColor);
            ControlEx.AddBindingWithEvents(userTextBox10, "BackColor", _info.MapVersion, i => i.BackColor);
            ControlEx.AddBindingWithEvents(userTextBox11, "BackColor", _info.ApplicationRevisionNumber, i => i.BackColor);
            ControlEx.AddBindingWithEvents(userTextBox12, "BackColor", _info.PTBootloaderVersion, i => i.BackColor);
            ControlEx.AddBindingWithEvents(userTextBox13, "BackColor", _info.EthernetSwitchType, i => i.BackColor);
            ControlEx.AddBindingWithEvents(userTextBox14, "BackColor", _info.FlashMemoryType, i => i.BackColor);
            ControlEx.AddBindingWithEvents(userTextBox15, "BackColor", _info.PcbRevisionNumber, i => i.BackColor);
            ControlEx.AddBindingWithEvents(userTextBox16, "BackColor", _info.WatchdogCapable, i => i.BackColor);
            // Runs after the bindings and before base.OnLoad raises the Load event, so the height
            // already matches the user's authority level when Load handlers see the control.
            Transform();
            base.OnLoad(e);
        }

        /// <summary>
        /// Returns false and keeps the old list when the new list has the same addresses in the
        /// same order; otherwise it stores a copy, so later edits to the caller's list do not reach
        /// this control. SequenceEqual throws if addressList is null.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress)) return false;
            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        /// <summary>
        /// The before action disables Refresh and shows the spinner. The after action receives the
        /// elapsed time and writes, for example, "Refresh | #3 | 14:05:09 | 120 ms" for 119.6 ms,
        /// because f0 rounds to whole milliseconds.
        /// </summary>
        public void RefreshMany()
        {
            Action before = () =>
            {
                usReset.Enabled = false;
                userLoading.Visible = true;
            };
            Action<TimeSpan> after = ts =>
            {
                usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                usReset.Enabled = true;
                userLoading.Visible = false;
            };
            lock (_syncObject)
            {
                // RunSynchronously executes the action on the calling thread before
                // WatchableEx.Refresh starts, so the busy state is set first.
                new Task(before).RunSynchronously();
                WatchableEx.Refresh(_lastIPAddress, _info, d => GetLambda(d), after);
            }
        }

        /// <summary>
        /// Same flow as RefreshMany, but it disables the compare button, and WatchableEx.Compare
        /// also receives the title text.
        /// </summary>
        public void CompareMany()
        {
            Action before = () =>
            {
                ubCompare.Enabled = false;
                userLoading.Visible = true;
            };
            Action<TimeSpan> after = ts =>
            {
                usBottom.Text = $"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                ubCompare.Enabled = true;
                userLoading.Visible = false;
            };
            lock (_syncObject)
            {
                new Task(before).RunSynchronously();
                WatchableEx.Compare(_lastIPAddress, _info, d => GetLambda(d), after, usTop.Text);
            }
        }

        /// <summary>
        /// Rows 13 to 16 are shown only at Developer authority. The height is then rebuilt from the
        /// top band and the bottom band of visible controls. The layout is designed at 480 high.
        /// </summary>
        public void Transform()
        {
            foreach (var i in new Control[] { userShape13, userShape14, userShape15, userShape16, userTextBox13, userTextBox14, userTextBox15, userTextBox16 })
            {
                i.Visible = UserAuthority.Level == AuthorityLevel.Developer;
            }
            // The lowest edge, including margin, of visible controls docked or anchored to the
            // top. The text boxes have Dock None and the default Top anchor, so they count here.
            // With all rows visible, userTextBox16 gives 407 + 23 + 1 = 431; with rows 13 to 16
            // hidden, row 12 gives 307 + 23 + 1 = 331.
            int max = Controls.OfType<Control>()
                .Where(f => f.Visible)
                .Where(f => f.Dock == DockStyle.Top || (f.Dock == DockStyle.None && (f.Anchor & AnchorStyles.Top) == AnchorStyles.Top))
                .Max(f => f.Bottom + f.Margin.Bottom);
            // Visible controls docked or anchored to the bottom: the status strip, the two buttons
            // and, while it is shown, the spinner. Min or Max throws if none of them is visible.
            var local = Controls.OfType<Control>().Where(f => f.Visible)
                .Where(f => f.Dock == DockStyle.Bottom || (f.Dock == DockStyle.None && (f.Anchor & AnchorStyles.Bottom) == AnchorStyles.Bottom))
                .ToList();
            int min = local.Min(f => f.Top - f.Margin.Top);
            int max2 = local.Max(f => f.Bottom + f.Margin.Bottom);
            // Height is the top band plus the bottom band's span. The span runs from usBottom's
            // bottom at 480 to the buttons' top at 434 minus their margin. Assuming a margin of 3,
            // that is 49, giving 431 + 49 = 480 for developers and 331 + 49 = 380 for other users.
            Height = max + max2 - min;
        }

        /// <summary>
        /// Casts each client to A2300Device; any other client type throws InvalidCastException
        /// inside the WatchableEx call.
        /// </summary>
        private StuffA2300SystemInfo GetLambda(ModbusTcpClient d)
        {
            var a2300 = (A2300Device)d;
            return a2300.GetSystemInfo();
        }

        private void usReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void ubCompare_Click(object sender, EventArgs e)
        {
            CompareMany();
        }

        /// <summary>
        /// Acts only when the parent is a Panel; with any other parent, the control stays in place
        /// and is not disposed.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                var panel = Parent as Panel;
                if (panel == null) return;
                panel.Controls.Remove(this);
                // Component.Dispose calls the Dispose(bool) override below with true, which also
                // releases the components container.
                base.Dispose();
            }
        }

        /// <summary>
        /// Filled by InitializeComponent; the designer controls register with it when they are
        /// created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on the explicit disposing path, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ubClose = new Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(this.components);
            this.usRight = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usLeft = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usTop = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usBottom = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.ubCompare = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.usReset = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.userTextBox16 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userTextBox15 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userTextBox14 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userTextBox13 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userTextBox12 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userTextBox11 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userTextBox10 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userTextBox9 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userTextBox8 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userTextBox7 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userTextBox6 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userTextBox5 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userTextBox4 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userTextBox3 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userTextBox2 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userTextBox1 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userShape7 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape16 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape15 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape14 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape13 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape12 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape11 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape10 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape9 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape8 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape6 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape5 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape4 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape3 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape2 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape1 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userLoading = new Com.Lorrotix.A2300.Presentation.UserLoading();
            this.SuspendLayout();
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.Silver;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.ubClose.ForeColor = System.Drawing.Color.Gray;
            this.ubClose.Location = new System.Drawing.Point(231, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1004;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "X";
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // usRight
            // 
            this.usRight.Alignment = System.Drawing.StringAlignment.Far;
            this.usRight.AllowNarrowSetWidth = true;
            this.usRight.BorderCorner = 0;
            this.usRight.CustomObject = null;
            this.usRight.DefaultText = "";
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usRight.Location = new System.Drawing.Point(240, 25);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelRight;
            this.usRight.Size = new System.Drawing.Size(10, 440);
            this.usRight.TabIndex = 2;
            // 
            // usLeft
            // 
            this.usLeft.Alignment = System.Drawing.StringAlignment.Far;
            this.usLeft.AllowNarrowSetWidth = true;
            this.usLeft.BorderCorner = 0;
            this.usLeft.CustomObject = null;
            this.usLeft.DefaultText = "";
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usLeft.Location = new System.Drawing.Point(0, 25);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelLeft;
            this.usLeft.Size = new System.Drawing.Size(10, 440);
            this.usLeft.TabIndex = 1;
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.AllowNarrowSetWidth = true;
            this.usTop.BackColor = System.Drawing.Color.Silver;
            this.usTop.BorderCorner = 0;
            this.usTop.CustomMode = Com.Lorrotix.A2300.Presentation.Controls.UserShape.CustomModeType.Mode1;
            this.usTop.CustomObject = null;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(6, 0);
            this.usTop.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTopdown;
            this.usTop.Size = new System.Drawing.Size(250, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "System Information";
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColor = System.Drawing.Color.Silver;
            this.usBottom.BorderCorner = 0;
            this.usBottom.CustomObject = null;
            this.usBottom.DefaultText = "";
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.Location = new System.Drawing.Point(0, 465);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-12, -1);
            this.usBottom.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTrailDown;
            this.usBottom.Size = new System.Drawing.Size(250, 15);
            this.usBottom.TabIndex = 3;
            // 
            // ubCompare
            // 
            this.ubCompare.AllowNarrowSetWidth = true;
            this.ubCompare.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ubCompare.BorderWidth = 2;
            this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubCompare.Location = new System.Drawing.Point(13, 434);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new System.Drawing.Size(25, 25);
            this.ubCompare.TabIndex = 37;
            this.ubCompare.Text = "...";
            this.ubCompare.ThemeBackColor = System.Drawing.Color.LightGray;
            this.ubCompare.ThemeBorderColor = System.Drawing.Color.Gray;
            this.ubCompare.Click += new System.EventHandler(this.ubCompare_Click);
            // 
            // usReset
            // 
            this.usReset.AllowNarrowSetWidth = true;
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.BorderWidth = 2;
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usReset.Location = new System.Drawing.Point(162, 434);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(75, 25);
            this.usReset.TabIndex = 38;
            this.usReset.Text = "Refresh";
            this.usReset.ThemeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(224)))), ((int)(((byte)(180)))));
            this.usReset.ThemeBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(173)))), ((int)(((byte)(71)))));
            this.usReset.Click += new System.EventHandler(this.usReset_Click);
            // 
            // userTextBox16
            // 
            this.userTextBox16.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox16.BorderCorner = 0;
            this.userTextBox16.DefaultText = "";
            this.userTextBox16.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(80)))), ((int)(((byte)(77)))));
            this.userTextBox16.Location = new System.Drawing.Point(122, 407);
            this.userTextBox16.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox16.Name = "userTextBox16";
            this.userTextBox16.ReadOnly = true;
            this.userTextBox16.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox16.Size = new System.Drawing.Size(115, 23);
            this.userTextBox16.TabIndex = 36;
            // 
            // userTextBox15
            // 
            this.userTextBox15.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox15.BorderCorner = 0;
            this.userTextBox15.DefaultText = "";
            this.userTextBox15.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(80)))), ((int)(((byte)(77)))));
            this.userTextBox15.Location = new System.Drawing.Point(122, 382);
            this.userTextBox15.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox15.Name = "userTextBox15";
            this.userTextBox15.ReadOnly = true;
            this.userTextBox15.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox15.Size = new System.Drawing.Size(115, 23);
            this.userTextBox15.TabIndex = 34;
            // 
            // userTextBox14
            // 
            this.userTextBox14.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox14.BorderCorner = 0;
            this.userTextBox14.DefaultText = "";
            this.userTextBox14.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(80)))), ((int)(((byte)(77)))));
            this.userTextBox14.Location = new System.Drawing.Point(122, 357);
            this.userTextBox14.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox14.Name = "userTextBox14";
            this.userTextBox14.ReadOnly = true;
            this.userTextBox14.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox14.Size = new System.Drawing.Size(115, 23);
            this.userTextBox14.TabIndex = 32;
            // 
            // userTextBox13
            // 
            this.userTextBox13.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox13.BorderCorner = 0;
            this.userTextBox13.DefaultText = "";
            this.userTextBox13.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(80)))), ((int)(((byte)(77)))));
            this.userTextBox13.Location = new System.Drawing.Point(122, 332);
            this.userTextBox13.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox13.Name = "userTextBox13";
            this.userTextBox13.ReadOnly = true;
            this.userTextBox13.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox13.Size = new System.Drawing.Size(115, 23);
            this.userTextBox13.TabIndex = 30;
            // 
            // userTextBox12
            // 
            this.userTextBox12.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox12.BorderCorner = 0;
            this.userTextBox12.DefaultText = "";
            this.userTextBox12.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox12.Location = new System.Drawing.Point(122, 307);
            this.userTextBox12.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox12.Name = "userTextBox12";
            this.userTextBox12.ReadOnly = true;
            this.userTextBox12.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox12.Size = new System.Drawing.Size(115, 23);
            this.userTextBox12.TabIndex = 28;
            // 
            // userTextBox11
            // 
            this.userTextBox11.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox11.BorderCorner = 0;
            this.userTextBox11.DefaultText = "";
            this.userTextBox11.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox11.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox11.Location = new System.Drawing.Point(122, 282);
            this.userTextBox11.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox11.Name = "userTextBox11";
            this.userTextBox11.ReadOnly = true;
            this.userTextBox11.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox11.Size = new System.Drawing.Size(115, 23);
            this.userTextBox11.TabIndex = 26;
            // 
            // userTextBox10
            // 
            this.userTextBox10.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox10.BorderCorner = 0;
            this.userTextBox10.DefaultText = "";
            this.userTextBox10.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox10.Location = new System.Drawing.Point(122, 257);
            this.userTextBox10.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox10.Name = "userTextBox10";
            this.userTextBox10.ReadOnly = true;
            this.userTextBox10.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox10.Size = new System.Drawing.Size(115, 23);
            this.userTextBox10.TabIndex = 24;
            // 
            // userTextBox9
            // 
            this.userTextBox9.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox9.BorderCorner = 0;
            this.userTextBox9.DefaultText = "";
            this.userTextBox9.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox9.Location = new System.Drawing.Point(122, 232);
            this.userTextBox9.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox9.Name = "userTextBox9";
            this.userTextBox9.ReadOnly = true;
            this.userTextBox9.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox9.Size = new System.Drawing.Size(115, 23);
            this.userTextBox9.TabIndex = 21;
            // 
            // userTextBox8
            // 
            this.userTextBox8.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox8.BorderCorner = 0;
            this.userTextBox8.DefaultText = "";
            this.userTextBox8.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox8.Location = new System.Drawing.Point(122, 207);
            this.userTextBox8.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox8.Name = "userTextBox8";
            this.userTextBox8.ReadOnly = true;
            this.userTextBox8.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox8.Size = new System.Drawing.Size(115, 23);
            this.userTextBox8.TabIndex = 19;
            // 
            // userTextBox7
            // 
            this.userTextBox7.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox7.BorderCorner = 0;
            this.userTextBox7.DefaultText = "";
            this.userTextBox7.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox7.Location = new System.Drawing.Point(122, 182);
            this.userTextBox7.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox7.Name = "userTextBox7";
            this.userTextBox7.ReadOnly = true;
            this.userTextBox7.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox7.Size = new System.Drawing.Size(115, 23);
            this.userTextBox7.TabIndex = 17;
            // 
            // userTextBox6
            // 
            this.userTextBox6.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox6.BorderCorner = 0;
            this.userTextBox6.DefaultText = "";
            this.userTextBox6.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox6.Location = new System.Drawing.Point(122, 157);
            this.userTextBox6.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox6.Name = "userTextBox6";
            this.userTextBox6.ReadOnly = true;
            this.userTextBox6.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox6.Size = new System.Drawing.Size(115, 23);
            this.userTextBox6.TabIndex = 15;
            // 
            // userTextBox5
            // 
            this.userTextBox5.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox5.BorderCorner = 0;
            this.userTextBox5.DefaultText = "";
            this.userTextBox5.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox5.Location = new System.Drawing.Point(122, 132);
            this.userTextBox5.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox5.Name = "userTextBox5";
            this.userTextBox5.ReadOnly = true;
            this.userTextBox5.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox5.Size = new System.Drawing.Size(115, 23);
            this.userTextBox5.TabIndex = 13;
            // 
            // userTextBox4
            // 
            this.userTextBox4.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox4.BorderCorner = 0;
            this.userTextBox4.DefaultText = "";
            this.userTextBox4.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox4.Location = new System.Drawing.Point(122, 107);
            this.userTextBox4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox4.Name = "userTextBox4";
            this.userTextBox4.ReadOnly = true;
            this.userTextBox4.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox4.Size = new System.Drawing.Size(115, 23);
            this.userTextBox4.TabIndex = 11;
            // 
            // userTextBox3
            // 
            this.userTextBox3.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox3.BorderCorner = 0;
            this.userTextBox3.DefaultText = "";
            this.userTextBox3.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox3.Location = new System.Drawing.Point(122, 82);
            this.userTextBox3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox3.Name = "userTextBox3";
            this.userTextBox3.ReadOnly = true;
            this.userTextBox3.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox3.Size = new System.Drawing.Size(115, 23);
            this.userTextBox3.TabIndex = 9;
            // 
            // userTextBox2
            // 
            this.userTextBox2.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox2.BorderCorner = 0;
            this.userTextBox2.DefaultText = "";
            this.userTextBox2.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox2.Location = new System.Drawing.Point(122, 57);
            this.userTextBox2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox2.Name = "userTextBox2";
            this.userTextBox2.ReadOnly = true;
            this.userTextBox2.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox2.Size = new System.Drawing.Size(115, 23);
            this.userTextBox2.TabIndex = 7;
            // 
            // userTextBox1
            // 
            this.userTextBox1.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox1.BorderCorner = 0;
            this.userTextBox1.DefaultText = "";
            this.userTextBox1.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox1.Location = new System.Drawing.Point(122, 32);
            this.userTextBox1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox1.Name = "userTextBox1";
            this.userTextBox1.ReadOnly = true;
            this.userTextBox1.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox1.Size = new System.Drawing.Size(115, 23);
            this.userTextBox1.TabIndex = 5;
            // 
            // userShape7
            // 
            this.userShape7.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape7.AllowNarrowSetWidth = true;
            this.userShape7.CustomObject = null;
            this.userShape7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape7.Location = new System.Drawing.Point(13, 182);
            this.userShape7.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape7.Name = "userShape7";
            this.userShape7.Offset = new System.Drawing.Point(1, 0);
            this.userShape7.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape7.Size = new System.Drawing.Size(103, 23);
            this.userShape7.TabIndex = 16;
            this.userShape7.Text = "Ethernet MAC address";
            // 
            // userShape16
            // 
            this.userShape16.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape16.AllowNarrowSetWidth = true;
            this.userShape16.CustomObject = null;
            this.userShape16.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(80)))), ((int)(((byte)(77)))));
            this.userShape16.Location = new System.Drawing.Point(13, 407);
            this.userShape16.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape16.Name = "userShape16";
            this.userShape16.Offset = new System.Drawing.Point(1, 0);
            this.userShape16.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape16.Size = new System.Drawing.Size(103, 23);
            this.userShape16.TabIndex = 35;
            this.userShape16.Text = "Watchdog function";
            // 
            // userShape15
            // 
            this.userShape15.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape15.AllowNarrowSetWidth = true;
            this.userShape15.CustomObject = null;
            this.userShape15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(80)))), ((int)(((byte)(77)))));
            this.userShape15.Location = new System.Drawing.Point(13, 382);
            this.userShape15.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape15.Name = "userShape15";
            this.userShape15.Offset = new System.Drawing.Point(1, 0);
            this.userShape15.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape15.Size = new System.Drawing.Size(103, 23);
            this.userShape15.TabIndex = 33;
            this.userShape15.Text = "PCB revision number";
            // 
            // userShape14
            // 
            this.userShape14.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape14.AllowNarrowSetWidth = true;
            this.userShape14.CustomObject = null;
            this.userShape14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(80)))), ((int)(((byte)(77)))));
            this.userShape14.Location = new System.Drawing.Point(13, 357);
            this.userShape14.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape14.Name = "userShape14";
            this.userShape14.Offset = new System.Drawing.Point(1, 0);
            this.userShape14.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape14.Size = new System.Drawing.Size(103, 23);
            this.userShape14.TabIndex = 31;
            this.userShape14.Text = "Flash type";
            // 
            // userShape13
            // 
            this.userShape13.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape13.AllowNarrowSetWidth = true;
            this.userShape13.CustomObject = null;
            this.userShape13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(80)))), ((int)(((byte)(77)))));
            this.userShape13.Location = new System.Drawing.Point(13, 332);
            this.userShape13.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape13.Name = "userShape13";
            this.userShape13.Offset = new System.Drawing.Point(1, 0);
            this.userShape13.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape13.Size = new System.Drawing.Size(103, 23);
            this.userShape13.TabIndex = 29;
            this.userShape13.Text = "Ethernet switch type";
            // 
            // userShape12
            // 
            this.userShape12.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape12.AllowNarrowSetWidth = true;
            this.userShape12.CustomObject = null;
            this.userShape12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape12.Location = new System.Drawing.Point(13, 307);
            this.userShape12.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape12.Name = "userShape12";
            this.userShape12.Offset = new System.Drawing.Point(1, 0);
            this.userShape12.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape12.Size = new System.Drawing.Size(103, 23);
            this.userShape12.TabIndex = 27;
            this.userShape12.Text = "PT bootloader version";
            // 
            // userShape11
            // 
            this.userShape11.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape11.AllowNarrowSetWidth = true;
            this.userShape11.CustomObject = null;
            this.userShape11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape11.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape11.Location = new System.Drawing.Point(13, 282);
            this.userShape11.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape11.Name = "userShape11";
            this.userShape11.Offset = new System.Drawing.Point(1, 0);
            this.userShape11.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape11.Size = new System.Drawing.Size(103, 23);
            this.userShape11.TabIndex = 25;
            this.userShape11.Text = "App revision number";
            // 
            // userShape10
            // 
            this.userShape10.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape10.AllowNarrowSetWidth = true;
            this.userShape10.CustomObject = null;
            this.userShape10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape10.Location = new System.Drawing.Point(13, 257);
            this.userShape10.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape10.Name = "userShape10";
            this.userShape10.Offset = new System.Drawing.Point(1, 0);
            this.userShape10.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape10.Size = new System.Drawing.Size(103, 23);
            this.userShape10.TabIndex = 23;
            this.userShape10.Text = "Map version";
            // 
            // userShape9
            // 
            this.userShape9.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape9.AllowNarrowSetWidth = true;
            this.userShape9.CustomObject = null;
            this.userShape9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape9.Location = new System.Drawing.Point(13, 232);
            this.userShape9.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape9.Name = "userShape9";
            this.userShape9.Offset = new System.Drawing.Point(1, 0);
            this.userShape9.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape9.Size = new System.Drawing.Size(103, 23);
            this.userShape9.TabIndex = 20;
            this.userShape9.Text = "Kernel version";
            // 
            // userShape8
            // 
            this.userShape8.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape8.AllowNarrowSetWidth = true;
            this.userShape8.CustomObject = null;
            this.userShape8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape8.Location = new System.Drawing.Point(13, 207);
            this.userShape8.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape8.Name = "userShape8";
            this.userShape8.Offset = new System.Drawing.Point(1, 0);
            this.userShape8.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape8.Size = new System.Drawing.Size(103, 23);
            this.userShape8.TabIndex = 18;
            this.userShape8.Text = "Bootloader version";
            // 
            // userShape6
            // 
            this.userShape6.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape6.AllowNarrowSetWidth = true;
            this.userShape6.CustomObject = null;
            this.userShape6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape6.Location = new System.Drawing.Point(13, 157);
            this.userShape6.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape6.Name = "userShape6";
            this.userShape6.Offset = new System.Drawing.Point(1, 0);
            this.userShape6.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape6.Size = new System.Drawing.Size(103, 23);
            this.userShape6.TabIndex = 14;
            this.userShape6.Text = "Firmware version";
            // 
            // userShape5
            // 
            this.userShape5.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape5.AllowNarrowSetWidth = true;
            this.userShape5.CustomObject = null;
            this.userShape5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape5.Location = new System.Drawing.Point(13, 132);
            this.userShape5.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape5.Name = "userShape5";
            this.userShape5.Offset = new System.Drawing.Point(1, 0);
            this.userShape5.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape5.Size = new System.Drawing.Size(103, 23);
            this.userShape5.TabIndex = 12;
            this.userShape5.Text = "Application version";
            // 
            // userShape4
            // 
            this.userShape4.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.CustomObject = null;
            this.userShape4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape4.Location = new System.Drawing.Point(13, 107);
            this.userShape4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape4.Name = "userShape4";
            this.userShape4.Offset = new System.Drawing.Point(1, 0);
            this.userShape4.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape4.Size = new System.Drawing.Size(103, 23);
            this.userShape4.TabIndex = 10;
            this.userShape4.Text = "Hardware version";
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape3.Location = new System.Drawing.Point(13, 82);
            this.userShape3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape3.Size = new System.Drawing.Size(103, 23);
            this.userShape3.TabIndex = 8;
            this.userShape3.Text = "Manufacturer name";
            // 
            // userShape2
            // 
            this.userShape2.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.CustomObject = null;
            this.userShape2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape2.Location = new System.Drawing.Point(13, 57);
            this.userShape2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape2.Name = "userShape2";
            this.userShape2.Offset = new System.Drawing.Point(1, 0);
            this.userShape2.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape2.Size = new System.Drawing.Size(103, 23);
            this.userShape2.TabIndex = 6;
            this.userShape2.Text = "Serial number";
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.CustomObject = null;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape1.Location = new System.Drawing.Point(13, 32);
            this.userShape1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new System.Drawing.Point(1, 0);
            this.userShape1.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape1.Size = new System.Drawing.Size(103, 23);
            this.userShape1.TabIndex = 4;
            this.userShape1.Text = "Product name";
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.Gray;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(134, 434);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 25);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 1005;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ViewA2300SystemInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.userLoading);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.usBottom);
            this.Controls.Add(this.ubCompare);
            this.Controls.Add(this.usReset);
            this.Controls.Add(this.userTextBox16);
            this.Controls.Add(this.userTextBox15);
            this.Controls.Add(this.userTextBox14);
            this.Controls.Add(this.userTextBox13);
            this.Controls.Add(this.userTextBox12);
            this.Controls.Add(this.userTextBox11);
            this.Controls.Add(this.userTextBox10);
            this.Controls.Add(this.userTextBox9);
            this.Controls.Add(this.userTextBox8);
            this.Controls.Add(this.userTextBox7);
            this.Controls.Add(this.userTextBox6);
            this.Controls.Add(this.userTextBox5);
            this.Controls.Add(this.userTextBox4);
            this.Controls.Add(this.userTextBox3);
            this.Controls.Add(this.userTextBox2);
            this.Controls.Add(this.userTextBox1);
            this.Controls.Add(this.userShape7);
            this.Controls.Add(this.userShape16);
            this.Controls.Add(this.userShape15);
            this.Controls.Add(this.userShape14);
            this.Controls.Add(this.userShape13);
            this.Controls.Add(this.userShape12);
            this.Controls.Add(this.userShape11);
            this.Controls.Add(this.userShape10);
            this.Controls.Add(this.userShape9);
            this.Controls.Add(this.userShape8);
            this.Controls.Add(this.userShape6);
            this.Controls.Add(this.userShape5);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.userShape1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA2300SystemInfo";
            this.Size = new System.Drawing.Size(250, 480);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Each userShapeN is the label for the userTextBoxN with the same number. Transform hides
        /// rows 13 to 16 below Developer level.
        /// </summary>
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape1;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape2;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape3;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape4;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape5;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape6;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape7;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape8;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape9;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usTop;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usLeft;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usRight;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usBottom;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape10;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape11;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape12;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape13;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape14;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape15;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape16;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox1;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox2;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox3;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox4;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox5;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox6;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox7;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox8;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox9;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox10;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox11;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox12;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox13;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox14;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox15;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox16;
        /// <summary>
        /// usReset is the Refresh button, ubCompare the "..." compare button, ubClose the "X" close
        /// button, and userLoading the spinner shown while a run is in progress.
        /// </summary>
        private Com.Lorrotix.A2300.Presentation.Controls.UserButton usReset;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButton ubCompare;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide ubClose;
        private Com.Lorrotix.A2300.Presentation.UserLoading userLoading;
    }
}
