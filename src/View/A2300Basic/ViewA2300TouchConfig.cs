/*
 * Edits one touch configuration and pushes it to, reads it from, or compares it across a list of
 * device addresses. OnLoad binds seven editors and their labels to fields of the shared
 * WatchA2300TouchConfig. The Apply, Refresh and Compare buttons pass that object to WatchableEx
 * with GetLambda and SetLambda, using the addresses last given to AssignMany. Each operation
 * disables its button and shows the spinner; its completion callback writes a status line and
 * restores them. The three operations and the close handler each take _syncObject, and until
 * AssignMany is called the address list is empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Com.Lorrotix.A2300.Presentation.Controls;
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Util;
using A2300SetupManager.View.Parsers;

namespace A2300SetupManager.View.A2300Basic
{
    [ToolboxItem(false)]
    public partial class ViewA2300TouchConfig : UserControl, IPollable
    {
        #region Public Member Variables

        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            // Setting this also shows or hides the close button, which the designer creates hidden
            // to match the false default.
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        #endregion

        #region Private Member Variables

        /// <summary>
        /// The three completion callbacks share this counter, so an apply followed by a refresh
        /// shows #1 and then #2.
        /// </summary>
        private int _count = 0;
        private object _syncObject = new object();
        /// <summary>
        /// The one model object that every binding points at; WatchableEx reads device values into
        /// it and writes from it.
        /// </summary>
        private WatchA2300TouchConfig _info = new WatchA2300TouchConfig();
        /// <summary>
        /// AssignMany replaces this list rather than changing it, and it is the default target of
        /// all three operations.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();
        private bool _isUserDisposable = false;

        #endregion

        #region Constructors

        public ViewA2300TouchConfig()
        {
            InitializeComponent();

            // top : upper title label
            usTop.Shape = UserShape.ShapeType.Custom;
            // The title is drawn by PaintLabelTitle instead of the shape set in the designer.
            usTop.PaintLabelCustom = new Action<UserShape, PaintEventArgs>(LocalExtensions.PaintLabelTitle);
            usApply.Offset = new Point(-5, 0);
            AResult.Try<Action<UserButton, PaintEventArgs>>(() => usApply.PaintCustom += new Action<UserButton, PaintEventArgs>(UserAuthority.PaintCustomButtonLock), false);
        }

        #endregion

        #region Protected Member Functions

        protected override void OnLoad(EventArgs e)
        {
            // Items are filled from the enums before binding, so the SelectedValue bindings have
            // entries to match; cover types use ToDisplayString for their captions.
            comboBox1.InitializeEnums<TouchSensitivity>((f) => f.ToString());
            comboBox2.InitializeEnums<EnableState>((f) => f.ToString());
            comboBox7.InitializeEnums<TouchCover>((f) => f.ToDisplayString());

            // enums!
            comboBox1.AddBindingWithEvents("SelectedValue", this._info.TouchSensitivity, i => i.Parameter);
            comboBox2.AddBindingWithEvents("SelectedValue", this._info.TouchBeepSoundEnable, i => i.Parameter);
                     
            // Integers
            userTextBoxSplit3.AddBindingWithEvents("Text", this._info.TouchSamplingPeriod, i => i.Parameter, new ParseProviderUshort(1, 50));
            userTextBox4.AddBindingWithEvents("Text", this._info.TouchFilterWindowSize, i => i.Parameter, new ParseProviderUshort(1, 50));
            userTextBox5.AddBindingWithEvents("Text", this._info.TouchDownThreshold, i => i.Parameter, new ParseProviderUshort(1, 50));
            userTextBox6.AddBindingWithEvents("Text", this._info.TouchUpThreshold, i => i.Parameter, new ParseProviderUshort(1, 50));

            comboBox7.AddBindingWithEvents("SelectedValue", this._info.TouchCoverType, i => i.Parameter);

            // User Interface
            comboBox1.AddBindingWithEvents("BackColor", this._info.TouchSensitivity, i => i.BackColor);
            comboBox2.AddBindingWithEvents("BackColor", this._info.TouchBeepSoundEnable, i => i.BackColor);
            userTextBoxSplit3.AddBindingWithEvents("BackColor", this._info.TouchSamplingPeriod, i => i.BackColor);
            userTextBox4.AddBindingWithEvents("BackColor", this._info.TouchFilterWindowSize, i => i.BackColor);
            userTextBox5.AddBindingWithEvents("BackColor", this._info.TouchDownThreshold, i => i.BackColor);
            userTextBox6.AddBindingWithEvents("BackColor", this._info.TouchUpThreshold, i => i.BackColor);
            comboBox7.AddBindingWithEvents("BackColor", this._info.TouchCoverType, i => i.BackColor);

            // The labels follow the same BackColor values but pass null and true as the extra
            // arguments, unlike the editor bindings.
            userShape1.AddBindingWithEvents("BackColor", this._info.TouchSensitivity, i => i.BackColor, null, true);
            userShape2.AddBindingWithEvents("BackColor", this._info.TouchBeepSoundEnable, i => i.BackColor, null, true);
            userShape3.AddBindingWithEvents("BackColor", this._info.TouchSamplingPeriod, i => i.BackColor, null, true);
            userShape4.AddBindingWithEvents("BackColor", this._info.TouchFilterWindowSize, i => i.BackColor, null, true);
            userShape5.AddBindingWithEvents("BackColor", this._info.TouchDownThreshold, i => i.BackColor, null, true);
            userShape6.AddBindingWithEvents("BackColor", this._info.TouchUpThreshold, i => i.BackColor, null, true);
            userShape7.AddBindingWithEvents("BackColor", this._info.TouchCoverType, i => i.BackColor, null, true);

            // The base call comes last, so Load handlers run after every binding is in place.
            base.OnLoad(e);
        }

        #endregion

        #region Public Member Functions

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // SequenceEqual depends on order: [a,b] against [b,a] returns true and replaces the
            // list. The copy keeps later changes by the caller out of the stored list.
            if (addressList.SequenceEqual(_lastIPAddress))
                return false;
            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// A null argument targets every assigned address; the retry path passes only the failed
        /// ones.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            Action uiLock = new Action(() =>
            {
                usApply.Enabled = false;
                userLoading.Visible = true;
            });

            WatchableEx.OnCompleteDelegate onComplete = new WatchableEx.OnCompleteDelegate((ts, result, isChanged) =>
            {
                // The status line and the controls are restored even when nothing changed; only
                // the follow-up steps below depend on isChanged.
                usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                usApply.Enabled = true;
                userLoading.Visible = false;

                if (!isChanged)
                    return;

                // After a failure the retry dialog can re-apply only the failed addresses, which
                // calls this method again. Declining, or a full success, re-reads all assigned
                // addresses so the editors show the device values.
                if (result.Fail.Count > 0)
                {
                    FormRetry retry = new FormRetry();
                    retry.BatchResult = result;
                    retry.StartPosition = FormStartPosition.CenterParent;
                    if (retry.ShowDialog() == DialogResult.Yes)
                    {
                        ApplyMany(result.Fail);
                    }
                    else
                    {
                        WatchableEx.Refresh(_lastIPAddress, this._info, new Func<ModbusTcpClient, StuffA2300TouchConfig>(GetLambda), null);
                    }
                }
                else
                {
                    WatchableEx.Refresh(_lastIPAddress, this._info, new Func<ModbusTcpClient, StuffA2300TouchConfig>(GetLambda), null);
                }
            });


            lock (_syncObject)
            {
                List<string> ipAddrTarget = ipAddrApply;
                if (ipAddrTarget == null)
                    ipAddrTarget = _lastIPAddress;

                // With assigned [a,b,c] and a retry target of [b], Except leaves [a,c], so this is
                // true; with a null argument the lists are the same and it is false.
                bool ipAddrChanged = _lastIPAddress.Except(ipAddrTarget).Count() > 0;

                // RunSynchronously runs the lock step on the calling thread before the apply
                // starts.
                new Task(uiLock).RunSynchronously();
                WatchableEx.ApplyChanges(ipAddrTarget, this._info, new Func<ModbusTcpClient, StuffA2300TouchConfig>(GetLambda), new Action<ModbusTcpClient, StuffA2300TouchConfig>(SetLambda), ipAddrChanged, onComplete);
            }
        }

        public void RefreshMany()
        {
            Action uiLock = new Action(() =>
            {
                usReset.Enabled = false;
                userLoading.Visible = true;
            });

            Action<TimeSpan> onComplete = new Action<TimeSpan>((ts) =>
            {
                usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                usReset.Enabled = true;
                userLoading.Visible = false;
            });


            lock (_syncObject)
            {
                new Task(uiLock).RunSynchronously();
                // A refresh always reads every assigned address into _info.
                WatchableEx.Refresh(_lastIPAddress, this._info, new Func<ModbusTcpClient, StuffA2300TouchConfig>(GetLambda), onComplete);
            }
        }

        public void CompareMany()
        {
            Action uiLock = new Action(() =>
            {
                ubCompare.Enabled = false;
                userLoading.Visible = true;
            });

            Action<TimeSpan> onComplete = new Action<TimeSpan>((ts) =>
            {
                usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                ubCompare.Enabled = true;
                userLoading.Visible = false;
            });


            lock (_syncObject)
            {
                new Task(uiLock).RunSynchronously();
                // The title text is passed along with the compare.
                WatchableEx.Compare(_lastIPAddress, this._info, new Func<ModbusTcpClient, StuffA2300TouchConfig>(GetLambda), onComplete, usTop.Text);
            }
        }

        #endregion

        #region Private Member Functions

        private StuffA2300TouchConfig GetLambda(ModbusTcpClient d)
        {
            // Every client handed in must be an A2300Device, or the cast throws
            // InvalidCastException.
            A2300Device dev = (A2300Device)d;
            return dev.GetTouchConfig();
        }

        private void SetLambda(ModbusTcpClient d, StuffA2300TouchConfig r)
        {
            // Both unlock calls come before SetTouchConfig, in this order.
            A2300Device dev = (A2300Device)d;
            dev.UnlockControl();
            dev.UnlockSetup();
            dev.SetTouchConfig(r);
        }

        #endregion

        #region Event Handlers

        private void usApply_Click(object sender, EventArgs e)
        {
            // An apply needs both a Yes on the warning and an OK on the password check; either
            // refusal ends the click with nothing sent.
            if (MessageBox2.ShowWarning() != DialogResult.Yes)
                return;

            // UserAuthority.
            if (UserAuthority.CheckPassword() != DialogResult.OK)
                return;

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
                // The control is removed and disposed only when it sits directly in a Panel; under
                // any other parent the click does nothing.
                Panel parent = this.Parent as Panel;
                if (parent == null)
                    return;

                parent.Controls.Remove(this);
                Dispose();
            }
        }

        #endregion
    }
}
