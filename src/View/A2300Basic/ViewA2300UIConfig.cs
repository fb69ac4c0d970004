/*
 * Edits the user-interface configuration of a group of A2300 devices reached over Modbus TCP, and
 * shows it in one panel. Each input and its caption shape is bound to one item of the shared
 * WatchA2300UIConfig in _info: the input carries the item's Parameter, and both carry its
 * BackColor. AssignMany must first store the target addresses. RefreshMany then reads the
 * configuration from them, CompareMany hands it to WatchableEx.Compare, and ApplyMany writes edits
 * and re-reads. Each operation takes _syncObject, disables its button, shows the spinner, and
 * leaves the restore and status-line update to its end callback.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Com.Lorrotix.A2300.Presentation;
using Com.Lorrotix.A2300.Presentation.Controls;
using A2300SetupManager.Util;
using System.Threading.Tasks;
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.View.Parsers;
using System.Linq.Expressions;

namespace A2300SetupManager.View.A2300Basic
{
    [ToolboxItem(false)]
    public class ViewA2300UIConfig : UserControl, IPollable
    {
        #region Constructors (1)

        /// <summary>
        /// Wires the view to _info, so _info must already be constructed, and field initialisers
        /// guarantee this. Numeric inputs get parse providers with bounds. For example, the
        /// backlight off timeout accepts 10 to 300 and the setup exit timeout 60 to 3600. The two
        /// event timeouts accept 0 to 10000, and the footnote label says 10000 means infinite.
        /// </summary>
        public ViewA2300UIConfig()
        {
            InitializeComponent();

            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle;

            usApply.Offset = new Point(-5, 0);
            AResult.Try(() => usApply.PaintCustom += UserAuthority.PaintCustomButtonLock, false);

            // The energy type list shows ToDisplayString text, while the lock list shows raw enum
            // names. Both bind SelectedValue to the enum item's Parameter.
            comboBox3.InitializeEnums<EnergyDisplayType>(f => f.ToDisplayString());
            comboBox4.InitializeEnums<LockType>(f => f.ToString());

            userTextBoxSplit1.AddBindingWithEvents(nameof(userTextBoxSplit1.Text), _info.BacklightOffTimeout, i => i.Parameter, new ParseProviderUshort(10, 300));
            userTextBoxSplit2.AddBindingWithEvents(nameof(userTextBoxSplit2.Text), _info.SetupExitTimeout, i => i.Parameter, new ParseProviderUshort(60, 3600));
            comboBox3.AddBindingWithEvents(nameof(comboBox3.SelectedValue), _info.EnergyDisplayType, i => i.Parameter);
            comboBox4.AddBindingWithEvents(nameof(comboBox4.SelectedValue), _info.LocalSetupLock, i => i.Parameter);

            userTextBoxSplit5.AddBindingWithEvents(nameof(userTextBoxSplit5.Text), _info.EventBacklightTime, i => i.Parameter, new ParseProviderUshort(0, 10000));
            userTextBoxSplit6.AddBindingWithEvents(nameof(userTextBoxSplit6.Text), _info.EventLedTimeout, i => i.Parameter, new ParseProviderUshort(0, 10000));

            userTextBoxSplit7.AddBindingWithEvents(nameof(userTextBoxSplit7.Text), _info.BacklightDutyHigh, i => i.Parameter, new ParseProviderUshort(0, 99));
            userTextBoxSplit8.AddBindingWithEvents(nameof(userTextBoxSplit8.Text), _info.BacklightDutyMiddle, i => i.Parameter, new ParseProviderUshort(0, 99));
            userTextBoxSplit9.AddBindingWithEvents(nameof(userTextBoxSplit9.Text), _info.BacklightDutyLow, i => i.Parameter, new ParseProviderUshort(0, 99));
            userTextBoxSplit10.AddBindingWithEvents(nameof(userTextBoxSplit10.Text), _info.EventBacklightOnPeriod, i => i.Parameter, new ParseProviderUshortExponent(2, 50, 1));
            userTextBoxSplit11.AddBindingWithEvents(nameof(userTextBoxSplit11.Text), _info.EventBacklightOnHoldTime, i => i.Parameter, new ParseProviderUshortExponent(1, 50, 1));

            // A second binding on every input mirrors the item's BackColor, so an item's colour
            // state shows on the field being edited.
            userTextBoxSplit1.AddBindingWithEvents(nameof(userTextBoxSplit1.BackColor), _info.BacklightOffTimeout, i => i.BackColor);
            userTextBoxSplit2.AddBindingWithEvents(nameof(userTextBoxSplit2.BackColor), _info.SetupExitTimeout, i => i.BackColor);
            comboBox3.AddBindingWithEvents(nameof(comboBox3.BackColor), _info.EnergyDisplayType, i => i.BackColor);
            comboBox4.AddBindingWithEvents(nameof(comboBox4.BackColor), _info.LocalSetupLock, i => i.BackColor);
            userTextBoxSplit5.AddBindingWithEvents(nameof(userTextBoxSplit5.BackColor), _info.EventBacklightTime, i => i.BackColor);
            userTextBoxSplit6.AddBindingWithEvents(nameof(userTextBoxSplit6.BackColor), _info.EventLedTimeout, i => i.BackColor);
            userTextBoxSplit7.AddBindingWithEvents(nameof(userTextBoxSplit7.BackColor), _info.BacklightDutyHigh, i => i.BackColor);
            userTextBoxSplit8.AddBindingWithEvents(nameof(userTextBoxSplit8.BackColor), _info.BacklightDutyMiddle, i => i.BackColor);
            userTextBoxSplit9.AddBindingWithEvents(nameof(userTextBoxSplit9.BackColor), _info.BacklightDutyLow, i => i.BackColor);
            userTextBoxSplit10.AddBindingWithEvents(nameof(userTextBoxSplit10.BackColor), _info.EventBacklightOnPeriod, i => i.BackColor);
            userTextBoxSplit11.AddBindingWithEvents(nameof(userTextBoxSplit11.BackColor), _info.EventBacklightOnHoldTime, i => i.BackColor);

            // Each caption shape also takes its item's BackColor, so a row is marked on both its
            // label and its input.
            userShape1.AddBindingWithEvents(nameof(userShape1.BackColor), _info.BacklightOffTimeout, i => i.BackColor, useLink: true);
            userShape2.AddBindingWithEvents(nameof(userShape2.BackColor), _info.SetupExitTimeout, i => i.BackColor, useLink: true);
            userShape3.AddBindingWithEvents(nameof(userShape3.BackColor), _info.EnergyDisplayType, i => i.BackColor, useLink: true);
            userShape4.AddBindingWithEvents(nameof(userShape4.BackColor), _info.LocalSetupLock, i => i.BackColor, useLink: true);
            userShape5.AddBindingWithEvents(nameof(userShape5.BackColor), _info.EventBacklightTime, i => i.BackColor, useLink: true);
            userShape6.AddBindingWithEvents(nameof(userShape6.BackColor), _info.EventLedTimeout, i => i.BackColor, useLink: true);
            userShape7.AddBindingWithEvents(nameof(userShape7.BackColor), _info.BacklightDutyHigh, i => i.BackColor, useLink: true);
            userShape8.AddBindingWithEvents(nameof(userShape8.BackColor), _info.BacklightDutyMiddle, i => i.BackColor, useLink: true);
            userShape9.AddBindingWithEvents(nameof(userShape9.BackColor), _info.BacklightDutyLow, i => i.BackColor, useLink: true);
            userShape10.AddBindingWithEvents(nameof(userShape10.BackColor), _info.EventBacklightOnPeriod, i => i.BackColor, useLink: true);
            userShape11.AddBindingWithEvents(nameof(userShape11.BackColor), _info.EventBacklightOnHoldTime, i => i.BackColor, useLink: true);
        }

        #endregion Constructors

        #region Properties (2)

        /// <summary>
        /// When true, the close button in the header becomes visible; the designer starts it
        /// hidden.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Exposes the same watch object the bindings use, so outside code sees the values the user
        /// is editing.
        /// </summary>
        public WatchA2300UIConfig Info
        {
            get { return _info; }
        }

        #endregion Properties

        #region Methods (10)

        // Public Methods (4)

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // SequenceEqual is order-sensitive, so ["a","b"] against a stored ["b","a"] returns
            // true and replaces the list. It returns false only for an identical sequence, letting
            // the caller skip a reload. The list is copied so later changes to the caller's list
            // don't affect the stored targets.
            if (_lastIPAddress.SequenceEqual(addressList)) return false;
            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// A null argument applies to all stored addresses; the retry path passes just the failed
        /// ones.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            Action start = () =>
            {
                usApply.Enabled = false;
                userLoading.Visible = true;
            };

            WatchableEx.OnCompleteDelegate end = (TimeSpan ts, XBatchResult2 result, bool isChanged) =>
            {
                // _count is shared by apply, refresh and compare, so the number in the status line
                // rises across all three kinds of operation.
                usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                usApply.Enabled = true;
                userLoading.Visible = false;

                // With nothing changed, the method neither offers a retry nor re-reads.
                if (!isChanged) return;
                // On any failure, the user chooses in FormRetry. Yes recurses with only the failed
                // addresses, and any other answer re-reads every stored address so the view
                // matches the devices.
                if (result.Fail.Count > 0)
                {
                    var form = new FormRetry();
                    form.BatchResult = result;
                    form.StartPosition = FormStartPosition.CenterParent;

                    if (form.ShowDialog() == DialogResult.Yes)
                    {
                        ApplyMany(result.Fail);
                    }
                    else
                    {
                        WatchableEx.Refresh<StuffA2300UIConfig>(_lastIPAddress, _info, GetLambda, null);
                    }
                }
                else
                {
                    WatchableEx.Refresh<StuffA2300UIConfig>(_lastIPAddress, _info, GetLambda, null);
                }
            };

            lock (_syncObject)
            {
                List<string> ipAddrToApply = ipAddrApply ?? _lastIPAddress;
                // Counts stored addresses that are not in this run. For stored [A,B,C] and a retry
                // of [B], Except leaves [A,C], a count of 2, so the flag is true. For a normal
                // apply the lists match, the count is 0 and the flag is false.
                bool showDialog = _lastIPAddress.Except(ipAddrToApply).Count() > 0;
                // Runs start synchronously, so the button is disabled and the spinner shown before
                // ApplyChanges begins.
                new Task(start).RunSynchronously();
                WatchableEx.ApplyChanges<StuffA2300UIConfig>(ipAddrToApply, _info, GetLambda, SetLambda, showDialog, end);
            }
        }

        public void RefreshMany()
        {
            Action start = () =>
            {
                usReset.Enabled = false;
                userLoading.Visible = true;
            };
            // The refresh end callback only restores the button and spinner and writes the status
            // line; read values reach the view through _info.
            Action<TimeSpan> end = (TimeSpan ts) =>
            {
                usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                usReset.Enabled = true;
                userLoading.Visible = false;
            };

            lock (_syncObject)
            {
                new Task(start).RunSynchronously();
                WatchableEx.Refresh<StuffA2300UIConfig>(_lastIPAddress, _info, GetLambda, end);
            }
        }

        public void CompareMany()
        {
            Action start = () =>
            {
                ubCompare.Enabled = false;
                userLoading.Visible = true;
            };
            Action<TimeSpan> end = (TimeSpan ts) =>
            {
                usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                ubCompare.Enabled = true;
                userLoading.Visible = false;
            };

            lock (_syncObject)
            {
                new Task(start).RunSynchronously();
                // The header text is passed along with the callback.
                WatchableEx.Compare<StuffA2300UIConfig>(_lastIPAddress, _info, GetLambda, end, usTop.Text);
            }
        }

        // Private Methods (6)

        private StuffA2300UIConfig GetLambda(ModbusTcpClient d)
        {
            // Each call wraps the given client in a new A2300Device and reads its UI configuration
            // from it.
            return (new A2300Device(d)).GetUIConfig();
        }

        private void SetLambda(ModbusTcpClient d, StuffA2300UIConfig r)
        {
            // The client is converted to A2300Device, and both unlock calls run before SetUIConfig
            // writes the record.
            var device = (A2300Device)d;
            device.UnlockControl();
            device.UnlockSetup();
            device.SetUIConfig(r);
        }

        private void usApply_Click(object sender, EventArgs e)
        {
            // Applying needs two confirmations in order, the warning and then the password;
            // declining either aborts before any device is touched.
            if (MessageBox2.ShowWarning() != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

            ApplyMany();
        }

        private void usReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void ubCompare_Click(object sender, EventArgs e)
        {
            CompareMany();
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                // Closing only acts when the view sits directly in a Panel; under any other parent
                // the click does nothing. The view is removed from the panel before it is
                // disposed.
                var parent = Parent as Panel;
                if (parent == null) return;
                parent.Controls.Remove(this);
                Dispose();
            }
        }

        #endregion Methods

        #region Variables (5)

        /// <summary>
        /// This counter only feeds the status-line sequence number.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// A single lock object serialises starting apply, refresh and compare with closing the
        /// view.
        /// </summary>
        private object _syncObject = new object();
        /// <summary>
        /// Holds the addresses from the last successful AssignMany. Refresh, compare and the
        /// failure handling of apply all read it.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();
        private bool _isUserDisposable = false;
        /// <summary>
        /// The one model shared by every binding and every device read and write in this view.
        /// </summary>
        private WatchA2300UIConfig _info = new WatchA2300UIConfig();

        #endregion Variables

        #region Component Designer generated code

        private IContainer components = null;

        /// <summary>
        /// Disposes the designer container and then the base control, which disposes the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed 250 by 377 layout. Captions sit at x 13 and inputs at x 122, in rows 25
        /// pixels apart starting at y 32. The buttons and spinner are anchored bottom-right.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.comboBox3 = new ComboBox();
            this.comboBox4 = new ComboBox();
            this.label1 = new Label();
            this.ubClose = new UserButtonSide(this.components);
            this.ubCompare = new UserButton(this.components);
            this.userShape71 = new UserShape(this.components);
            this.userShape18 = new UserShape(this.components);
            this.userTextBoxSplit6 = new UserTextBoxSplit(this.components);
            this.userTextBoxSplit5 = new UserTextBoxSplit(this.components);
            this.userTextBoxSplit2 = new UserTextBoxSplit(this.components);
            this.userTextBoxSplit1 = new UserTextBoxSplit(this.components);
            this.usReset = new UserButton(this.components);
            this.usApply = new UserButton(this.components);
            this.usRight = new UserShape(this.components);
            this.usLeft = new UserShape(this.components);
            this.usTop = new UserShape(this.components);
            this.usBottom = new UserShape(this.components);
            this.userShape6 = new UserShape(this.components);
            this.userShape5 = new UserShape(this.components);
            this.userShape4 = new UserShape(this.components);
            this.userShape3 = new UserShape(this.components);
            this.userShape2 = new UserShape(this.components);
            this.userShape1 = new UserShape(this.components);
            this.userLoading = new UserLoading();
            this.userTextBoxSplit7 = new UserTextBoxSplit(this.components);
            this.userShape7 = new UserShape(this.components);
            this.userTextBoxSplit8 = new UserTextBoxSplit(this.components);
            this.userShape9 = new UserShape(this.components);
            this.userTextBoxSplit9 = new UserTextBoxSplit(this.components);
            this.userShape10 = new UserShape(this.components);
            this.userTextBoxSplit10 = new UserTextBoxSplit(this.components);
            this.userShape11 = new UserShape(this.components);
            this.userTextBoxSplit11 = new UserTextBoxSplit(this.components);
            this.userShape8 = new UserShape(this.components);
            this.SuspendLayout();
            // 
            // comboBox3
            // 
            this.comboBox3.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox3.FlatStyle = FlatStyle.System;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.ItemHeight = 17;
            this.comboBox3.Location = new Point(122, 82);
            this.comboBox3.Margin = new Padding(3, 1, 3, 1);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new Size(115, 23);
            this.comboBox3.TabIndex = 9;
            // 
            // comboBox4
            // 
            this.comboBox4.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBox4.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox4.FlatStyle = FlatStyle.System;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.ItemHeight = 17;
            this.comboBox4.Location = new Point(122, 107);
            this.comboBox4.Margin = new Padding(3, 1, 3, 1);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new Size(115, 23);
            this.comboBox4.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.Font = new Font("Segoe UI", 8F);
            this.label1.ForeColor = Color.DarkRed;
            this.label1.Location = new Point(13, 307);
            this.label1.Margin = new Padding(3, 1, 3, 1);
            this.label1.Name = "label1";
            this.label1.Size = new Size(234, 20);
            this.label1.TabIndex = 26;
            this.label1.Text = "1) If the value is 10000, that means infinite.";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BackColor = Color.Silver;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.ubClose.ForeColor = Color.Gray;
            this.ubClose.Location = new Point(231, 5);
            this.ubClose.Margin = new Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 31;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "X";
            this.ubClose.Visible = false;
            this.ubClose.Click += new EventHandler(this.ubClose_Click);
            // 
            // ubCompare
            // 
            this.ubCompare.AllowNarrowSetWidth = true;
            this.ubCompare.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ubCompare.BorderWidth = 2;
            this.ubCompare.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubCompare.Location = new Point(13, 331);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new Size(25, 25);
            this.ubCompare.TabIndex = 27;
            this.ubCompare.Text = "...";
            this.ubCompare.ThemeBackColor = Color.LightGray;
            this.ubCompare.ThemeBorderColor = Color.Gray;
            this.ubCompare.Click += new EventHandler(this.ubCompare_Click);
            // 
            // userShape71
            // 
            this.userShape71.Alignment = StringAlignment.Far;
            this.userShape71.AllowNarrowSetWidth = true;
            this.userShape71.CustomObject = null;
            this.userShape71.DefaultText = "";
            this.userShape71.Font = new Font("Segoe UI", 8F, FontStyle.Bold);
            this.userShape71.ForeColor = Color.DarkRed;
            this.userShape71.Location = new Point(2, 157);
            this.userShape71.Margin = new Padding(3, 1, 3, 1);
            this.userShape71.Name = "userShape71";
            this.userShape71.Offset = new Point(2, 0);
            this.userShape71.Shape = UserShape.ShapeType.Label;
            this.userShape71.Size = new Size(11, 10);
            this.userShape71.TabIndex = 33;
            this.userShape71.Text = "1)";
            // 
            // userShape18
            // 
            this.userShape18.Alignment = StringAlignment.Far;
            this.userShape18.AllowNarrowSetWidth = true;
            this.userShape18.CustomObject = null;
            this.userShape18.DefaultText = "";
            this.userShape18.Font = new Font("Segoe UI", 8F, FontStyle.Bold);
            this.userShape18.ForeColor = Color.DarkRed;
            this.userShape18.Location = new Point(2, 132);
            this.userShape18.Margin = new Padding(3, 1, 3, 1);
            this.userShape18.Name = "userShape18";
            this.userShape18.Offset = new Point(2, 0);
            this.userShape18.Shape = UserShape.ShapeType.Label;
            this.userShape18.Size = new Size(11, 10);
            this.userShape18.TabIndex = 32;
            this.userShape18.Text = "1)";
            // 
            // userTextBoxSplit6
            // 
            this.userTextBoxSplit6.BorderCorner = 0;
            this.userTextBoxSplit6.DefaultText = "";
            this.userTextBoxSplit6.Description = "[min]";
            this.userTextBoxSplit6.Location = new Point(122, 157);
            this.userTextBoxSplit6.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit6.Name = "userTextBoxSplit6";
            this.userTextBoxSplit6.ReadOnly = false;
            this.userTextBoxSplit6.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit6.Size = new Size(115, 23);
            this.userTextBoxSplit6.TabIndex = 15;
            // 
            // userTextBoxSplit5
            // 
            this.userTextBoxSplit5.BorderCorner = 0;
            this.userTextBoxSplit5.DefaultText = "";
            this.userTextBoxSplit5.Description = "[min]";
            this.userTextBoxSplit5.Location = new Point(122, 132);
            this.userTextBoxSplit5.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit5.Name = "userTextBoxSplit5";
            this.userTextBoxSplit5.ReadOnly = false;
            this.userTextBoxSplit5.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit5.Size = new Size(115, 23);
            this.userTextBoxSplit5.TabIndex = 13;
            // 
            // userTextBoxSplit2
            // 
            this.userTextBoxSplit2.BorderCorner = 0;
            this.userTextBoxSplit2.DefaultText = "";
            this.userTextBoxSplit2.Description = "[sec]";
            this.userTextBoxSplit2.Location = new Point(122, 57);
            this.userTextBoxSplit2.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit2.Name = "userTextBoxSplit2";
            this.userTextBoxSplit2.ReadOnly = false;
            this.userTextBoxSplit2.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit2.Size = new Size(115, 23);
            this.userTextBoxSplit2.TabIndex = 7;
            // 
            // userTextBoxSplit1
            // 
            this.userTextBoxSplit1.BorderCorner = 0;
            this.userTextBoxSplit1.DefaultText = "";
            this.userTextBoxSplit1.Description = "[sec]";
            this.userTextBoxSplit1.Location = new Point(122, 32);
            this.userTextBoxSplit1.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit1.Name = "userTextBoxSplit1";
            this.userTextBoxSplit1.ReadOnly = false;
            this.userTextBoxSplit1.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit1.Size = new Size(115, 23);
            this.userTextBoxSplit1.TabIndex = 5;
            // 
            // usReset
            // 
            this.usReset.AllowNarrowSetWidth = true;
            this.usReset.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.usReset.BorderWidth = 2;
            this.usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usReset.Location = new Point(81, 331);
            this.usReset.Name = "usReset";
            this.usReset.Size = new Size(75, 25);
            this.usReset.TabIndex = 29;
            this.usReset.Text = "Refresh";
            this.usReset.ThemeBackColor = Color.FromArgb(197, 224, 180);
            this.usReset.ThemeBorderColor = Color.FromArgb(112, 173, 71);
            this.usReset.Click += new EventHandler(this.usReset_Click);
            // 
            // usApply
            // 
            this.usApply.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.usApply.BorderWidth = 2;
            this.usApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usApply.Location = new Point(162, 331);
            this.usApply.Name = "usApply";
            this.usApply.Size = new Size(75, 25);
            this.usApply.TabIndex = 30;
            this.usApply.Text = "Apply";
            this.usApply.Click += new EventHandler(this.usApply_Click);
            // 
            // usRight
            // 
            this.usRight.Alignment = StringAlignment.Far;
            this.usRight.AllowNarrowSetWidth = true;
            this.usRight.BorderCorner = 0;
            this.usRight.CustomObject = null;
            this.usRight.DefaultText = "";
            this.usRight.Dock = DockStyle.Right;
            this.usRight.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usRight.Location = new Point(240, 25);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Shape = UserShape.ShapeType.LabelRight;
            this.usRight.Size = new Size(10, 337);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Alignment = StringAlignment.Far;
            this.usLeft.AllowNarrowSetWidth = true;
            this.usLeft.BorderCorner = 0;
            this.usLeft.CustomObject = null;
            this.usLeft.DefaultText = "";
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usLeft.Location = new Point(0, 25);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Shape = UserShape.ShapeType.LabelLeft;
            this.usLeft.Size = new Size(10, 337);
            this.usLeft.TabIndex = 1;
            // 
            // usTop
            // 
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.AllowNarrowSetWidth = true;
            this.usTop.BackColor = Color.Silver;
            this.usTop.BorderCorner = 0;
            this.usTop.CustomMode = UserShape.CustomModeType.Mode1;
            this.usTop.CustomObject = null;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.usTop.Location = new Point(0, 0);
            this.usTop.Margin = new Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(6, 0);
            this.usTop.Shape = UserShape.ShapeType.LabelTopdown;
            this.usTop.Size = new Size(250, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "User Interface Setup";
            // 
            // usBottom
            // 
            this.usBottom.Alignment = StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColor = Color.Silver;
            this.usBottom.BorderCorner = 0;
            this.usBottom.CustomObject = null;
            this.usBottom.DefaultText = "";
            this.usBottom.Dock = DockStyle.Bottom;
            this.usBottom.Font = new Font("Segoe UI", 8F);
            this.usBottom.Location = new Point(0, 362);
            this.usBottom.Margin = new Padding(0, 3, 0, 0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new Point(-12, -1);
            this.usBottom.Shape = UserShape.ShapeType.LabelTrailDown;
            this.usBottom.Size = new Size(250, 15);
            this.usBottom.TabIndex = 2;
            // 
            // userShape6
            // 
            this.userShape6.Alignment = StringAlignment.Near;
            this.userShape6.AllowNarrowSetWidth = true;
            this.userShape6.CustomObject = null;
            this.userShape6.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape6.Location = new Point(13, 157);
            this.userShape6.Margin = new Padding(3, 1, 3, 1);
            this.userShape6.Name = "userShape6";
            this.userShape6.Offset = new Point(1, 0);
            this.userShape6.Shape = UserShape.ShapeType.LabelUnderline;
            this.userShape6.Size = new Size(103, 23);
            this.userShape6.TabIndex = 14;
            this.userShape6.Text = "Event LED timeout";
            // 
            // userShape5
            // 
            this.userShape5.Alignment = StringAlignment.Near;
            this.userShape5.AllowNarrowSetWidth = true;
            this.userShape5.CustomObject = null;
            this.userShape5.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape5.Location = new Point(13, 132);
            this.userShape5.Margin = new Padding(3, 1, 3, 1);
            this.userShape5.Name = "userShape5";
            this.userShape5.Offset = new Point(1, 0);
            this.userShape5.Shape = UserShape.ShapeType.LabelUnderline;
            this.userShape5.Size = new Size(109, 23);
            this.userShape5.TabIndex = 12;
            this.userShape5.Text = "Event backlight timeout";
            // 
            // userShape4
            // 
            this.userShape4.Alignment = StringAlignment.Near;
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.CustomObject = null;
            this.userShape4.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape4.Location = new Point(13, 107);
            this.userShape4.Margin = new Padding(3, 1, 3, 1);
            this.userShape4.Name = "userShape4";
            this.userShape4.Offset = new Point(1, 0);
            this.userShape4.Shape = UserShape.ShapeType.LabelUnderline;
            this.userShape4.Size = new Size(103, 23);
            this.userShape4.TabIndex = 10;
            this.userShape4.Text = "Local setup lock";
            // 
            // userShape3
            // 
            this.userShape3.Alignment = StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape3.Location = new Point(13, 82);
            this.userShape3.Margin = new Padding(3, 1, 3, 1);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new Point(1, 0);
            this.userShape3.Shape = UserShape.ShapeType.LabelUnderline;
            this.userShape3.Size = new Size(103, 23);
            this.userShape3.TabIndex = 8;
            this.userShape3.Text = "Energy display type";
            // 
            // userShape2
            // 
            this.userShape2.Alignment = StringAlignment.Near;
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.CustomObject = null;
            this.userShape2.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape2.Location = new Point(13, 57);
            this.userShape2.Margin = new Padding(3, 1, 3, 1);
            this.userShape2.Name = "userShape2";
            this.userShape2.Offset = new Point(1, 0);
            this.userShape2.Shape = UserShape.ShapeType.LabelUnderline;
            this.userShape2.Size = new Size(103, 23);
            this.userShape2.TabIndex = 6;
            this.userShape2.Text = "Setup exit timeout";
            // 
            // userShape1
            // 
            this.userShape1.Alignment = StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.CustomObject = null;
            this.userShape1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape1.Location = new Point(13, 32);
            this.userShape1.Margin = new Padding(3, 1, 3, 1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new Point(1, 0);
            this.userShape1.Shape = UserShape.ShapeType.LabelUnderline;
            this.userShape1.Size = new Size(103, 23);
            this.userShape1.TabIndex = 4;
            this.userShape1.Text = "LCD backlight timeout";
            // 
            // userLoading
            // 
            this.userLoading.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.userLoading.ForeColor = Color.Gray;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new Point(53, 331);
            this.userLoading.Margin = new Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new Size(25, 25);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 28;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // userTextBoxSplit7
            // 
            this.userTextBoxSplit7.BorderCorner = 0;
            this.userTextBoxSplit7.DefaultText = "";
            this.userTextBoxSplit7.Description = "[%]";
            this.userTextBoxSplit7.Location = new Point(122, 182);
            this.userTextBoxSplit7.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit7.Name = "userTextBoxSplit7";
            this.userTextBoxSplit7.ReadOnly = false;
            this.userTextBoxSplit7.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit7.Size = new Size(115, 23);
            this.userTextBoxSplit7.TabIndex = 17;
            // 
            // userShape7
            // 
            this.userShape7.Alignment = StringAlignment.Near;
            this.userShape7.AllowNarrowSetWidth = true;
            this.userShape7.CustomObject = null;
            this.userShape7.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape7.Location = new Point(13, 182);
            this.userShape7.Margin = new Padding(3, 1, 3, 1);
            this.userShape7.Name = "userShape7";
            this.userShape7.Offset = new Point(1, 0);
            this.userShape7.Shape = UserShape.ShapeType.LabelUnderline;
            this.userShape7.Size = new Size(103, 23);
            this.userShape7.TabIndex = 16;
            this.userShape7.Text = "Backlight duty high";
            // 
            // userTextBoxSplit8
            // 
            this.userTextBoxSplit8.BorderCorner = 0;
            this.userTextBoxSplit8.DefaultText = "";
            this.userTextBoxSplit8.Description = "[%]";
            this.userTextBoxSplit8.Location = new Point(122, 207);
            this.userTextBoxSplit8.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit8.Name = "userTextBoxSplit8";
            this.userTextBoxSplit8.ReadOnly = false;
            this.userTextBoxSplit8.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit8.Size = new Size(115, 23);
            this.userTextBoxSplit8.TabIndex = 19;
            // 
            // userShape9
            // 
            this.userShape9.Alignment = StringAlignment.Near;
            this.userShape9.AllowNarrowSetWidth = true;
            this.userShape9.CustomObject = null;
            this.userShape9.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape9.Location = new Point(13, 232);
            this.userShape9.Margin = new Padding(3, 1, 3, 1);
            this.userShape9.Name = "userShape9";
            this.userShape9.Offset = new Point(1, 0);
            this.userShape9.Shape = UserShape.ShapeType.LabelUnderline;
            this.userShape9.Size = new Size(103, 23);
            this.userShape9.TabIndex = 20;
            this.userShape9.Text = "Backlight duty low";
            // 
            // userTextBoxSplit9
            // 
            this.userTextBoxSplit9.BorderCorner = 0;
            this.userTextBoxSplit9.DefaultText = "";
            this.userTextBoxSplit9.Description = "[%]";
            this.userTextBoxSplit9.Location = new Point(122, 232);
            this.userTextBoxSplit9.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit9.Name = "userTextBoxSplit9";
            this.userTextBoxSplit9.ReadOnly = false;
            this.userTextBoxSplit9.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit9.Size = new Size(115, 23);
            this.userTextBoxSplit9.TabIndex = 21;
            // 
            // userShape10
            // 
            this.userShape10.Alignment = StringAlignment.Near;
            this.userShape10.AllowNarrowSetWidth = true;
            this.userShape10.CustomObject = null;
            this.userShape10.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape10.Location = new Point(13, 257);
            this.userShape10.Margin = new Padding(3, 1, 3, 1);
            this.userShape10.Name = "userShape10";
            this.userShape10.Offset = new Point(1, 0);
            this.userShape10.Shape = UserShape.ShapeType.LabelUnderline;
            this.userShape10.Size = new Size(103, 23);
            this.userShape10.TabIndex = 22;
            this.userShape10.Text = "Event backlight period";
            // 
            // userTextBoxSplit10
            // 
            this.userTextBoxSplit10.BorderCorner = 0;
            this.userTextBoxSplit10.DefaultText = "";
            this.userTextBoxSplit10.Description = "[sec]";
            this.userTextBoxSplit10.Location = new Point(122, 257);
            this.userTextBoxSplit10.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit10.Name = "userTextBoxSplit10";
            this.userTextBoxSplit10.ReadOnly = false;
            this.userTextBoxSplit10.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit10.Size = new Size(115, 23);
            this.userTextBoxSplit10.TabIndex = 23;
            // 
            // userShape11
            // 
            this.userShape11.Alignment = StringAlignment.Near;
            this.userShape11.AllowNarrowSetWidth = true;
            this.userShape11.CustomObject = null;
            this.userShape11.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape11.Location = new Point(13, 282);
            this.userShape11.Margin = new Padding(3, 1, 3, 1);
            this.userShape11.Name = "userShape11";
            this.userShape11.Offset = new Point(1, 0);
            this.userShape11.Shape = UserShape.ShapeType.LabelUnderline;
            this.userShape11.Size = new Size(103, 23);
            this.userShape11.TabIndex = 24;
            this.userShape11.Text = "Event backlight on time";
            // 
            // userTextBoxSplit11
            // 
            this.userTextBoxSplit11.BorderCorner = 0;
            this.userTextBoxSplit11.DefaultText = "";
            this.userTextBoxSplit11.Description = "[sec]";
            this.userTextBoxSplit11.Location = new Point(122, 282);
            this.userTextBoxSplit11.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit11.Name = "userTextBoxSplit11";
            this.userTextBoxSplit11.ReadOnly = false;
            this.userTextBoxSplit11.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit11.Size = new Size(115, 23);
            this.userTextBoxSplit11.TabIndex = 25;
            // 
            // userShape8
            // 
            this.userShape8.Alignment = StringAlignment.Near;
            this.userShape8.AllowNarrowSetWidth = true;
            this.userShape8.CustomObject = null;
            this.userShape8.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape8.Location = new Point(13, 207);
            this.userShape8.Margin = new Padding(3, 1, 3, 1);
            this.userShape8.Name = "userShape8";
            this.userShape8.Offset = new Point(1, 0);
            this.userShape8.Shape = UserShape.ShapeType.LabelUnderline;
            this.userShape8.Size = new Size(103, 23);
            this.userShape8.TabIndex = 18;
            this.userShape8.Text = "Backlight duty middle";
            // 
            // ViewA2300UIConfig
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.userTextBoxSplit11);
            this.Controls.Add(this.userShape8);
            this.Controls.Add(this.userTextBoxSplit10);
            this.Controls.Add(this.userShape11);
            this.Controls.Add(this.userTextBoxSplit9);
            this.Controls.Add(this.userShape10);
            this.Controls.Add(this.userTextBoxSplit8);
            this.Controls.Add(this.userShape9);
            this.Controls.Add(this.userTextBoxSplit7);
            this.Controls.Add(this.userShape7);
            this.Controls.Add(this.userLoading);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.ubCompare);
            this.Controls.Add(this.userShape71);
            this.Controls.Add(this.userShape18);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.userTextBoxSplit6);
            this.Controls.Add(this.userTextBoxSplit5);
            this.Controls.Add(this.comboBox4);
            this.Controls.Add(this.comboBox3);
            this.Controls.Add(this.userTextBoxSplit2);
            this.Controls.Add(this.userTextBoxSplit1);
            this.Controls.Add(this.usReset);
            this.Controls.Add(this.usApply);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.usBottom);
            this.Controls.Add(this.userShape6);
            this.Controls.Add(this.userShape5);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.userShape1);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "ViewA2300UIConfig";
            this.Size = new Size(250, 377);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Caption userShapeN pairs with input userTextBoxSplitN, or with comboBoxN for rows 3 and
        /// 4. userShape18 and userShape71 are the "1)" markers beside rows 5 and 6.
        /// </summary>
        private UserShape userShape1;
        private UserShape userShape2;
        private UserShape userShape3;
        private UserShape userShape4;
        private UserShape userShape5;
        private UserShape userShape6;
        private UserShape usTop;
        private UserShape usLeft;
        private UserShape usRight;
        private UserShape usBottom;
        private UserButton usApply;
        private UserButton usReset;
        private UserTextBoxSplit userTextBoxSplit1;
        private UserTextBoxSplit userTextBoxSplit2;
        private ComboBox comboBox3;
        private ComboBox comboBox4;
        private UserTextBoxSplit userTextBoxSplit5;
        private UserTextBoxSplit userTextBoxSplit6;
        private Label label1;
        private UserShape userShape18;
        private UserShape userShape71;
        private UserButton ubCompare;
        private UserButtonSide ubClose;
        private UserLoading userLoading;
        private UserTextBoxSplit userTextBoxSplit7;
        private UserShape userShape7;
        private UserTextBoxSplit userTextBoxSplit8;
        private UserShape userShape9;
        private UserTextBoxSplit userTextBoxSplit9;
        private UserShape userShape10;
        private UserTextBoxSplit userTextBoxSplit10;
        private UserShape userShape11;
        private UserTextBoxSplit userTextBoxSplit11;
        private UserShape userShape8;

        #endregion
    }
}
