/*
 * A WinForms panel that shows and edits six settings of one configuration record across a list of
 * devices addressed by IP. The constructor binds each text box or combo box to a field's Parameter
 * and each label's background to that field's BackColor. Refresh, Compare and Apply all follow the
 * same pattern: under _syncObject they disable their button and show the spinner, then pass
 * GetLambda (and SetLambda for Apply) to WatchableEx. A completion callback then re-enables the
 * button and writes a numbered status line to usBottom. The address list stays empty until
 * AssignMany stores one.
 */
namespace A2300SetupManager.View.A2300Basic
{
    using A2300SetupManager.Modbus;
    using A2300SetupManager.Modbus.A2300;
    using A2300SetupManager.Util;
    using A2300SetupManager.View.Parsers;
    using Com.Lorrotix.A2300.Presentation.Controls;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    using T = A2300SetupManager.Modbus.A2300.StuffA2300FecConfig;
    using D = A2300SetupManager.Modbus.ModbusTcpClient;

    [ToolboxItem(false)]
    public partial class ViewA2300FecConfig : UserControl , IPollable
    {
        /// <summary>
        /// Run counter shared by Apply, Refresh and Compare; each completion callback
        /// pre-increments it, so the first status line reads #1.
        /// </summary>
        int _count;
        /// <summary>
        /// Lock taken by the three operations while they start and by the close handler, so closing
        /// cannot interleave with starting a run.
        /// </summary>
        object _syncObject;

        /// <summary>
        /// Addresses that Refresh and Compare read from and that Apply writes to by default;
        /// AssignMany replaces it with a fresh copy.
        /// </summary>
        protected List<string> _lastIPAddress;        
        WatchA2300FecConfig _info;

        bool _isUserDisposable;
        public WatchA2300FecConfig Info { get { return _info; } }
        /// <summary>
        /// Setting this also shows or hides the close button, which the designer creates hidden.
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

        public ViewA2300FecConfig()
            : base()
        {
            _count = 0;
            _syncObject = new object();
            _lastIPAddress = new List<string>();
            _info = new WatchA2300FecConfig();
            _isUserDisposable = false;

            InitializeComponent();

            this.usTop.Shape = UserShape.ShapeType.Custom;
            this.usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle;
            this.usApply.Offset = new System.Drawing.Point(-5, 0);
            
            AResult.Try(() => usApply.PaintCustom += UserAuthority.PaintCustomButtonLock);

            // Fills the combo box with the EnableState values and displays each one through its
            // string conversion.
            comboBox1.InitializeEnums<EnableState>(f => f + "");

            // Each input is bound to its field's Parameter; the parse provider turns the typed
            // text into a ushort or int to match that field.
            comboBox1.AddBindingWithEvents("SelectedValue", _info.StormDetectionEnable, i => i.Parameter);                                                
            userTextBox2.AddBindingWithEvents("Text", _info.ContiguousRxDetectionTimeInMsec, i => i.Parameter, new ParseProviderUshort());                                                
            userTextBox3.AddBindingWithEvents("Text", _info.ContiguousRxDetectionCount, i => i.Parameter, new ParseProviderInt());                                                
            userTextBox4.AddBindingWithEvents("Text", _info.MaxContiguousRxTimeInMsec, i => i.Parameter, new ParseProviderUshort());                                                
            userTextBox5.AddBindingWithEvents("Text", _info.AllowedViolationCount, i => i.Parameter, new ParseProviderUshort());                                                
            userTextBox6.AddBindingWithEvents("Text", _info.AllowedRxPer100msec, i => i.Parameter, new ParseProviderInt());                        

            // Label backgrounds follow the matching field's BackColor, so each row's colour tracks
            // its own field.
            userShape1.AddBindingWithEvents("BackColor", _info.StormDetectionEnable, i => i.BackColor, null, true);
            userShape2.AddBindingWithEvents("BackColor", _info.ContiguousRxDetectionTimeInMsec, i => i.BackColor, null, true);
            userShape3.AddBindingWithEvents("BackColor", _info.ContiguousRxDetectionCount, i => i.BackColor, null, true);
            userShape4.AddBindingWithEvents("BackColor", _info.MaxContiguousRxTimeInMsec, i => i.BackColor, null, true);
            userShape5.AddBindingWithEvents("BackColor", _info.AllowedViolationCount, i => i.BackColor, null, true);
            userShape6.AddBindingWithEvents("BackColor", _info.AllowedRxPer100msec, i => i.BackColor, null, true);
        }

        /// <summary>
        /// Returns false when the new list equals the stored one element by element in the same
        /// order; ["a","b"] versus ["b","a"] counts as a change and returns true.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (Enumerable.SequenceEqual<string>(addressList, _lastIPAddress)) return false;

            _lastIPAddress = new List<string>(addressList);            
            return true;
        }
        
        /// <summary>
        /// A null argument targets every stored address; the retry path passes only the addresses
        /// that failed.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {

            Action a = () =>
            {
                usApply.Enabled = false;
                userLoading.Visible = true;
            };

            WatchableEx.OnCompleteDelegate complete = (ts, result, isChanged) =>
            {
                usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                usApply.Enabled = true;
                userLoading.Visible = false;

                // When nothing changed, the dialog and the follow-up refresh are both skipped.
                if (!isChanged) return;                

                // On failures the user can retry only the failed addresses, which re-enters
                // ApplyMany. Otherwise every stored address is re-read, so the panel shows the
                // devices' actual values.
                if (result.Fail.Count > 0)
                {
                    FormRetry form = new FormRetry();
                    form.BatchResult = result;
                    form.StartPosition = FormStartPosition.CenterParent;
                    if (form.ShowDialog() == DialogResult.Yes)
                    {
                        ApplyMany(result.Fail);
                    }
                    else
                    {
                        WatchableEx.Refresh<T>(_lastIPAddress, _info, GetLambda, null);
                    }
                }
                else
                {
                    WatchableEx.Refresh<T>(_lastIPAddress, _info, GetLambda, null);
                }                
            };

            lock (_syncObject)
            {
                var ipAddr = ipAddrApply ?? _lastIPAddress;
                // True when the target omits some stored address. For stored [A,B,C] and retry
                // [B], Except yields A and C, so it is true; with a null argument the lists are
                // the same and it is false.
                bool isAddressChanged = _lastIPAddress.Except(ipAddr).Count() > 0;

                // RunSynchronously runs the UI lambda on the calling thread, so the button is
                // disabled and the spinner is visible before ApplyChanges starts.
                new Task(a).RunSynchronously();                

                WatchableEx.ApplyChanges<T>(ipAddr, _info, GetLambda, SetLambda, isAddressChanged, complete);
            }            
        }

        public void RefreshMany()
        {
            Action a = () =>
            {
                usReset.Enabled = false;
                userLoading.Visible = true;
            };

            Action<TimeSpan> c = ts =>
            {
                usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                usReset.Enabled = true;
                userLoading.Visible = false;
            };

            lock (_syncObject)
            {
                new Task(a).RunSynchronously();

                WatchableEx.Refresh<T>(_lastIPAddress, _info, GetLambda, c);
            }
        }

        public void CompareMany()
        {
            Action a = () =>
            {
                ubCompare.Enabled = false;
                userLoading.Visible = true;
            };

            Action<TimeSpan> c = ts =>
            {
                usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                ubCompare.Enabled = true;
                userLoading.Visible = false;
            };

            lock (_syncObject)
            {
                new Task(a).RunSynchronously();

                WatchableEx.Compare<T>(_lastIPAddress, _info, GetLambda, c, this.usTop.Text);
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the client is not an A2300Device.
        /// </summary>
        T GetLambda(D d)
        {
            var fec = (A2300Device)d;
            return fec.GetFecConfig();
        }
        
        /// <summary>
        /// Both unlock calls run before SetFecConfig, in this order, for every device written.
        /// </summary>
        void SetLambda(D d, T r)
        {
            var fec = (A2300Device)d;
            fec.UnlockControl();
            fec.UnlockSetup();
            fec.SetFecConfig(r);
        }
        
        void usApply_Click(object sender, EventArgs e)
        {
            // Apply needs a Yes on the warning and then an OK from the password check; either
            // refusal returns before anything is sent.
            if (MessageBox2.ShowWarning() != DialogResult.Yes) return;

            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

            ApplyMany();
        }

        void usReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        void ubCompare_Click(object sender, EventArgs e)
        {
            CompareMany();
        }
        
        void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                var parent = this.Parent as Panel;
                // When the parent is not a Panel, nothing is removed or disposed and the control
                // stays open.
                if (parent == null) return;

                parent.Controls.Remove(this);
                this.Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The container owning the designer-created components is disposed only on an explicit
            // dispose, before the base cleanup.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.ubClose = new Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(this.components);
            this.userLoading = new Com.Lorrotix.A2300.Presentation.UserLoading();
            this.ubCompare = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.usReset = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.usApply = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.userTextBox6 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userShape6 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userTextBox5 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userShape5 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userTextBox4 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userShape4 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userTextBox3 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userShape3 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userTextBox2 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userShape2 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape1 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usRight = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usLeft = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usBottom = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usTop = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.SuspendLayout();
            // 
            // comboBox1
            // 
            this.comboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.ItemHeight = 17;
            this.comboBox1.Location = new System.Drawing.Point(153, 32);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(84, 23);
            this.comboBox1.TabIndex = 51;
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
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "X";
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.Gray;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(53, 185);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 25);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 48;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubCompare
            // 
            this.ubCompare.AllowNarrowSetWidth = true;
            this.ubCompare.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ubCompare.BorderWidth = 2;
            this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubCompare.Location = new System.Drawing.Point(13, 185);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new System.Drawing.Size(25, 25);
            this.ubCompare.TabIndex = 47;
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
            this.usReset.Location = new System.Drawing.Point(81, 185);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(75, 25);
            this.usReset.TabIndex = 49;
            this.usReset.Text = "Refresh";
            this.usReset.ThemeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(224)))), ((int)(((byte)(180)))));
            this.usReset.ThemeBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(173)))), ((int)(((byte)(71)))));
            this.usReset.Click += new System.EventHandler(this.usReset_Click);
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.BorderWidth = 2;
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.Location = new System.Drawing.Point(162, 185);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(75, 25);
            this.usApply.TabIndex = 50;
            this.usApply.Text = "Apply";
            this.usApply.Click += new System.EventHandler(this.usApply_Click);
            // 
            // userTextBox6
            // 
            this.userTextBox6.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox6.BorderCorner = 0;
            this.userTextBox6.DefaultText = "";
            this.userTextBox6.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox6.Location = new System.Drawing.Point(153, 158);
            this.userTextBox6.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox6.Name = "userTextBox6";
            this.userTextBox6.ReadOnly = false;
            this.userTextBox6.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox6.Size = new System.Drawing.Size(84, 23);
            this.userTextBox6.TabIndex = 16;
            // 
            // userShape6
            // 
            this.userShape6.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape6.AllowNarrowSetWidth = true;
            this.userShape6.CustomObject = null;
            this.userShape6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape6.Location = new System.Drawing.Point(13, 158);
            this.userShape6.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape6.Name = "userShape6";
            this.userShape6.Offset = new System.Drawing.Point(1, 0);
            this.userShape6.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape6.Size = new System.Drawing.Size(134, 23);
            this.userShape6.TabIndex = 15;
            this.userShape6.Text = "Allowed Rx Per 100 msec";
            // 
            // userTextBox5
            // 
            this.userTextBox5.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox5.BorderCorner = 0;
            this.userTextBox5.DefaultText = "";
            this.userTextBox5.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox5.Location = new System.Drawing.Point(153, 133);
            this.userTextBox5.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox5.Name = "userTextBox5";
            this.userTextBox5.ReadOnly = false;
            this.userTextBox5.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox5.Size = new System.Drawing.Size(84, 23);
            this.userTextBox5.TabIndex = 14;
            // 
            // userShape5
            // 
            this.userShape5.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape5.AllowNarrowSetWidth = true;
            this.userShape5.CustomObject = null;
            this.userShape5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape5.Location = new System.Drawing.Point(13, 133);
            this.userShape5.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape5.Name = "userShape5";
            this.userShape5.Offset = new System.Drawing.Point(1, 0);
            this.userShape5.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape5.Size = new System.Drawing.Size(134, 23);
            this.userShape5.TabIndex = 13;
            this.userShape5.Text = "Allowed Violation Count";
            // 
            // userTextBox4
            // 
            this.userTextBox4.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox4.BorderCorner = 0;
            this.userTextBox4.DefaultText = "";
            this.userTextBox4.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox4.Location = new System.Drawing.Point(153, 108);
            this.userTextBox4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox4.Name = "userTextBox4";
            this.userTextBox4.ReadOnly = false;
            this.userTextBox4.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox4.Size = new System.Drawing.Size(84, 23);
            this.userTextBox4.TabIndex = 12;
            // 
            // userShape4
            // 
            this.userShape4.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.CustomObject = null;
            this.userShape4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape4.Location = new System.Drawing.Point(13, 108);
            this.userShape4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape4.Name = "userShape4";
            this.userShape4.Offset = new System.Drawing.Point(1, 0);
            this.userShape4.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape4.Size = new System.Drawing.Size(134, 23);
            this.userShape4.TabIndex = 11;
            this.userShape4.Text = "Max Contiguous Rx Time";
            // 
            // userTextBox3
            // 
            this.userTextBox3.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox3.BorderCorner = 0;
            this.userTextBox3.DefaultText = "";
            this.userTextBox3.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox3.Location = new System.Drawing.Point(153, 83);
            this.userTextBox3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox3.Name = "userTextBox3";
            this.userTextBox3.ReadOnly = false;
            this.userTextBox3.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox3.Size = new System.Drawing.Size(84, 23);
            this.userTextBox3.TabIndex = 10;
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape3.Location = new System.Drawing.Point(13, 83);
            this.userShape3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape3.Size = new System.Drawing.Size(134, 23);
            this.userShape3.TabIndex = 9;
            this.userShape3.Text = "Contig. Rx Detection Count";
            // 
            // userTextBox2
            // 
            this.userTextBox2.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox2.BorderCorner = 0;
            this.userTextBox2.DefaultText = "";
            this.userTextBox2.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox2.Location = new System.Drawing.Point(153, 58);
            this.userTextBox2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox2.Name = "userTextBox2";
            this.userTextBox2.ReadOnly = false;
            this.userTextBox2.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox2.Size = new System.Drawing.Size(84, 23);
            this.userTextBox2.TabIndex = 8;
            // 
            // userShape2
            // 
            this.userShape2.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.CustomObject = null;
            this.userShape2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape2.Location = new System.Drawing.Point(13, 58);
            this.userShape2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape2.Name = "userShape2";
            this.userShape2.Offset = new System.Drawing.Point(1, 0);
            this.userShape2.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape2.Size = new System.Drawing.Size(134, 23);
            this.userShape2.TabIndex = 7;
            this.userShape2.Text = "Contig. Rx Detection Time";
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.CustomObject = null;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape1.Location = new System.Drawing.Point(13, 33);
            this.userShape1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new System.Drawing.Point(1, 0);
            this.userShape1.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape1.Size = new System.Drawing.Size(134, 23);
            this.userShape1.TabIndex = 5;
            this.userShape1.Text = "Storm Detection Enable";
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
            this.usRight.Size = new System.Drawing.Size(10, 191);
            this.usRight.TabIndex = 4;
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
            this.usLeft.Size = new System.Drawing.Size(10, 191);
            this.usLeft.TabIndex = 2;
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
            this.usBottom.Location = new System.Drawing.Point(0, 216);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(0, 1);
            this.usBottom.Padding = new System.Windows.Forms.Padding(12, 0, 12, 0);
            this.usBottom.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTrailDown;
            this.usBottom.Size = new System.Drawing.Size(250, 15);
            this.usBottom.TabIndex = 3;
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
            this.usTop.Text = "FEC Setup";
            // 
            // ViewA2300FecConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.userLoading);
            this.Controls.Add(this.ubCompare);
            this.Controls.Add(this.usReset);
            this.Controls.Add(this.usApply);
            this.Controls.Add(this.userTextBox6);
            this.Controls.Add(this.userShape6);
            this.Controls.Add(this.userTextBox5);
            this.Controls.Add(this.userShape5);
            this.Controls.Add(this.userTextBox4);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.userTextBox3);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.userTextBox2);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usBottom);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ViewA2300FecConfig";
            this.Size = new System.Drawing.Size(250, 231);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
