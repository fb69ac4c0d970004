/*
 * Reads lists of subunit records from several devices, keeps them keyed by device address, and
 * shows either one subunit or a merged view of several in read-only fields. A refresh clears the
 * dictionary and hands the stored address list and GetLambda to RefreshManually. Its callback
 * refills the dictionary and rebuilds the address combo. Choosing an address then fills the module
 * combo, and choosing a module pushes the matching records into the single _info object that every
 * field is bound to. AssignMany must store an address list before refresh or compare have any
 * addresses to pass on, and one lock object is shared by refresh, compare and close.
 */
using Com.Lorrotix.A2300.Presentation;
using Com.Lorrotix.A2300.Presentation.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;


namespace A2300SetupManager.View.A2300Basic
{
    [ToolboxItem(false)]
    public class ViewA2300SubunitInfo : UserControl, IPollable
    {
        /// <summary>
        /// First entry of the module combo. Because it is a string and not a UInt16, UpdateBindings
        /// skips the ID filter when it is selected and uses every subunit of the chosen address.
        /// </summary>
        private static readonly String TEXT_ALL = "ALL";
        /// <summary>
        /// Shared by the refresh and compare completions, so both kinds of run are numbered in one
        /// sequence on the status line.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Held by RefreshMany, CompareMany and the close handler around their work.
        /// </summary>
        private Object _syncObject = new object();
        /// <summary>
        /// Maps each address to the subunit list from the last refresh. It is cleared when a
        /// refresh starts; Dictionary.Add throws if the same address appears twice in one result
        /// set.
        /// </summary>
        private Dictionary<String, List<StuffA2300SubunitInfo>> _dictionary;
        /// <summary>
        /// Every value field and label colour is bound to this one object once, so selections
        /// change what it holds rather than rebinding the controls.
        /// </summary>
        private WatchA2300SubunitInfo _info = new WatchA2300SubunitInfo();
        /// <summary>
        /// Replaced by a copy in AssignMany, never edited in place, and passed as the address list
        /// to refresh and compare.
        /// </summary>
        protected List<String> _lastIPAddress = new List<String>();
        private Boolean _isUserDisposable = false;

        /// <summary>
        /// Setting this also shows or hides the close button, which is hidden by the designer code
        /// until then.
        /// </summary>
        public Boolean IsUserDisposable
        {
            get { return _isUserDisposable; }
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        public ViewA2300SubunitInfo()
        {
            this.InitializeComponent();
            _dictionary = new Dictionary<String, List<StuffA2300SubunitInfo>>();

            this.usTop.Shape = UserShape.ShapeType.Custom;
            this.usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle;
            this.panel1.SetStyleRoundedBorder(SystemColors.AppWorkspace, 0, System.Drawing.Drawing2D.DashStyle.Solid);
            this.panel1.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        }

        /// <summary>
        /// Each field gets two bindings, Text to the entry's Parameter and BackColor to its
        /// BackColor, and the matching label gets the same BackColor. This happens here rather than
        /// in the constructor, after the combos are initialised.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            this.cboIPAddress.InitializeNormal();
            this.cboModuleID.InitializeNormal();

            this.userTextBox3.AddBindingWithEvents("Text", _info.SubunitID, i => i.Parameter);
            this.userTextBox4.AddBindingWithEvents("Text", _info.ProductType, i => i.Parameter);
            this.userTextBoxSplit5.AddBindingWithEvents("Text", _info.ProductSize, i => i.Parameter);
            this.userTextBoxSplit6.AddBindingWithEvents("Text", _info.RatingCurrent, i => i.Parameter);
            this.userTextBox7.AddBindingWithEvents("Text", _info.SerialNumber, i => i.Parameter);
            this.userTextBox8.AddBindingWithEvents("Text", _info.HardwareVersion, i => i.Parameter);
            this.userTextBox9.AddBindingWithEvents("Text", _info.FirmwareVersion, i => i.Parameter);
            this.userTextBox10.AddBindingWithEvents("Text", _info.BootloaderVersion, i => i.Parameter);

            this.userShape3.AddBindingWithEvents("BackColor", _info.SubunitID, i => i.BackColor, null, true);
            this.userShape4.AddBindingWithEvents("BackColor", _info.ProductType, i => i.BackColor, null, true);
            this.userShape5.AddBindingWithEvents("BackColor", _info.ProductSize, i => i.BackColor, null, true);
            this.userShape6.AddBindingWithEvents("BackColor", _info.RatingCurrent, i => i.BackColor, null, true);
            this.userShape7.AddBindingWithEvents("BackColor", _info.SerialNumber, i => i.BackColor, null, true);
            this.userShape8.AddBindingWithEvents("BackColor", _info.HardwareVersion, i => i.BackColor, null, true);
            this.userShape9.AddBindingWithEvents("BackColor", _info.FirmwareVersion, i => i.BackColor, null, true);
            this.userShape10.AddBindingWithEvents("BackColor", _info.BootloaderVersion, i => i.BackColor, null, true);

            this.userTextBox3.AddBindingWithEvents("BackColor", _info.SubunitID, i => i.BackColor);
            this.userTextBox4.AddBindingWithEvents("BackColor", _info.ProductType, i => i.BackColor);
            this.userTextBoxSplit5.AddBindingWithEvents("BackColor", _info.ProductSize, i => i.BackColor);
            this.userTextBoxSplit6.AddBindingWithEvents("BackColor", _info.RatingCurrent, i => i.BackColor);
            this.userTextBox7.AddBindingWithEvents("BackColor", _info.SerialNumber, i => i.BackColor);
            this.userTextBox8.AddBindingWithEvents("BackColor", _info.HardwareVersion, i => i.BackColor);
            this.userTextBox9.AddBindingWithEvents("BackColor", _info.FirmwareVersion, i => i.BackColor);
            this.userTextBox10.AddBindingWithEvents("BackColor", _info.BootloaderVersion, i => i.BackColor);

            base.OnLoad(e);
        }


        /// <summary>
        /// Returns false and keeps the stored list when the new one has the same addresses in the
        /// same order. Stored [a, b] with new [b, a] returns true and stores the new order.
        /// </summary>
        public Boolean AssignMany(String singleAddress, List<String> addressList)
        {
            if (_lastIPAddress.SequenceEqual(addressList)) return false;
            _lastIPAddress = new List<String>(addressList);
            return true;
        }

        public void ApplyMany(List<String> ipAddrApply = null)
        {
        }

        public void RefreshMany()
        {
            // Clearing the dictionary here means the combos are rebuilt only from the results of
            // this run.
            Action OnStarting = new Action(() =>
            {
                usReset.Enabled = false;
                userLoading.Visible = true;
                _dictionary.Clear();
            });

            Action<TimeSpan> OnComplete = new Action<TimeSpan>((ts) =>
            {
                // The f0 format rounds the elapsed time, so 249.6 ms shows as "250 ms".
                usBottom.Text = String.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                usReset.Enabled = true;
                userLoading.Visible = false;
            });


            lock (_syncObject)
            {
                // RunSynchronously runs the UI changes on the calling thread before the request
                // starts.
                new Task(OnStarting).RunSynchronously();
                // The callback must fill the dictionary before rebuilding the combos, because the
                // combo selection events read from it.
                _lastIPAddress.RefreshManually(GetLambda, (data, tts) =>
                {
                    foreach (var d in data) _dictionary.Add(d.IPAddress, d.Data);
                    InitializeComboIPAddresses();
                    OnComplete(tts);
                });
            }
        }
        
        public void CompareMany()
        {
            Action OnStarting = () => { ubCompare.Enabled = false; userLoading.Visible = true; };
            // Mirrors the refresh completion but re-enables the compare button instead of the
            // refresh button.
            Action<TimeSpan> OnComplete = (ts) => 
            { 
                usBottom.Text = String.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                ubCompare.Enabled = true; userLoading.Visible = false; 
            };
            
            lock (_syncObject)
            {
                new Task(OnStarting).RunSynchronously();
                // Passes _info and the title text along with the address list; the compare results
                // are not stored in the dictionary.
                _lastIPAddress.CompareManually(_info, GetLambda, OnComplete, usTop.Text);
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the client passed in is not an A2300Device.
        /// </summary>
        private List<StuffA2300SubunitInfo> GetLambda(ModbusTcpClient d)
        {
            var device = (A2300Device)d;
            return device.GetSubunitInfoList();
        }

        /// <summary>
        /// First link of the selection chain: an address change rebuilds the module combo, whose
        /// own change event then updates the bindings.
        /// </summary>
        private void cboIPAddress_SelectedIndexChanged(object sender, EventArgs e)
        {
            InitializeComboModuleIDs();
        }

         private void cboModuleID_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateBindings();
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
        /// Does nothing unless the parent is a Panel. The control is removed from the parent before
        /// it is disposed.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                var pPanel = this.Parent as Panel;
                if (pPanel == null) return;
                pPanel.Controls.Remove(this);
                this.Dispose();
            }
        }

        /// <summary>
        /// Clears both combos. Setting SelectedIndex to 0 raises SelectedIndexChanged, which runs
        /// the rest of the selection chain. With no keys no event follows, so _info is reset here
        /// instead.
        /// </summary>
        private void InitializeComboIPAddresses()
        {
            cboIPAddress.Items.Clear();
            cboModuleID.Items.Clear();

            var keys = _dictionary.Select(f => f.Key).ToList();
            foreach (var k in keys) cboIPAddress.Items.Add(k);

            if (keys.Count <= 0) { _info.ResetChanges(); return; }
            cboIPAddress.SelectedIndex = 0;
        }

        private void InitializeComboModuleIDs()
        {
            cboModuleID.Items.Clear();
            String pKey = cboIPAddress.SelectedItem as String;
            if (pKey == null) return;

            List<StuffA2300SubunitInfo> pData;
            // A missing key or an empty list leaves the module combo empty and clears the fields.
            if (!_dictionary.TryGetValue(pKey, out pData)) { _info.ResetChanges(); return; }
            if (pData == null || pData.Count <= 0) { _info.ResetChanges(); return; }
            var keys = pData.Select(f => f.SubunitID).ToList();
            // "ALL" sits at index 0, so the merged view is what first appears after each address
            // change.
            cboModuleID.Items.Add(TEXT_ALL);
            foreach (var k in keys) cboModuleID.Items.Add(k);
            cboModuleID.SelectedIndex = 0;
        }

        /// <summary>
        /// Picks the records to show. With IDs 1, 2 and 3 stored, picking 2 leaves one record and
        /// copies it with ApplyChanges, while picking "ALL" leaves three and combines them with
        /// MergeChanges. Two records sharing an ID are also merged.
        /// </summary>
        private void UpdateBindings()
        {
            String pKey = cboIPAddress.SelectedItem as String;
            List<StuffA2300SubunitInfo> pData; if (!_dictionary.TryGetValue(pKey, out pData)) pData = new List<StuffA2300SubunitInfo>();
            // Only module IDs are boxed as UInt16, so this test is what tells a subunit entry
            // apart from the "ALL" string.
            if (cboModuleID.SelectedItem is UInt16) pData = pData.Where(f => f.SubunitID == (UInt16)cboModuleID.SelectedItem).ToList();

            if (pData.Count <= 0) { _info.ResetChanges(); return; }
            if (pData.Count == 1) _info.ApplyChanges(pData[0]); else _info.MergeChanges(pData);
        }

        /// <summary>
        /// Owns the designer components created with it, and is disposed with this control.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the child controls. It starts with the close button and loading
        /// indicator hidden and wires the handlers for both combos and all three buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cboModuleID = new System.Windows.Forms.ComboBox();
            this.cboIPAddress = new System.Windows.Forms.ComboBox();
            this.userShape2 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape1 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape6 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape5 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userLoading = new Com.Lorrotix.A2300.Presentation.UserLoading();
            this.ubClose = new Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(this.components);
            this.usRight = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usLeft = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usTop = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usBottom = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.ubCompare = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.usReset = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.userTextBox10 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userTextBox9 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userTextBox8 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userTextBox7 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userTextBox4 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userTextBox3 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userShape7 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape10 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape9 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape8 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape4 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape3 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userTextBoxSplit5 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit(this.components);
            this.userTextBoxSplit6 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.cboModuleID);
            this.panel1.Controls.Add(this.cboIPAddress);
            this.panel1.Controls.Add(this.userShape2);
            this.panel1.Controls.Add(this.userShape1);
            this.panel1.Location = new System.Drawing.Point(7, 38);
            this.panel1.Margin = new System.Windows.Forms.Padding(7);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(236, 56);
            this.panel1.TabIndex = 4;
            // 
            // cboModuleID
            // 
            this.cboModuleID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboModuleID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboModuleID.FormattingEnabled = true;
            this.cboModuleID.ItemHeight = 17;
            this.cboModuleID.Location = new System.Drawing.Point(115, 29);
            this.cboModuleID.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cboModuleID.Name = "cboModuleID";
            this.cboModuleID.Size = new System.Drawing.Size(115, 23);
            this.cboModuleID.TabIndex = 3;
            this.cboModuleID.SelectedIndexChanged += new System.EventHandler(this.cboModuleID_SelectedIndexChanged);
            // 
            // cboIPAddress
            // 
            this.cboIPAddress.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboIPAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIPAddress.FormattingEnabled = true;
            this.cboIPAddress.ItemHeight = 17;
            this.cboIPAddress.Location = new System.Drawing.Point(115, 4);
            this.cboIPAddress.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cboIPAddress.Name = "cboIPAddress";
            this.cboIPAddress.Size = new System.Drawing.Size(115, 23);
            this.cboIPAddress.TabIndex = 1;
            this.cboIPAddress.SelectedIndexChanged += new System.EventHandler(this.cboIPAddress_SelectedIndexChanged);
            // 
            // userShape2
            // 
            this.userShape2.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.CustomObject = null;
            this.userShape2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape2.Location = new System.Drawing.Point(6, 29);
            this.userShape2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape2.Name = "userShape2";
            this.userShape2.Offset = new System.Drawing.Point(1, 0);
            this.userShape2.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape2.Size = new System.Drawing.Size(103, 23);
            this.userShape2.TabIndex = 2;
            this.userShape2.Text = "Module ID";
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.CustomObject = null;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape1.Location = new System.Drawing.Point(6, 4);
            this.userShape1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new System.Drawing.Point(1, 0);
            this.userShape1.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape1.Size = new System.Drawing.Size(103, 23);
            this.userShape1.TabIndex = 0;
            this.userShape1.Text = "IP address";
            // 
            // userShape6
            // 
            this.userShape6.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape6.AllowNarrowSetWidth = true;
            this.userShape6.CustomObject = null;
            this.userShape6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape6.Location = new System.Drawing.Point(13, 177);
            this.userShape6.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape6.Name = "userShape6";
            this.userShape6.Offset = new System.Drawing.Point(1, 0);
            this.userShape6.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape6.Size = new System.Drawing.Size(103, 23);
            this.userShape6.TabIndex = 11;
            this.userShape6.Text = "Rating current";
            // 
            // userShape5
            // 
            this.userShape5.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape5.AllowNarrowSetWidth = true;
            this.userShape5.CustomObject = null;
            this.userShape5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape5.Location = new System.Drawing.Point(13, 152);
            this.userShape5.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape5.Name = "userShape5";
            this.userShape5.Offset = new System.Drawing.Point(1, 0);
            this.userShape5.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape5.Size = new System.Drawing.Size(103, 23);
            this.userShape5.TabIndex = 9;
            this.userShape5.Text = "Product size";
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.Gray;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(134, 304);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 25);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 22;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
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
            this.ubClose.TabIndex = 24;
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
            this.usRight.Size = new System.Drawing.Size(10, 310);
            this.usRight.TabIndex = 3;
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
            this.usLeft.Size = new System.Drawing.Size(10, 310);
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
            this.usTop.Text = "A2350 Information";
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
            this.usBottom.Location = new System.Drawing.Point(0, 335);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-12, -1);
            this.usBottom.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTrailDown;
            this.usBottom.Size = new System.Drawing.Size(250, 15);
            this.usBottom.TabIndex = 2;
            // 
            // ubCompare
            // 
            this.ubCompare.AllowNarrowSetWidth = true;
            this.ubCompare.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ubCompare.BorderWidth = 2;
            this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubCompare.Location = new System.Drawing.Point(13, 304);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new System.Drawing.Size(25, 25);
            this.ubCompare.TabIndex = 21;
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
            this.usReset.Location = new System.Drawing.Point(162, 304);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(75, 25);
            this.usReset.TabIndex = 23;
            this.usReset.Text = "Refresh";
            this.usReset.ThemeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(224)))), ((int)(((byte)(180)))));
            this.usReset.ThemeBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(173)))), ((int)(((byte)(71)))));
            this.usReset.Click += new System.EventHandler(this.usReset_Click);
            // 
            // userTextBox10
            // 
            this.userTextBox10.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox10.BorderCorner = 0;
            this.userTextBox10.DefaultText = "";
            this.userTextBox10.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox10.Location = new System.Drawing.Point(122, 277);
            this.userTextBox10.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox10.Name = "userTextBox10";
            this.userTextBox10.ReadOnly = true;
            this.userTextBox10.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox10.Size = new System.Drawing.Size(115, 23);
            this.userTextBox10.TabIndex = 20;
            // 
            // userTextBox9
            // 
            this.userTextBox9.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox9.BorderCorner = 0;
            this.userTextBox9.DefaultText = "";
            this.userTextBox9.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox9.Location = new System.Drawing.Point(122, 252);
            this.userTextBox9.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox9.Name = "userTextBox9";
            this.userTextBox9.ReadOnly = true;
            this.userTextBox9.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox9.Size = new System.Drawing.Size(115, 23);
            this.userTextBox9.TabIndex = 18;
            // 
            // userTextBox8
            // 
            this.userTextBox8.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox8.BorderCorner = 0;
            this.userTextBox8.DefaultText = "";
            this.userTextBox8.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox8.Location = new System.Drawing.Point(122, 227);
            this.userTextBox8.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox8.Name = "userTextBox8";
            this.userTextBox8.ReadOnly = true;
            this.userTextBox8.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox8.Size = new System.Drawing.Size(115, 23);
            this.userTextBox8.TabIndex = 16;
            // 
            // userTextBox7
            // 
            this.userTextBox7.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox7.BorderCorner = 0;
            this.userTextBox7.DefaultText = "";
            this.userTextBox7.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox7.Location = new System.Drawing.Point(122, 202);
            this.userTextBox7.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox7.Name = "userTextBox7";
            this.userTextBox7.ReadOnly = true;
            this.userTextBox7.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox7.Size = new System.Drawing.Size(115, 23);
            this.userTextBox7.TabIndex = 14;
            // 
            // userTextBox4
            // 
            this.userTextBox4.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox4.BorderCorner = 0;
            this.userTextBox4.DefaultText = "";
            this.userTextBox4.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox4.Location = new System.Drawing.Point(122, 127);
            this.userTextBox4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox4.Name = "userTextBox4";
            this.userTextBox4.ReadOnly = true;
            this.userTextBox4.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox4.Size = new System.Drawing.Size(115, 23);
            this.userTextBox4.TabIndex = 8;
            // 
            // userTextBox3
            // 
            this.userTextBox3.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox3.BorderCorner = 0;
            this.userTextBox3.DefaultText = "";
            this.userTextBox3.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox3.Location = new System.Drawing.Point(122, 102);
            this.userTextBox3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox3.Name = "userTextBox3";
            this.userTextBox3.ReadOnly = true;
            this.userTextBox3.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox3.Size = new System.Drawing.Size(115, 23);
            this.userTextBox3.TabIndex = 6;
            // 
            // userShape7
            // 
            this.userShape7.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape7.AllowNarrowSetWidth = true;
            this.userShape7.CustomObject = null;
            this.userShape7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape7.Location = new System.Drawing.Point(13, 202);
            this.userShape7.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape7.Name = "userShape7";
            this.userShape7.Offset = new System.Drawing.Point(1, 0);
            this.userShape7.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape7.Size = new System.Drawing.Size(103, 23);
            this.userShape7.TabIndex = 13;
            this.userShape7.Text = "Serial number";
            // 
            // userShape10
            // 
            this.userShape10.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape10.AllowNarrowSetWidth = true;
            this.userShape10.CustomObject = null;
            this.userShape10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape10.Location = new System.Drawing.Point(13, 277);
            this.userShape10.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape10.Name = "userShape10";
            this.userShape10.Offset = new System.Drawing.Point(1, 0);
            this.userShape10.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape10.Size = new System.Drawing.Size(103, 23);
            this.userShape10.TabIndex = 19;
            this.userShape10.Text = "Bootloader version";
            // 
            // userShape9
            // 
            this.userShape9.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape9.AllowNarrowSetWidth = true;
            this.userShape9.CustomObject = null;
            this.userShape9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape9.Location = new System.Drawing.Point(13, 252);
            this.userShape9.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape9.Name = "userShape9";
            this.userShape9.Offset = new System.Drawing.Point(1, 0);
            this.userShape9.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape9.Size = new System.Drawing.Size(103, 23);
            this.userShape9.TabIndex = 17;
            this.userShape9.Text = "Firmware version";
            // 
            // userShape8
            // 
            this.userShape8.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape8.AllowNarrowSetWidth = true;
            this.userShape8.CustomObject = null;
            this.userShape8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape8.Location = new System.Drawing.Point(13, 227);
            this.userShape8.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape8.Name = "userShape8";
            this.userShape8.Offset = new System.Drawing.Point(1, 0);
            this.userShape8.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape8.Size = new System.Drawing.Size(103, 23);
            this.userShape8.TabIndex = 15;
            this.userShape8.Text = "Hardware version";
            // 
            // userShape4
            // 
            this.userShape4.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.CustomObject = null;
            this.userShape4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape4.Location = new System.Drawing.Point(13, 127);
            this.userShape4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape4.Name = "userShape4";
            this.userShape4.Offset = new System.Drawing.Point(1, 0);
            this.userShape4.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape4.Size = new System.Drawing.Size(103, 23);
            this.userShape4.TabIndex = 7;
            this.userShape4.Text = "Product type";
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape3.Location = new System.Drawing.Point(13, 102);
            this.userShape3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape3.Size = new System.Drawing.Size(103, 23);
            this.userShape3.TabIndex = 5;
            this.userShape3.Text = "Module ID";
            // 
            // userTextBoxSplit5
            // 
            this.userTextBoxSplit5.BorderCorner = 0;
            this.userTextBoxSplit5.DefaultText = "";
            this.userTextBoxSplit5.Description = "[mm]";
            this.userTextBoxSplit5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBoxSplit5.Location = new System.Drawing.Point(122, 152);
            this.userTextBoxSplit5.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBoxSplit5.Name = "userTextBoxSplit5";
            this.userTextBoxSplit5.ReadOnly = true;
            this.userTextBoxSplit5.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit5.Size = new System.Drawing.Size(115, 23);
            this.userTextBoxSplit5.TabIndex = 10;
            // 
            // userTextBoxSplit6
            // 
            this.userTextBoxSplit6.BorderCorner = 0;
            this.userTextBoxSplit6.DefaultText = "";
            this.userTextBoxSplit6.Description = "[A]";
            this.userTextBoxSplit6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBoxSplit6.Location = new System.Drawing.Point(122, 177);
            this.userTextBoxSplit6.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBoxSplit6.Name = "userTextBoxSplit6";
            this.userTextBoxSplit6.ReadOnly = true;
            this.userTextBoxSplit6.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit6.Size = new System.Drawing.Size(115, 23);
            this.userTextBoxSplit6.TabIndex = 12;
            // 
            // ViewA2300SubunitInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.userTextBoxSplit6);
            this.Controls.Add(this.userTextBoxSplit5);
            this.Controls.Add(this.userShape6);
            this.Controls.Add(this.userShape5);
            this.Controls.Add(this.userLoading);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.usBottom);
            this.Controls.Add(this.ubCompare);
            this.Controls.Add(this.usReset);
            this.Controls.Add(this.userTextBox10);
            this.Controls.Add(this.userTextBox9);
            this.Controls.Add(this.userTextBox8);
            this.Controls.Add(this.userTextBox7);
            this.Controls.Add(this.userTextBox4);
            this.Controls.Add(this.userTextBox3);
            this.Controls.Add(this.userShape7);
            this.Controls.Add(this.userShape10);
            this.Controls.Add(this.userShape9);
            this.Controls.Add(this.userShape8);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.userShape3);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA2300SubunitInfo";
            this.Size = new System.Drawing.Size(250, 350);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer-created child controls; each numbered label pairs with the value box of the
        /// same number, in the same row.
        /// </summary>
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape3;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape4;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape7;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape8;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape9;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usTop;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usLeft;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usRight;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usBottom;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape10;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox3;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox4;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox7;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox8;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox9;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox10;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButton usReset;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButton ubCompare;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide ubClose;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cboModuleID;
        private System.Windows.Forms.ComboBox cboIPAddress;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape2;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape1;
        private Com.Lorrotix.A2300.Presentation.UserLoading userLoading;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape5;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape6;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit userTextBoxSplit5;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit userTextBoxSplit6;
    }
}
