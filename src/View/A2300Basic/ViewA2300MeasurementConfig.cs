/*
 * Edits one measurement configuration and applies it to a list of devices, each given by an
 * address string. The constructor binds each combo box and text box to a field of the shared
 * watchable model `_info`. It binds both the value and the BackColor, so an input and its label
 * take the field's colour. AssignMany stores the target addresses, and ApplyMany, RefreshMany and
 * CompareMany hand that list, plus GetLambda and (for apply) SetLambda, to WatchableEx. Each of
 * the three disables its button and shows the spinner first, and its completion callback restores
 * them and writes a status line. The reference-voltage mode combo is enabled only for 3P4W wiring;
 * this is checked on every wiring change and after each refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using Com.Lorrotix.A2300.Presentation;
using Com.Lorrotix.A2300.Presentation.Controls;
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.Shared;
using A2300SetupManager.View.Parsers;
using A2300SetupManager.Util;

namespace A2300SetupManager.View.A2300Basic
{
    [ToolboxItem(false)]
    public class ViewA2300MeasurementConfig : UserControl, IPollable, IReporter
    {
        #region Constructors (1)

        public ViewA2300MeasurementConfig()
        {
            // Created before any binding call, because each binding below attaches to one of this
            // model's fields.
            _info = new WatchA2300MeasurementConfig();

            InitializeComponent();

            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle;
            usApply.Offset = new Point(-5, 0);
            AResult.Try(() => usApply.PaintCustom += UserAuthority.PaintCustomButtonLock);

            #region Init Controls

            // Each combo is filled with its enum's values here, before its SelectedValue is bound
            // below, so a bound value has a matching item to select.
            ComboBoxEx.InitializeEnums<WiringMode>(cboWiringMode, f => f.ToDisplayString());
            ComboBoxEx.InitializeEnums<DemandPowerSource>(comboBox5, f => f.ToDisplayString());
            ComboBoxEx.InitializeEnums<QMethod>(comboBox8, f => f.ToDisplayString());
            ComboBoxEx.InitializeEnums<RotatingSequence>(comboBox9, f => f.ToDisplayString());
            ComboBoxEx.InitializeEnums<ZctMeasurementMethod>(comboBox10, f => f.ToDisplayString());
            ComboBoxEx.InitializeEnums<ZctImpedance>(comboBox11, f => f.ToDisplayString());
            ComboBoxEx.InitializeEnums<EnergyUnit>(comboBox12, f => f.ToDisplayString());
            ComboBoxEx.InitializeEnums<SMethod>(comboBox13, f => f.ToDisplayString());
            ComboBoxEx.InitializeEnums<PowerFactorSign>(comboBox14, f => f.ToDisplayString());
            ComboBoxEx.InitializeEnums<PowerFactorInvalid>(comboBox15, f => f.ToDisplayString());
            ComboBoxEx.InitializeEnums<RefVoltageMode>(cboRefVoltageMode, f => f.ToDisplayString());

            // The parse providers carry each text field's accepted range as passed here, for
            // example 1 to 10 for userTextBoxSplit2 and 1 to 999999 for userTextBoxSplit3.
            cboWiringMode.AddBindingWithEvents("SelectedValue", _info.WiringMode, i => i.Parameter);
            userTextBoxSplit2.AddBindingWithEvents("Text", _info.MinimumMeasuredVoltage, i => i.Parameter, new ParseProviderUshort(1, 10));
            userTextBoxSplit3.AddBindingWithEvents("Text", _info.PrimaryVoltage, i => i.Parameter, new ParseProviderUint(1, 999999));
            userTextBoxSplit4.AddBindingWithEvents("Text", _info.SecondaryVoltage, i => i.Parameter, new ParseProviderUshort(1, 999));
            comboBox5.AddBindingWithEvents("SelectedValue", _info.DemandPowerSource, i => i.Parameter);
            userTextBoxSplit6.AddBindingWithEvents("Text", _info.NumOfSubdemand, i => i.Parameter, new ParseProviderUshort(1, 12));
            userTextBoxSplit7.AddBindingWithEvents("Text", _info.SubDemandUpdatePeriod, i => i.Parameter, new ParseProviderUshort(1, 60));
            comboBox8.AddBindingWithEvents("SelectedValue", _info.QMethod, i => i.Parameter);
            comboBox9.AddBindingWithEvents("SelectedValue", _info.RotatingSequence, i => i.Parameter);
            comboBox10.AddBindingWithEvents("SelectedValue", _info.ZctMeasurementMethod, i => i.Parameter);
            comboBox11.AddBindingWithEvents("SelectedValue", _info.ZctImpedance, i => i.Parameter);
            comboBox12.AddBindingWithEvents("SelectedValue", _info.EnergyUnit, i => i.Parameter);
            comboBox13.AddBindingWithEvents("SelectedValue", _info.SMethod, i => i.Parameter);
            comboBox14.AddBindingWithEvents("SelectedValue", _info.PowerFactorSign, i => i.Parameter);
            comboBox15.AddBindingWithEvents("SelectedValue", _info.PowerFactorInvalid, i => i.Parameter);
            cboRefVoltageMode.AddBindingWithEvents("SelectedValue", _info.RefVoltageMode, i => i.Parameter);
            utbRefVoltageValue.AddBindingWithEvents("Text", _info.RefVoltage, i => i.Parameter, new ParseProviderUintExponent(1, 9999999, 1));

            // This second pass binds each input's BackColor to the same model field as its value,
            // so the input is recoloured whenever that field's state colour changes.
            cboWiringMode.AddBindingWithEvents("BackColor", _info.WiringMode, i => i.BackColor);
            userTextBoxSplit2.AddBindingWithEvents("BackColor", _info.MinimumMeasuredVoltage, i => i.BackColor);
            userTextBoxSplit3.AddBindingWithEvents("BackColor", _info.PrimaryVoltage, i => i.BackColor);
            userTextBoxSplit4.AddBindingWithEvents("BackColor", _info.SecondaryVoltage, i => i.BackColor);
            comboBox5.AddBindingWithEvents("BackColor", _info.DemandPowerSource, i => i.BackColor);
            userTextBoxSplit6.AddBindingWithEvents("BackColor", _info.NumOfSubdemand, i => i.BackColor);
            userTextBoxSplit7.AddBindingWithEvents("BackColor", _info.SubDemandUpdatePeriod, i => i.BackColor);
            comboBox8.AddBindingWithEvents("BackColor", _info.QMethod, i => i.BackColor);
            comboBox9.AddBindingWithEvents("BackColor", _info.RotatingSequence, i => i.BackColor);
            comboBox10.AddBindingWithEvents("BackColor", _info.ZctMeasurementMethod, i => i.BackColor);
            comboBox11.AddBindingWithEvents("BackColor", _info.ZctImpedance, i => i.BackColor);
            comboBox12.AddBindingWithEvents("BackColor", _info.EnergyUnit, i => i.BackColor);
            comboBox13.AddBindingWithEvents("BackColor", _info.SMethod, i => i.BackColor);
            comboBox14.AddBindingWithEvents("BackColor", _info.PowerFactorSign, i => i.BackColor);
            comboBox15.AddBindingWithEvents("BackColor", _info.PowerFactorInvalid, i => i.BackColor);
            cboRefVoltageMode.AddBindingWithEvents("BackColor", _info.RefVoltageMode, i => i.BackColor);
            utbRefVoltageValue.AddBindingWithEvents("BackColor", _info.RefVoltage, i => i.BackColor);

            // Labels are bound with useLink: true. RefVoltage and RefVoltageMode get no label
            // binding here because they share userShape17, which the PropertyChanged handlers
            // colour instead.
            userShape1.AddBindingWithEvents("BackColor", _info.WiringMode, i => i.BackColor, useLink: true);
            userShape2.AddBindingWithEvents("BackColor", _info.MinimumMeasuredVoltage, i => i.BackColor, useLink: true);
            userShape3.AddBindingWithEvents("BackColor", _info.PrimaryVoltage, i => i.BackColor, useLink: true);
            userShape4.AddBindingWithEvents("BackColor", _info.SecondaryVoltage, i => i.BackColor, useLink: true);
            userShape5.AddBindingWithEvents("BackColor", _info.DemandPowerSource, i => i.BackColor, useLink: true);
            userShape6.AddBindingWithEvents("BackColor", _info.NumOfSubdemand, i => i.BackColor, useLink: true);
            userShape7.AddBindingWithEvents("BackColor", _info.SubDemandUpdatePeriod, i => i.BackColor, useLink: true);
            userShape8.AddBindingWithEvents("BackColor", _info.QMethod, i => i.BackColor, useLink: true);
            userShape9.AddBindingWithEvents("BackColor", _info.RotatingSequence, i => i.BackColor, useLink: true);
            userShape10.AddBindingWithEvents("BackColor", _info.ZctMeasurementMethod, i => i.BackColor, useLink: true);
            userShape11.AddBindingWithEvents("BackColor", _info.ZctImpedance, i => i.BackColor, useLink: true);
            userShape12.AddBindingWithEvents("BackColor", _info.EnergyUnit, i => i.BackColor, useLink: true);
            userShape13.AddBindingWithEvents("BackColor", _info.SMethod, i => i.BackColor, useLink: true);
            userShape14.AddBindingWithEvents("BackColor", _info.PowerFactorSign, i => i.BackColor, useLink: true);
            userShape15.AddBindingWithEvents("BackColor", _info.PowerFactorInvalid, i => i.BackColor, useLink: true);

            // Alias is built from the label text set in InitializeComponent, so that call must
            // come first; with "Ref. voltage" this gives "Ref. voltage Value" and "Ref. voltage
            // Mode".
            _info.RefVoltage.DisplayIndex = utbRefVoltageValue.TabIndex;
            _info.RefVoltage.Alias = $"{userShape17.Text} Value";
            _info.RefVoltage.PropertyChanged += _info_RefVoltage_PropertyChanged;
            _info.RefVoltageMode.DisplayIndex = cboRefVoltageMode.TabIndex;
            _info.RefVoltageMode.Alias = $"{userShape17.Text} Mode";
            _info.RefVoltageMode.PropertyChanged += _info_RefVoltageMode_PropertyChanged;

            #endregion
        }

        #endregion Constructors

        #region Properties (2)

        /// <summary>
        /// Setting this also shows or hides the close button, which InitializeComponent starts
        /// hidden.
        /// </summary>
        public bool IsUserDisposable
        {
            get => _isUserDisposable;
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Returns the same model instance the controls are bound to, so changes made through it
        /// show in the panel.
        /// </summary>
        public WatchA2300MeasurementConfig Info
        {
            get => _info;
        }

        #endregion Properties

        #region Events (1)

        /// <summary>
        /// Raised only when an apply finishes with isChanged true and either has no failures or the
        /// user declines the retry. It carries SharedDataType.Measurement and the successful
        /// addresses.
        /// </summary>
        public event EventHandler<SharedDataChangedArgs> OnReporting;

        #endregion Events

        #region Methods (7)

        // Public Methods (4) 

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // SequenceEqual is order-sensitive, so [A, B] after [B, A] counts as a new list and
            // returns true. A null addressList throws here.
            if (addressList.SequenceEqual(this._lastIPAddress)) return false;

            // A copy is stored so later changes to the caller's list do not alter the addresses
            // used by apply, refresh and compare.
            this._lastIPAddress = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// A null ipAddrApply targets every stored address. The retry path passes only the failed
        /// ones.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            Action uiStart = () =>
            {
                this.usApply.Enabled = false;
                this.userLoading.Visible = true;
            };

            WatchableEx.OnCompleteDelegate onComplete = (ts, result, isChanged) =>
            {
                // `_count` is shared with refresh and compare, so the number keeps rising across
                // all three operations, for example "Apply | #3 | … | 850 ms".
                this.usBottom.Text = $"Apply | #{++this._count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                this.usApply.Enabled = true;
                this.userLoading.Visible = false;
                // When nothing changed, only the button and spinner are restored; there is no
                // re-read, retry prompt or report.
                if (isChanged == false) return;

                // On any failure the retry dialog is shown. Yes calls ApplyMany again with only
                // `result.Fail`, which takes the lock again and starts a new apply.
                if (result.Fail.Count > 0)
                {
                    FormRetry f = new FormRetry();
                    f.BatchResult = result;
                    f.StartPosition = FormStartPosition.CenterParent;
                    if (f.ShowDialog() == DialogResult.Yes)
                    {
                        ApplyMany(result.Fail);
                    }
                    else
                    {
                        // After a declined retry, every stored address is re-read into the model
                        // before reporting. The null callback means UpdateRefVoltageMode, the
                        // status line and the counter are not touched by this refresh.
                        WatchableEx.Refresh<StuffA2300MeasurementConfig>(this._lastIPAddress, this._info, GetLambda, null);
                        if (OnReporting != null) OnReporting(this, new SharedDataChangedArgs(SharedDataType.Measurement, result.Successful));
                    }
                }
                else
                {
                    WatchableEx.Refresh<StuffA2300MeasurementConfig>(this._lastIPAddress, this._info, GetLambda, null);
                    if (OnReporting != null) OnReporting(this, new SharedDataChangedArgs(SharedDataType.Measurement, result.Successful));
                }
            };

            lock (this._syncObject)
            {
                // hasSomethingNew is true when the stored list holds addresses missing from the
                // target list. Stored [A, B, C] with a retry of [B] leaves [A, C], so it is true;
                // a full apply with null targets the same list, so it is false.
                var allIPAddress = ipAddrApply ?? this._lastIPAddress;
                var hasSomethingNew = this._lastIPAddress.Except(allIPAddress).Any();
                // RunSynchronously runs uiStart on the calling thread, so the button is disabled
                // before ApplyChanges begins.
                new Task(uiStart).RunSynchronously();
                WatchableEx.ApplyChanges<StuffA2300MeasurementConfig>(allIPAddress, this._info, GetLambda, SetLambda, hasSomethingNew, onComplete);
            }
        }

        public void RefreshMany()
        {
            Action uiStart = () =>
            {
                this.usReset.Enabled = false;
                this.userLoading.Visible = true;
            };

            Action<TimeSpan> onComplete = (ts) =>
            {
                // A refresh can load a different wiring mode into cboWiringMode, so the
                // reference-mode combo's enabled state is recomputed before the UI is restored.
                UpdateRefVoltageMode();
                this.usBottom.Text = $"Refresh | #{++this._count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                this.usReset.Enabled = true;
                this.userLoading.Visible = false;
            };

            lock (this._syncObject)
            {
                new Task(uiStart).RunSynchronously();
                WatchableEx.Refresh<StuffA2300MeasurementConfig>(this._lastIPAddress, this._info, GetLambda, onComplete);
            }
        }

        public void CompareMany()
        {
            Action uiStart = () =>
            {
                this.ubCompare.Enabled = false;
                this.userLoading.Visible = true;
            };

            Action<TimeSpan> onComplete = (ts) =>
            {
                this.usBottom.Text = $"Compare | #{++this._count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                this.ubCompare.Enabled = true;
                this.userLoading.Visible = false;
            };

            lock (this._syncObject)
            {
                new Task(uiStart).RunSynchronously();
                // The header text ("Measurement Setup") is passed along with the addresses and the
                // read delegate.
                WatchableEx.Compare<StuffA2300MeasurementConfig>(this._lastIPAddress, this._info, GetLambda, onComplete, this.usTop.Text);
            }
        }

        // Private Methods (3) 

        private StuffA2300MeasurementConfig GetLambda(ModbusTcpClient d)
        {
            // The cast throws InvalidCastException for any client that is not an A2300Device.
            A2300Device dev = (A2300Device)d;
            return dev.GetMeasurementConfig();
        }

        private void SetLambda(ModbusTcpClient d, StuffA2300MeasurementConfig r)
        {
            A2300Device dev = (A2300Device)d;
            // Both unlock calls are made, control first and then setup, before the configuration
            // is written on the same device object.
            dev.UnlockControl();
            dev.UnlockSetup();
            dev.SetMeasurementConfig(r);
        }

        private void UpdateRefVoltageMode()
        {
            // The `as` conversion yields null when nothing is selected or the selected value is
            // not a WiringMode.
            var wiringMode = this.cboWiringMode.SelectedValue as WiringMode?;
            var is3P4W = wiringMode.HasValue ? wiringMode.Value == WiringMode.Wiring_3P4W : (bool?)null;

            // The update is skipped only when both the previous and current 3P4W flags are known
            // and equal. A null on either side, as on the first call, always re-applies the state.
            if (this._isWire3P4W.HasValue && is3P4W.HasValue && this._isWire3P4W == is3P4W) return;
            this._isWire3P4W = is3P4W;

            // With no wiring mode, the reference-mode combo is greyed and disabled, the same as
            // for any mode other than 3P4W.
            if (wiringMode == null)
            {
                this.cboRefVoltageMode.ForeColor = Color.DimGray;
                this.cboRefVoltageMode.Enabled = false;
            }
            else switch (wiringMode.Value)
                {
                    case WiringMode.Wiring_3P4W:
                        this.cboRefVoltageMode.ForeColor = this.ForeColor;
                        this.cboRefVoltageMode.Enabled = true;
                        break;

                    default:
                        this.cboRefVoltageMode.ForeColor = Color.DimGray;
                        this.cboRefVoltageMode.Enabled = false;
                        break;
                }
        }

        #endregion Methods

        #region EventHandler (8)

        private void usApply_Click(object sender, EventArgs e)
        {
            // Both the warning and the password check must pass; cancelling either leaves the
            // devices untouched.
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
            lock (this._syncObject)
            {
                // The panel removes and disposes itself only when its parent is a Panel; under any
                // other parent the click does nothing.
                if (this.Parent is Panel == false) return;

                Panel panel = (Panel)this.Parent;
                panel.Controls.Remove(this);
                this.Dispose();
            }
        }

        /// <summary>
        /// This and the next handler both write userShape17's colour, so the shared label shows the
        /// state of whichever field changed last.
        /// </summary>
        private void _info_RefVoltage_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var propChanged = sender as XObject;
            if (propChanged == null) return;

            this.userShape17.BackColor = propChanged.BackColor;
        }

        private void _info_RefVoltageMode_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var propChanged = sender as XObject;
            if (propChanged == null) return;

            this.userShape17.BackColor = propChanged.BackColor;
        }

        /// <summary>
        /// Wired to SelectedIndexChanged in InitializeComponent, so both user picks and binding
        /// updates re-evaluate the reference-mode combo.
        /// </summary>
        private void cboWiringMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateRefVoltageMode();
        }

        /// <summary>
        /// utbRefVoltageValue spans x 122–203 and cboRefVoltageMode starts at x 202, so they
        /// overlap by one pixel; the focused one is brought in front.
        /// </summary>
        private void common_Enter(object sender, EventArgs e)
        {
            Control c = sender as Control;
            if (c != null) c.BringToFront();
        }

        #endregion EventHandler

        #region InitializeComponent

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The components container owns every custom control built with `this.components`, so
        /// disposing it releases them along with the base control.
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
        /// Input rows are laid out 25 pixels apart from y 32 down to y 407, with labels at x 13 and
        /// inputs at x 122.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cboWiringMode = new System.Windows.Forms.ComboBox();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.comboBox13 = new System.Windows.Forms.ComboBox();
            this.comboBox15 = new System.Windows.Forms.ComboBox();
            this.comboBox14 = new System.Windows.Forms.ComboBox();
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.comboBox11 = new System.Windows.Forms.ComboBox();
            this.comboBox12 = new System.Windows.Forms.ComboBox();
            this.cboRefVoltageMode = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.userLoading = new Com.Lorrotix.A2300.Presentation.UserLoading();
            this.ubClose = new Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(this.components);
            this.ubCompare = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.userShape19 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape20 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape14 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape17 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape15 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape12 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape11 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape10 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape9 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape13 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape8 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape6 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape7 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape5 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.utbRefVoltageValue = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit(this.components);
            this.userTextBoxSplit4 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit(this.components);
            this.userTextBoxSplit6 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit(this.components);
            this.userTextBoxSplit7 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit(this.components);
            this.userTextBoxSplit3 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit(this.components);
            this.userTextBoxSplit2 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit(this.components);
            this.usReset = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.usApply = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.usRight = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usLeft = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usTop = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usBottom = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape4 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape3 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape2 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape1 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.SuspendLayout();
            // 
            // cboWiringMode
            // 
            this.cboWiringMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboWiringMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWiringMode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboWiringMode.FormattingEnabled = true;
            this.cboWiringMode.ItemHeight = 17;
            this.cboWiringMode.Location = new System.Drawing.Point(122, 32);
            this.cboWiringMode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cboWiringMode.Name = "cboWiringMode";
            this.cboWiringMode.Size = new System.Drawing.Size(115, 23);
            this.cboWiringMode.TabIndex = 6;
            this.cboWiringMode.SelectedIndexChanged += new System.EventHandler(this.cboWiringMode_SelectedIndexChanged);
            // 
            // comboBox5
            // 
            this.comboBox5.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.ItemHeight = 17;
            this.comboBox5.Location = new System.Drawing.Point(122, 132);
            this.comboBox5.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(115, 23);
            this.comboBox5.TabIndex = 14;
            // 
            // comboBox8
            // 
            this.comboBox8.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.ItemHeight = 17;
            this.comboBox8.Location = new System.Drawing.Point(122, 207);
            this.comboBox8.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(115, 23);
            this.comboBox8.TabIndex = 20;
            // 
            // comboBox13
            // 
            this.comboBox13.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox13.FormattingEnabled = true;
            this.comboBox13.ItemHeight = 17;
            this.comboBox13.Location = new System.Drawing.Point(122, 232);
            this.comboBox13.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.comboBox13.Name = "comboBox13";
            this.comboBox13.Size = new System.Drawing.Size(115, 23);
            this.comboBox13.TabIndex = 22;
            // 
            // comboBox15
            // 
            this.comboBox15.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox15.FormattingEnabled = true;
            this.comboBox15.ItemHeight = 17;
            this.comboBox15.Location = new System.Drawing.Point(122, 382);
            this.comboBox15.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.comboBox15.Name = "comboBox15";
            this.comboBox15.Size = new System.Drawing.Size(115, 23);
            this.comboBox15.TabIndex = 34;
            // 
            // comboBox14
            // 
            this.comboBox14.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox14.FormattingEnabled = true;
            this.comboBox14.ItemHeight = 17;
            this.comboBox14.Location = new System.Drawing.Point(122, 357);
            this.comboBox14.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.comboBox14.Name = "comboBox14";
            this.comboBox14.Size = new System.Drawing.Size(115, 23);
            this.comboBox14.TabIndex = 32;
            // 
            // comboBox9
            // 
            this.comboBox9.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox9.FormattingEnabled = true;
            this.comboBox9.ItemHeight = 17;
            this.comboBox9.Location = new System.Drawing.Point(122, 257);
            this.comboBox9.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.Size = new System.Drawing.Size(115, 23);
            this.comboBox9.TabIndex = 24;
            // 
            // comboBox10
            // 
            this.comboBox10.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox10.FormattingEnabled = true;
            this.comboBox10.ItemHeight = 17;
            this.comboBox10.Location = new System.Drawing.Point(122, 282);
            this.comboBox10.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.Size = new System.Drawing.Size(115, 23);
            this.comboBox10.TabIndex = 26;
            // 
            // comboBox11
            // 
            this.comboBox11.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox11.FormattingEnabled = true;
            this.comboBox11.ItemHeight = 17;
            this.comboBox11.Location = new System.Drawing.Point(122, 307);
            this.comboBox11.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.comboBox11.Name = "comboBox11";
            this.comboBox11.Size = new System.Drawing.Size(115, 23);
            this.comboBox11.TabIndex = 28;
            // 
            // comboBox12
            // 
            this.comboBox12.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox12.FormattingEnabled = true;
            this.comboBox12.ItemHeight = 17;
            this.comboBox12.Location = new System.Drawing.Point(122, 332);
            this.comboBox12.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.comboBox12.Name = "comboBox12";
            this.comboBox12.Size = new System.Drawing.Size(115, 23);
            this.comboBox12.TabIndex = 30;
            // 
            // cboRefVoltageMode
            // 
            this.cboRefVoltageMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboRefVoltageMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRefVoltageMode.FormattingEnabled = true;
            this.cboRefVoltageMode.ItemHeight = 17;
            this.cboRefVoltageMode.Location = new System.Drawing.Point(202, 407);
            this.cboRefVoltageMode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cboRefVoltageMode.Name = "cboRefVoltageMode";
            this.cboRefVoltageMode.Size = new System.Drawing.Size(35, 23);
            this.cboRefVoltageMode.TabIndex = 37;
            this.cboRefVoltageMode.Enter += new System.EventHandler(this.common_Enter);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.label2.ForeColor = System.Drawing.Color.DarkRed;
            this.label2.Location = new System.Drawing.Point(13, 432);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(224, 43);
            this.label2.TabIndex = 44;
            this.label2.Text = "1) The specifications are as follows:\r\n― KyongBo ZCT, Rs= 1.0㏀, Rb= 1.2㏀\r\n― Woony" +
    "oung ZCT, Rs= 0.7㏀, Rb= 2.0㏀";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.label4.ForeColor = System.Drawing.Color.DarkRed;
            this.label4.Location = new System.Drawing.Point(13, 477);
            this.label4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(224, 30);
            this.label4.TabIndex = 45;
            this.label4.Text = "2) This feature is available at application version 3.20 or higher.";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.Gray;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(53, 511);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 25);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 39;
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
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "X";
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // ubCompare
            // 
            this.ubCompare.AllowNarrowSetWidth = true;
            this.ubCompare.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ubCompare.BorderWidth = 2;
            this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubCompare.Location = new System.Drawing.Point(13, 511);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new System.Drawing.Size(25, 25);
            this.ubCompare.TabIndex = 38;
            this.ubCompare.Text = "...";
            this.ubCompare.ThemeBackColor = System.Drawing.Color.LightGray;
            this.ubCompare.ThemeBorderColor = System.Drawing.Color.Gray;
            this.ubCompare.Click += new System.EventHandler(this.ubCompare_Click);
            // 
            // userShape19
            // 
            this.userShape19.Alignment = System.Drawing.StringAlignment.Far;
            this.userShape19.AllowNarrowSetWidth = true;
            this.userShape19.CustomObject = null;
            this.userShape19.DefaultText = "";
            this.userShape19.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.userShape19.ForeColor = System.Drawing.Color.DarkRed;
            this.userShape19.Location = new System.Drawing.Point(2, 407);
            this.userShape19.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape19.Name = "userShape19";
            this.userShape19.Offset = new System.Drawing.Point(2, 0);
            this.userShape19.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape19.Size = new System.Drawing.Size(11, 10);
            this.userShape19.TabIndex = 43;
            this.userShape19.Text = "2)";
            // 
            // userShape20
            // 
            this.userShape20.Alignment = System.Drawing.StringAlignment.Far;
            this.userShape20.AllowNarrowSetWidth = true;
            this.userShape20.CustomObject = null;
            this.userShape20.DefaultText = "";
            this.userShape20.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.userShape20.ForeColor = System.Drawing.Color.DarkRed;
            this.userShape20.Location = new System.Drawing.Point(2, 307);
            this.userShape20.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape20.Name = "userShape20";
            this.userShape20.Offset = new System.Drawing.Point(2, 0);
            this.userShape20.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape20.Size = new System.Drawing.Size(11, 10);
            this.userShape20.TabIndex = 42;
            this.userShape20.Text = "1)";
            // 
            // userShape14
            // 
            this.userShape14.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape14.AllowNarrowSetWidth = true;
            this.userShape14.CustomObject = null;
            this.userShape14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape14.Location = new System.Drawing.Point(13, 357);
            this.userShape14.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape14.Name = "userShape14";
            this.userShape14.Offset = new System.Drawing.Point(1, 0);
            this.userShape14.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape14.Size = new System.Drawing.Size(103, 23);
            this.userShape14.TabIndex = 31;
            this.userShape14.Text = "PF sign";
            // 
            // userShape17
            // 
            this.userShape17.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape17.AllowNarrowSetWidth = true;
            this.userShape17.CustomObject = null;
            this.userShape17.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape17.Location = new System.Drawing.Point(13, 407);
            this.userShape17.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape17.Name = "userShape17";
            this.userShape17.Offset = new System.Drawing.Point(1, 0);
            this.userShape17.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape17.Size = new System.Drawing.Size(103, 23);
            this.userShape17.TabIndex = 35;
            this.userShape17.Text = "Ref. voltage";
            // 
            // userShape15
            // 
            this.userShape15.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape15.AllowNarrowSetWidth = true;
            this.userShape15.CustomObject = null;
            this.userShape15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape15.Location = new System.Drawing.Point(13, 382);
            this.userShape15.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape15.Name = "userShape15";
            this.userShape15.Offset = new System.Drawing.Point(1, 0);
            this.userShape15.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape15.Size = new System.Drawing.Size(103, 23);
            this.userShape15.TabIndex = 33;
            this.userShape15.Text = "PF @ No-Load";
            // 
            // userShape12
            // 
            this.userShape12.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape12.AllowNarrowSetWidth = true;
            this.userShape12.CustomObject = null;
            this.userShape12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape12.Location = new System.Drawing.Point(13, 332);
            this.userShape12.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape12.Name = "userShape12";
            this.userShape12.Offset = new System.Drawing.Point(1, 0);
            this.userShape12.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape12.Size = new System.Drawing.Size(103, 23);
            this.userShape12.TabIndex = 29;
            this.userShape12.Text = "Energy unit";
            // 
            // userShape11
            // 
            this.userShape11.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape11.AllowNarrowSetWidth = true;
            this.userShape11.CustomObject = null;
            this.userShape11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape11.Location = new System.Drawing.Point(13, 307);
            this.userShape11.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape11.Name = "userShape11";
            this.userShape11.Offset = new System.Drawing.Point(1, 0);
            this.userShape11.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape11.Size = new System.Drawing.Size(103, 23);
            this.userShape11.TabIndex = 27;
            this.userShape11.Text = "ZCT selection";
            // 
            // userShape10
            // 
            this.userShape10.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape10.AllowNarrowSetWidth = true;
            this.userShape10.CustomObject = null;
            this.userShape10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape10.Location = new System.Drawing.Point(13, 282);
            this.userShape10.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape10.Name = "userShape10";
            this.userShape10.Offset = new System.Drawing.Point(1, 0);
            this.userShape10.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape10.Size = new System.Drawing.Size(103, 23);
            this.userShape10.TabIndex = 25;
            this.userShape10.Text = "ZCT measuring method";
            // 
            // userShape9
            // 
            this.userShape9.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape9.AllowNarrowSetWidth = true;
            this.userShape9.CustomObject = null;
            this.userShape9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape9.Location = new System.Drawing.Point(13, 257);
            this.userShape9.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape9.Name = "userShape9";
            this.userShape9.Offset = new System.Drawing.Point(1, 0);
            this.userShape9.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape9.Size = new System.Drawing.Size(103, 23);
            this.userShape9.TabIndex = 23;
            this.userShape9.Text = "Rotating sequence";
            // 
            // userShape13
            // 
            this.userShape13.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape13.AllowNarrowSetWidth = true;
            this.userShape13.CustomObject = null;
            this.userShape13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape13.Location = new System.Drawing.Point(13, 232);
            this.userShape13.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape13.Name = "userShape13";
            this.userShape13.Offset = new System.Drawing.Point(1, 0);
            this.userShape13.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape13.Size = new System.Drawing.Size(103, 23);
            this.userShape13.TabIndex = 21;
            this.userShape13.Text = "Total power calc.";
            // 
            // userShape8
            // 
            this.userShape8.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape8.AllowNarrowSetWidth = true;
            this.userShape8.CustomObject = null;
            this.userShape8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape8.Location = new System.Drawing.Point(13, 207);
            this.userShape8.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape8.Name = "userShape8";
            this.userShape8.Offset = new System.Drawing.Point(1, 0);
            this.userShape8.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape8.Size = new System.Drawing.Size(103, 23);
            this.userShape8.TabIndex = 19;
            this.userShape8.Text = "Phase power calc.";
            // 
            // userShape6
            // 
            this.userShape6.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape6.AllowNarrowSetWidth = true;
            this.userShape6.CustomObject = null;
            this.userShape6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape6.Location = new System.Drawing.Point(13, 182);
            this.userShape6.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape6.Name = "userShape6";
            this.userShape6.Offset = new System.Drawing.Point(1, 0);
            this.userShape6.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape6.Size = new System.Drawing.Size(103, 23);
            this.userShape6.TabIndex = 17;
            this.userShape6.Text = "Number of sub-interval";
            // 
            // userShape7
            // 
            this.userShape7.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape7.AllowNarrowSetWidth = true;
            this.userShape7.CustomObject = null;
            this.userShape7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape7.Location = new System.Drawing.Point(13, 157);
            this.userShape7.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape7.Name = "userShape7";
            this.userShape7.Offset = new System.Drawing.Point(1, 0);
            this.userShape7.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape7.Size = new System.Drawing.Size(103, 23);
            this.userShape7.TabIndex = 15;
            this.userShape7.Text = "Demand sub-interval";
            // 
            // userShape5
            // 
            this.userShape5.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape5.AllowNarrowSetWidth = true;
            this.userShape5.CustomObject = null;
            this.userShape5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape5.Location = new System.Drawing.Point(13, 132);
            this.userShape5.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape5.Name = "userShape5";
            this.userShape5.Offset = new System.Drawing.Point(1, 0);
            this.userShape5.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape5.Size = new System.Drawing.Size(103, 23);
            this.userShape5.TabIndex = 13;
            this.userShape5.Text = "Demand power source";
            // 
            // utbRefVoltageValue
            // 
            this.utbRefVoltageValue.BorderCorner = 0;
            this.utbRefVoltageValue.DefaultText = "";
            this.utbRefVoltageValue.Description = "[V]";
            this.utbRefVoltageValue.Location = new System.Drawing.Point(122, 407);
            this.utbRefVoltageValue.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.utbRefVoltageValue.Name = "utbRefVoltageValue";
            this.utbRefVoltageValue.ReadOnly = false;
            this.utbRefVoltageValue.SeperatorOffset = 18;
            this.utbRefVoltageValue.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit.ShapeType.InnerShadow;
            this.utbRefVoltageValue.Size = new System.Drawing.Size(81, 23);
            this.utbRefVoltageValue.TabIndex = 36;
            this.utbRefVoltageValue.Enter += new System.EventHandler(this.common_Enter);
            // 
            // userTextBoxSplit4
            // 
            this.userTextBoxSplit4.BorderCorner = 0;
            this.userTextBoxSplit4.DefaultText = "";
            this.userTextBoxSplit4.Description = "[V]";
            this.userTextBoxSplit4.Location = new System.Drawing.Point(122, 107);
            this.userTextBoxSplit4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBoxSplit4.Name = "userTextBoxSplit4";
            this.userTextBoxSplit4.ReadOnly = false;
            this.userTextBoxSplit4.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit4.Size = new System.Drawing.Size(115, 23);
            this.userTextBoxSplit4.TabIndex = 12;
            // 
            // userTextBoxSplit6
            // 
            this.userTextBoxSplit6.BorderCorner = 0;
            this.userTextBoxSplit6.DefaultText = "";
            this.userTextBoxSplit6.Description = "[EA]";
            this.userTextBoxSplit6.Location = new System.Drawing.Point(122, 182);
            this.userTextBoxSplit6.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBoxSplit6.Name = "userTextBoxSplit6";
            this.userTextBoxSplit6.ReadOnly = false;
            this.userTextBoxSplit6.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit6.Size = new System.Drawing.Size(115, 23);
            this.userTextBoxSplit6.TabIndex = 18;
            // 
            // userTextBoxSplit7
            // 
            this.userTextBoxSplit7.BorderCorner = 0;
            this.userTextBoxSplit7.DefaultText = "";
            this.userTextBoxSplit7.Description = "[min]";
            this.userTextBoxSplit7.Location = new System.Drawing.Point(122, 157);
            this.userTextBoxSplit7.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBoxSplit7.Name = "userTextBoxSplit7";
            this.userTextBoxSplit7.ReadOnly = false;
            this.userTextBoxSplit7.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit7.Size = new System.Drawing.Size(115, 23);
            this.userTextBoxSplit7.TabIndex = 16;
            // 
            // userTextBoxSplit3
            // 
            this.userTextBoxSplit3.BorderCorner = 0;
            this.userTextBoxSplit3.DefaultText = "";
            this.userTextBoxSplit3.Description = "[V]";
            this.userTextBoxSplit3.Location = new System.Drawing.Point(122, 82);
            this.userTextBoxSplit3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBoxSplit3.Name = "userTextBoxSplit3";
            this.userTextBoxSplit3.ReadOnly = false;
            this.userTextBoxSplit3.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit3.Size = new System.Drawing.Size(115, 23);
            this.userTextBoxSplit3.TabIndex = 10;
            // 
            // userTextBoxSplit2
            // 
            this.userTextBoxSplit2.BorderCorner = 0;
            this.userTextBoxSplit2.DefaultText = "";
            this.userTextBoxSplit2.Description = "[V]";
            this.userTextBoxSplit2.Location = new System.Drawing.Point(122, 57);
            this.userTextBoxSplit2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBoxSplit2.Name = "userTextBoxSplit2";
            this.userTextBoxSplit2.ReadOnly = false;
            this.userTextBoxSplit2.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit2.Size = new System.Drawing.Size(115, 23);
            this.userTextBoxSplit2.TabIndex = 8;
            // 
            // usReset
            // 
            this.usReset.AllowNarrowSetWidth = true;
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.BorderWidth = 2;
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usReset.Location = new System.Drawing.Point(81, 511);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(75, 25);
            this.usReset.TabIndex = 40;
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
            this.usApply.Location = new System.Drawing.Point(162, 511);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(75, 25);
            this.usApply.TabIndex = 41;
            this.usApply.Text = "Apply";
            this.usApply.Click += new System.EventHandler(this.usApply_Click);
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
            this.usRight.Size = new System.Drawing.Size(10, 517);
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
            this.usLeft.Size = new System.Drawing.Size(10, 517);
            this.usLeft.TabIndex = 2;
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
            this.usTop.Text = "Measurement Setup";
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
            this.usBottom.Location = new System.Drawing.Point(0, 542);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-12, -1);
            this.usBottom.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTrailDown;
            this.usBottom.Size = new System.Drawing.Size(250, 15);
            this.usBottom.TabIndex = 4;
            // 
            // userShape4
            // 
            this.userShape4.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.CustomObject = null;
            this.userShape4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape4.Location = new System.Drawing.Point(13, 107);
            this.userShape4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape4.Name = "userShape4";
            this.userShape4.Offset = new System.Drawing.Point(1, 0);
            this.userShape4.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape4.Size = new System.Drawing.Size(103, 23);
            this.userShape4.TabIndex = 11;
            this.userShape4.Text = "Secondary voltage";
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape3.Location = new System.Drawing.Point(13, 82);
            this.userShape3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape3.Size = new System.Drawing.Size(103, 23);
            this.userShape3.TabIndex = 9;
            this.userShape3.Text = "Primary voltage";
            // 
            // userShape2
            // 
            this.userShape2.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.CustomObject = null;
            this.userShape2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape2.Location = new System.Drawing.Point(13, 57);
            this.userShape2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape2.Name = "userShape2";
            this.userShape2.Offset = new System.Drawing.Point(1, 0);
            this.userShape2.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape2.Size = new System.Drawing.Size(103, 23);
            this.userShape2.TabIndex = 7;
            this.userShape2.Text = "Min. measured voltage";
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.CustomObject = null;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape1.Location = new System.Drawing.Point(13, 32);
            this.userShape1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new System.Drawing.Point(1, 0);
            this.userShape1.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape1.Size = new System.Drawing.Size(103, 23);
            this.userShape1.TabIndex = 5;
            this.userShape1.Text = "Wiring mode";
            // 
            // ViewA2300MeasurementConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.userLoading);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.ubCompare);
            this.Controls.Add(this.userShape19);
            this.Controls.Add(this.userShape20);
            this.Controls.Add(this.userShape14);
            this.Controls.Add(this.userShape17);
            this.Controls.Add(this.userShape15);
            this.Controls.Add(this.userShape12);
            this.Controls.Add(this.userShape11);
            this.Controls.Add(this.userShape10);
            this.Controls.Add(this.userShape9);
            this.Controls.Add(this.userShape13);
            this.Controls.Add(this.userShape8);
            this.Controls.Add(this.userShape6);
            this.Controls.Add(this.userShape7);
            this.Controls.Add(this.userShape5);
            this.Controls.Add(this.comboBox12);
            this.Controls.Add(this.comboBox11);
            this.Controls.Add(this.comboBox10);
            this.Controls.Add(this.comboBox9);
            this.Controls.Add(this.comboBox14);
            this.Controls.Add(this.cboRefVoltageMode);
            this.Controls.Add(this.comboBox15);
            this.Controls.Add(this.utbRefVoltageValue);
            this.Controls.Add(this.userTextBoxSplit4);
            this.Controls.Add(this.userTextBoxSplit6);
            this.Controls.Add(this.userTextBoxSplit7);
            this.Controls.Add(this.userTextBoxSplit3);
            this.Controls.Add(this.userTextBoxSplit2);
            this.Controls.Add(this.comboBox13);
            this.Controls.Add(this.comboBox8);
            this.Controls.Add(this.comboBox5);
            this.Controls.Add(this.cboWiringMode);
            this.Controls.Add(this.usReset);
            this.Controls.Add(this.usApply);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.usBottom);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.userShape1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA2300MeasurementConfig";
            this.Size = new System.Drawing.Size(250, 557);
            this.ResumeLayout(false);

        }

        #endregion

        #region Fields

        /// <summary>
        /// Shared sequence number shown in the apply, refresh and compare status lines.
        /// </summary>
        private int _count;
        /// <summary>
        /// Locked by ApplyMany, RefreshMany, CompareMany and the close handler while each starts
        /// its work.
        /// </summary>
        private object _syncObject = new object();
        /// <summary>
        /// Replaced with a copy by AssignMany, and read by all three operations as their target
        /// addresses.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();
        /// <summary>
        /// Last evaluated 3P4W state: null when no wiring mode was selected or before the first
        /// check.
        /// </summary>
        private bool? _isWire3P4W;
        private bool _isUserDisposable;
        /// <summary>
        /// The shared model that the bindings, PropertyChanged handlers and WatchableEx calls all
        /// work on.
        /// </summary>
        private WatchA2300MeasurementConfig _info;
        
        private UserShape userShape1;
        private UserShape userShape2;
        private UserShape userShape3;
        private UserShape usTop;
        private UserShape usLeft;
        private UserShape usRight;
        private UserShape usBottom;
        private UserButton usApply;
        private System.Windows.Forms.ComboBox cboWiringMode;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.ComboBox comboBox8;
        private System.Windows.Forms.ComboBox comboBox13;
        private UserTextBoxSplit userTextBoxSplit2;
        private UserTextBoxSplit userTextBoxSplit3;
        private UserTextBoxSplit userTextBoxSplit7;
        private UserTextBoxSplit userTextBoxSplit6;
        private UserButton usReset;
        private UserTextBoxSplit userTextBoxSplit4;
        private UserShape userShape4;
        private System.Windows.Forms.ComboBox comboBox15;
        private System.Windows.Forms.ComboBox comboBox14;
        private System.Windows.Forms.ComboBox comboBox9;
        private System.Windows.Forms.ComboBox comboBox10;
        private System.Windows.Forms.ComboBox comboBox11;
        private System.Windows.Forms.ComboBox comboBox12;
        private UserShape userShape14;
        private UserShape userShape15;
        private UserShape userShape12;
        private UserShape userShape11;
        private UserShape userShape10;
        private UserShape userShape9;
        private UserShape userShape13;
        private UserShape userShape8;
        private UserShape userShape6;
        private UserShape userShape7;
        private UserShape userShape5;
        private System.Windows.Forms.ComboBox cboRefVoltageMode;
        private UserTextBoxSplit utbRefVoltageValue;
        private UserShape userShape17;
        private UserShape userShape19;
        private UserButton ubCompare;
        private UserButtonSide ubClose;
        private UserLoading userLoading;
        private UserShape userShape20;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;

        #endregion Fields
    }
}
