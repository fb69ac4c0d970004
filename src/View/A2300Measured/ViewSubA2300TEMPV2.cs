/*
 * Shows one subunit's live readings: an outside temperature, five inside temperatures, five
 * temperature differences, digital input and output states and pulse counts, and a header with the
 * subunit ID. InitializeComponent builds the controls, and the constructor restyles the header,
 * border and close button. OnLoad binds each display's Text to a child object of _viewSource.
 * Apply feeds incoming measurement data into that same _viewSource, or resets it when the data is
 * of another type. The close button hides the panel.
 */
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.View.Parsers;
using Com.Lorrotix.A2300.Presentation.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace A2300SetupManager.View.A2300Measured
{
    /// <summary>
    /// Kept out of the designer toolbox.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewSubA2300TEMPV2 : UserControl, ISubunit
    {
        /// <summary>
        /// Designer-built controls: the us* fields bound in OnLoad show live values, while
        /// userShape* and userShapeSplit* fields carry fixed caption text.
        /// </summary>
        private UserShape usTempUnit2;

        private UserShape usTempIn1;

        private UserShape usTempOut;

        private UserShape usTop;

        private UserButtonSide ubClose;

        private UserShape usTempUnit1;

        private UserShape usTempUnit3;

        private UserShape usTempDiff1;

        private UserShapeSplit userShapeSplit1;

        private UserShapeSplit userShapeSplit2;

        private UserShapeSplit userShapeSplit3;

        private UserShape usTempIn2;

        private UserShape usTempIn3;

        private UserShape usTempIn4;

        private UserShape usTempIn5;

        private UserShape usTempDiff2;

        private UserShape usTempDiff3;

        private UserShape usTempDiff4;

        private UserShape usTempDiff5;

        private UserShape userShape17;

        private UserShape userShape18;

        private UserShape userShape19;

        private UserShape userShape20;

        private UserShape userShape21;

        private UserShape usDINumPulse;

        private UserShape usDIOffHold;

        private UserShape usDIOnHold;

        private UserShape usDIStatus;

        private UserShape userShape22;

        private UserShape userShape23;

        private UserShape userShape24;

        private UserShape userShape25;

        private UserShape userShape26;

        private UserShape usDONumPulse;

        private UserShape usDOStatus;

        private UserShape userShape28;

        /// <summary>
        /// Replace this only before OnLoad runs, because the bindings capture the children of the
        /// instance present at that time, while Apply writes to whichever instance is current.
        /// </summary>
        public WatchSubA2300TEMPV2 ViewSource
        {
            get => _viewSource;
            set => _viewSource = value;
        }

        public SubunitTypeInfo SubunitType => SubunitTypeInfo.TEMPV2;

        /// <summary>
        /// Apply sets this from incoming data, but the header text is bound to
        /// _viewSource.SubunitID, not to this property.
        /// </summary>
        public ushort SubunitID
        {
            get => _subunitID;
            set => _subunitID = value;
        }

        #region Fields

        private string _lastIPAddress = null;
        /// <summary>
        /// Created up front so OnLoad has a source to bind to even when ViewSource is never
        /// assigned.
        /// </summary>
        private WatchSubA2300TEMPV2 _viewSource = new WatchSubA2300TEMPV2();
        private System.ComponentModel.IContainer components = null;

        #endregion
        ushort _subunitID;

        public ViewSubA2300TEMPV2()
        {
            // Must run first, since every following line uses controls created here.
            InitializeComponent();

            // usTop
            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelAnchor_Left;

            // UserControl
            UserExtension.SetStyleRoundedBorder(this,
                SystemColors.ActiveBorder, 0, DashStyle.Solid);

            // Tag carries theme flags combined with bitwise OR.
            ubClose.Tag = UserMenu.ThemeType.ForeColor |
                          UserMenu.ThemeType.BackColorLight;
            usTop.Tag = UserMenu.ThemeType.BackColorLight;
        }

        /// <summary>
        /// Bindings are made before base.OnLoad, so the Load event handlers see controls that are
        /// already bound.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            var parseFloat = new ParseProviderFloatNullable(1);
            var parseTempUnit = new ParseProviderTempUnit();

            usTempOut.AddBindingWithEvents(nameof(usTempOut.Text),
                _viewSource.TempOut, obj => obj.Parameter, parseFloat);

            usTempIn1.AddBindingWithEvents(nameof(usTempIn1.Text),
                _viewSource.TempIn1, obj => obj.Parameter, parseFloat);

            usTempIn2.AddBindingWithEvents(nameof(usTempIn2.Text),
                _viewSource.TempIn2, obj => obj.Parameter, parseFloat);

            usTempIn3.AddBindingWithEvents(nameof(usTempIn3.Text),
                _viewSource.TempIn3, obj => obj.Parameter, parseFloat);

            usTempIn4.AddBindingWithEvents(nameof(usTempIn4.Text),
                _viewSource.TempIn4, obj => obj.Parameter, parseFloat);

            usTempIn5.AddBindingWithEvents(nameof(usTempIn5.Text),
                _viewSource.TempIn5, obj => obj.Parameter, parseFloat);

            usTempDiff1.AddBindingWithEvents(nameof(usTempDiff1.Text),
                _viewSource.TempDiff1, obj => obj.Parameter, parseFloat);
            usTempDiff2.AddBindingWithEvents(nameof(usTempDiff2.Text),
                _viewSource.TempDiff2, obj => obj.Parameter, parseFloat);
            usTempDiff3.AddBindingWithEvents(nameof(usTempDiff3.Text),
                _viewSource.TempDiff3, obj => obj.Parameter, parseFloat);
            usTempDiff4.AddBindingWithEvents(nameof(usTempDiff4.Text),
                _viewSource.TempDiff4, obj => obj.Parameter, parseFloat);
            usTempDiff5.AddBindingWithEvents(nameof(usTempDiff5.Text),
                _viewSource.TempDiff5, obj => obj.Parameter, parseFloat);

            // Digital input and output rows pass no parse provider, unlike the temperature rows.
            usDIStatus.AddBindingWithEvents(nameof(usDIStatus.Text),
                _viewSource.DIStatus, obj => obj.Parameter, null);
            usDIOnHold.AddBindingWithEvents(nameof(usDIOnHold.Text),
                _viewSource.DIOnHold, obj => obj.Parameter, null);
            usDIOffHold.AddBindingWithEvents(nameof(usDIOffHold.Text),
                _viewSource.DIOffHold, obj => obj.Parameter, null);
            usDINumPulse.AddBindingWithEvents(nameof(usDINumPulse.Text),
                _viewSource.DINumPulse, obj => obj.Parameter, null);

            usDOStatus.AddBindingWithEvents(nameof(usDOStatus.Text),
                _viewSource.DOStatus, obj => obj.Parameter, null);
            usDONumPulse.AddBindingWithEvents(nameof(usDONumPulse.Text),
                _viewSource.DONumPulse, obj => obj.Parameter, null);

            // All three unit labels share the single TempUnit source, so one change updates every
            // unit column.
            usTempUnit1.AddBindingWithEvents(nameof(usTempUnit1.Text),
                _viewSource.TempUnit, obj => obj.Parameter, parseTempUnit);
            usTempUnit2.AddBindingWithEvents(nameof(usTempUnit2.Text),
                _viewSource.TempUnit, obj => obj.Parameter, parseTempUnit);
            usTempUnit3.AddBindingWithEvents(nameof(usTempUnit3.Text),
                _viewSource.TempUnit, obj => obj.Parameter, parseTempUnit);

            // Doubled braces leave a literal {0} for the binding to fill: if ToDisplayString
            // returned "TEMP" and the ID were 12, the header would read "A2350-TEMP [12]".
            var formatSubunitID = new ParseProviderFormat(
                $"A2350-" +
                $"{SubunitTypeInfoEx.ToDisplayString(SubunitType)} [{{0}}]");

            usTop.AddBindingWithEvents(nameof(usTop.Text),
                _viewSource.SubunitID, obj => obj.Parameter, formatSubunitID);

            base.OnLoad(e);
        }

        public void Apply(MeasuredDataSubunit data)
        {
            // A null or any other MeasuredDataSubunit type fails this test and clears the values,
            // but SubunitID keeps its last value.
            if (data is MeasuredDataTEMPV2 gasV2)
            {
                SubunitID = gasV2.SubunitID;
                _viewSource.ApplyChanges(gasV2);
            }
            else
            {
                _viewSource.ResetChanges();
            }
        }
        
        /// <summary>
        /// Stores the address only; no display changes here.
        /// </summary>
        public void Assign(string ipAddress)
        {
            _lastIPAddress = ipAddress;
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            // Hides the panel without disposing it, so its controls and bindings stay alive for
            // reuse.
            Visible = false;
        }


        protected override void Dispose(bool disposing)
        {
            // Frees the container that every designer control was registered with in
            // InitializeComponent.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Lays out the rows by fixed pixel positions, with AutoScaleMode None: sensor captions at
        /// y 15, inside and outside temperatures at 30, differences at 55, digital inputs at 89 and
        /// digital outputs at 114. Every display shape is disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.userShapeSplit3 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.userShapeSplit2 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.userShapeSplit1 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.ubClose = new Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(this.components);
            this.usTop = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usTempDiff1 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usTempUnit3 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usTempOut = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usTempUnit1 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usTempUnit2 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usTempIn1 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usTempIn2 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usTempIn3 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usTempIn4 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usTempIn5 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usTempDiff2 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usTempDiff3 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usTempDiff4 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usTempDiff5 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape17 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape18 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape19 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape20 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape21 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usDINumPulse = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usDIOffHold = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usDIOnHold = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usDIStatus = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape22 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape23 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape24 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape25 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape26 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usDONumPulse = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usDOStatus = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape28 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.SuspendLayout();
            // 
            // userShapeSplit3
            // 
            this.userShapeSplit3.Enabled = false;
            this.userShapeSplit3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit3.Inflation = new System.Windows.Forms.Padding(1, 4, 1, 3);
            this.userShapeSplit3.Location = new System.Drawing.Point(256, 55);
            this.userShapeSplit3.Margin = new System.Windows.Forms.Padding(3, 6, 3, 1);
            this.userShapeSplit3.MaximumRatio = 0.9F;
            this.userShapeSplit3.Name = "userShapeSplit3";
            this.userShapeSplit3.Size = new System.Drawing.Size(80, 23);
            this.userShapeSplit3.TabIndex = 23;
            this.userShapeSplit3.Text = "Difference temperature";
            // 
            // userShapeSplit2
            // 
            this.userShapeSplit2.Enabled = false;
            this.userShapeSplit2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit2.Inflation = new System.Windows.Forms.Padding(1, 4, 1, 3);
            this.userShapeSplit2.Location = new System.Drawing.Point(6, 30);
            this.userShapeSplit2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 1);
            this.userShapeSplit2.MaximumRatio = 0.9F;
            this.userShapeSplit2.Name = "userShapeSplit2";
            this.userShapeSplit2.Size = new System.Drawing.Size(80, 23);
            this.userShapeSplit2.TabIndex = 2;
            this.userShapeSplit2.Text = "Outside temperature";
            // 
            // userShapeSplit1
            // 
            this.userShapeSplit1.Enabled = false;
            this.userShapeSplit1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit1.Inflation = new System.Windows.Forms.Padding(1, 4, 1, 3);
            this.userShapeSplit1.Location = new System.Drawing.Point(256, 30);
            this.userShapeSplit1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShapeSplit1.MaximumRatio = 0.9F;
            this.userShapeSplit1.Name = "userShapeSplit1";
            this.userShapeSplit1.Size = new System.Drawing.Size(80, 23);
            this.userShapeSplit1.TabIndex = 16;
            this.userShapeSplit1.Text = "Inside temperature";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.Silver;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.ubClose.ForeColor = System.Drawing.Color.Gray;
            this.ubClose.Location = new System.Drawing.Point(623, 4);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "X";
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.AllowNarrowSetWidth = true;
            this.usTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usTop.BackColor = System.Drawing.Color.Silver;
            this.usTop.BorderCorner = 20;
            this.usTop.CustomMode = Com.Lorrotix.A2300.Presentation.Controls.UserShape.CustomModeType.Mode1;
            this.usTop.CustomObject = null;
            this.usTop.Enabled = false;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.usTop.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTop.Location = new System.Drawing.Point(1, 1);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(3, 3);
            this.usTop.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.usTop.Size = new System.Drawing.Size(200, 22);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "A2350-TEMP [ab]";
            // 
            // usTempDiff1
            // 
            this.usTempDiff1.Alignment = System.Drawing.StringAlignment.Far;
            this.usTempDiff1.AllowNarrowSetWidth = true;
            this.usTempDiff1.BorderCorner = 0;
            this.usTempDiff1.CustomObject = null;
            this.usTempDiff1.Enabled = false;
            this.usTempDiff1.Location = new System.Drawing.Point(340, 55);
            this.usTempDiff1.Margin = new System.Windows.Forms.Padding(1);
            this.usTempDiff1.Name = "usTempDiff1";
            this.usTempDiff1.Offset = new System.Drawing.Point(-2, 1);
            this.usTempDiff1.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usTempDiff1.Size = new System.Drawing.Size(48, 23);
            this.usTempDiff1.TabIndex = 24;
            // 
            // usTempUnit3
            // 
            this.usTempUnit3.Alignment = System.Drawing.StringAlignment.Near;
            this.usTempUnit3.AllowNarrowSetWidth = true;
            this.usTempUnit3.CustomObject = null;
            this.usTempUnit3.Enabled = false;
            this.usTempUnit3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTempUnit3.Location = new System.Drawing.Point(590, 55);
            this.usTempUnit3.Margin = new System.Windows.Forms.Padding(1);
            this.usTempUnit3.Name = "usTempUnit3";
            this.usTempUnit3.Offset = new System.Drawing.Point(1, 1);
            this.usTempUnit3.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.usTempUnit3.Size = new System.Drawing.Size(35, 23);
            this.usTempUnit3.TabIndex = 29;
            this.usTempUnit3.Text = "[°C]";
            // 
            // usTempOut
            // 
            this.usTempOut.Alignment = System.Drawing.StringAlignment.Far;
            this.usTempOut.AllowNarrowSetWidth = true;
            this.usTempOut.BorderCorner = 0;
            this.usTempOut.CustomObject = null;
            this.usTempOut.Enabled = false;
            this.usTempOut.Location = new System.Drawing.Point(90, 30);
            this.usTempOut.Margin = new System.Windows.Forms.Padding(1);
            this.usTempOut.Name = "usTempOut";
            this.usTempOut.Offset = new System.Drawing.Point(-2, 1);
            this.usTempOut.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usTempOut.Size = new System.Drawing.Size(48, 23);
            this.usTempOut.TabIndex = 3;
            // 
            // usTempUnit1
            // 
            this.usTempUnit1.Alignment = System.Drawing.StringAlignment.Near;
            this.usTempUnit1.AllowNarrowSetWidth = true;
            this.usTempUnit1.CustomObject = null;
            this.usTempUnit1.Enabled = false;
            this.usTempUnit1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTempUnit1.Location = new System.Drawing.Point(140, 30);
            this.usTempUnit1.Margin = new System.Windows.Forms.Padding(1);
            this.usTempUnit1.Name = "usTempUnit1";
            this.usTempUnit1.Offset = new System.Drawing.Point(1, 1);
            this.usTempUnit1.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.usTempUnit1.Size = new System.Drawing.Size(35, 23);
            this.usTempUnit1.TabIndex = 4;
            this.usTempUnit1.Text = "[°C]";
            // 
            // usTempUnit2
            // 
            this.usTempUnit2.Alignment = System.Drawing.StringAlignment.Near;
            this.usTempUnit2.AllowNarrowSetWidth = true;
            this.usTempUnit2.CustomObject = null;
            this.usTempUnit2.Enabled = false;
            this.usTempUnit2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTempUnit2.Location = new System.Drawing.Point(590, 30);
            this.usTempUnit2.Margin = new System.Windows.Forms.Padding(1);
            this.usTempUnit2.Name = "usTempUnit2";
            this.usTempUnit2.Offset = new System.Drawing.Point(1, 1);
            this.usTempUnit2.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.usTempUnit2.Size = new System.Drawing.Size(35, 23);
            this.usTempUnit2.TabIndex = 22;
            this.usTempUnit2.Text = "[°C]";
            // 
            // usTempIn1
            // 
            this.usTempIn1.Alignment = System.Drawing.StringAlignment.Far;
            this.usTempIn1.AllowNarrowSetWidth = true;
            this.usTempIn1.BorderCorner = 0;
            this.usTempIn1.CustomObject = null;
            this.usTempIn1.Enabled = false;
            this.usTempIn1.Location = new System.Drawing.Point(340, 30);
            this.usTempIn1.Margin = new System.Windows.Forms.Padding(1);
            this.usTempIn1.Name = "usTempIn1";
            this.usTempIn1.Offset = new System.Drawing.Point(-2, 1);
            this.usTempIn1.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usTempIn1.Size = new System.Drawing.Size(48, 23);
            this.usTempIn1.TabIndex = 17;
            // 
            // usTempIn2
            // 
            this.usTempIn2.Alignment = System.Drawing.StringAlignment.Far;
            this.usTempIn2.AllowNarrowSetWidth = true;
            this.usTempIn2.BorderCorner = 0;
            this.usTempIn2.CustomObject = null;
            this.usTempIn2.Enabled = false;
            this.usTempIn2.Location = new System.Drawing.Point(390, 30);
            this.usTempIn2.Margin = new System.Windows.Forms.Padding(1);
            this.usTempIn2.Name = "usTempIn2";
            this.usTempIn2.Offset = new System.Drawing.Point(-2, 1);
            this.usTempIn2.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usTempIn2.Size = new System.Drawing.Size(48, 23);
            this.usTempIn2.TabIndex = 18;
            // 
            // usTempIn3
            // 
            this.usTempIn3.Alignment = System.Drawing.StringAlignment.Far;
            this.usTempIn3.AllowNarrowSetWidth = true;
            this.usTempIn3.BorderCorner = 0;
            this.usTempIn3.CustomObject = null;
            this.usTempIn3.Enabled = false;
            this.usTempIn3.Location = new System.Drawing.Point(440, 30);
            this.usTempIn3.Margin = new System.Windows.Forms.Padding(1);
            this.usTempIn3.Name = "usTempIn3";
            this.usTempIn3.Offset = new System.Drawing.Point(-2, 1);
            this.usTempIn3.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usTempIn3.Size = new System.Drawing.Size(48, 23);
            this.usTempIn3.TabIndex = 19;
            // 
            // usTempIn4
            // 
            this.usTempIn4.Alignment = System.Drawing.StringAlignment.Far;
            this.usTempIn4.AllowNarrowSetWidth = true;
            this.usTempIn4.BorderCorner = 0;
            this.usTempIn4.CustomObject = null;
            this.usTempIn4.Enabled = false;
            this.usTempIn4.Location = new System.Drawing.Point(490, 30);
            this.usTempIn4.Margin = new System.Windows.Forms.Padding(1);
            this.usTempIn4.Name = "usTempIn4";
            this.usTempIn4.Offset = new System.Drawing.Point(-2, 1);
            this.usTempIn4.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usTempIn4.Size = new System.Drawing.Size(48, 23);
            this.usTempIn4.TabIndex = 20;
            // 
            // usTempIn5
            // 
            this.usTempIn5.Alignment = System.Drawing.StringAlignment.Far;
            this.usTempIn5.AllowNarrowSetWidth = true;
            this.usTempIn5.BorderCorner = 0;
            this.usTempIn5.CustomObject = null;
            this.usTempIn5.Enabled = false;
            this.usTempIn5.Location = new System.Drawing.Point(540, 30);
            this.usTempIn5.Margin = new System.Windows.Forms.Padding(1);
            this.usTempIn5.Name = "usTempIn5";
            this.usTempIn5.Offset = new System.Drawing.Point(-2, 1);
            this.usTempIn5.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usTempIn5.Size = new System.Drawing.Size(48, 23);
            this.usTempIn5.TabIndex = 21;
            // 
            // usTempDiff2
            // 
            this.usTempDiff2.Alignment = System.Drawing.StringAlignment.Far;
            this.usTempDiff2.AllowNarrowSetWidth = true;
            this.usTempDiff2.BorderCorner = 0;
            this.usTempDiff2.CustomObject = null;
            this.usTempDiff2.Enabled = false;
            this.usTempDiff2.Location = new System.Drawing.Point(390, 55);
            this.usTempDiff2.Margin = new System.Windows.Forms.Padding(1);
            this.usTempDiff2.Name = "usTempDiff2";
            this.usTempDiff2.Offset = new System.Drawing.Point(-2, 1);
            this.usTempDiff2.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usTempDiff2.Size = new System.Drawing.Size(48, 23);
            this.usTempDiff2.TabIndex = 25;
            // 
            // usTempDiff3
            // 
            this.usTempDiff3.Alignment = System.Drawing.StringAlignment.Far;
            this.usTempDiff3.AllowNarrowSetWidth = true;
            this.usTempDiff3.BorderCorner = 0;
            this.usTempDiff3.CustomObject = null;
            this.usTempDiff3.Enabled = false;
            this.usTempDiff3.Location = new System.Drawing.Point(440, 55);
            this.usTempDiff3.Margin = new System.Windows.Forms.Padding(1);
            this.usTempDiff3.Name = "usTempDiff3";
            this.usTempDiff3.Offset = new System.Drawing.Point(-2, 1);
            this.usTempDiff3.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usTempDiff3.Size = new System.Drawing.Size(48, 23);
            this.usTempDiff3.TabIndex = 26;
            // 
            // usTempDiff4
            // 
            this.usTempDiff4.Alignment = System.Drawing.StringAlignment.Far;
            this.usTempDiff4.AllowNarrowSetWidth = true;
            this.usTempDiff4.BorderCorner = 0;
            this.usTempDiff4.CustomObject = null;
            this.usTempDiff4.Enabled = false;
            this.usTempDiff4.Location = new System.Drawing.Point(490, 55);
            this.usTempDiff4.Margin = new System.Windows.Forms.Padding(1);
            this.usTempDiff4.Name = "usTempDiff4";
            this.usTempDiff4.Offset = new System.Drawing.Point(-2, 1);
            this.usTempDiff4.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usTempDiff4.Size = new System.Drawing.Size(48, 23);
            this.usTempDiff4.TabIndex = 27;
            // 
            // usTempDiff5
            // 
            this.usTempDiff5.Alignment = System.Drawing.StringAlignment.Far;
            this.usTempDiff5.AllowNarrowSetWidth = true;
            this.usTempDiff5.BorderCorner = 0;
            this.usTempDiff5.CustomObject = null;
            this.usTempDiff5.Enabled = false;
            this.usTempDiff5.Location = new System.Drawing.Point(540, 55);
            this.usTempDiff5.Margin = new System.Windows.Forms.Padding(1);
            this.usTempDiff5.Name = "usTempDiff5";
            this.usTempDiff5.Offset = new System.Drawing.Point(-2, 1);
            this.usTempDiff5.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usTempDiff5.Size = new System.Drawing.Size(48, 23);
            this.usTempDiff5.TabIndex = 28;
            // 
            // userShape17
            // 
            this.userShape17.AllowNarrowSetWidth = true;
            this.userShape17.CustomObject = null;
            this.userShape17.Enabled = false;
            this.userShape17.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape17.Location = new System.Drawing.Point(490, 15);
            this.userShape17.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape17.Name = "userShape17";
            this.userShape17.Offset = new System.Drawing.Point(0, 1);
            this.userShape17.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape17.Size = new System.Drawing.Size(48, 14);
            this.userShape17.TabIndex = 8;
            this.userShape17.Text = "TSEN 4";
            // 
            // userShape18
            // 
            this.userShape18.AllowNarrowSetWidth = true;
            this.userShape18.CustomObject = null;
            this.userShape18.Enabled = false;
            this.userShape18.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape18.Location = new System.Drawing.Point(440, 15);
            this.userShape18.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape18.Name = "userShape18";
            this.userShape18.Offset = new System.Drawing.Point(0, 1);
            this.userShape18.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape18.Size = new System.Drawing.Size(48, 14);
            this.userShape18.TabIndex = 7;
            this.userShape18.Text = "TSEN 3";
            // 
            // userShape19
            // 
            this.userShape19.AllowNarrowSetWidth = true;
            this.userShape19.CustomObject = null;
            this.userShape19.Enabled = false;
            this.userShape19.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape19.Location = new System.Drawing.Point(390, 15);
            this.userShape19.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape19.Name = "userShape19";
            this.userShape19.Offset = new System.Drawing.Point(0, 1);
            this.userShape19.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape19.Size = new System.Drawing.Size(48, 14);
            this.userShape19.TabIndex = 6;
            this.userShape19.Text = "TSEN 2";
            // 
            // userShape20
            // 
            this.userShape20.AllowNarrowSetWidth = true;
            this.userShape20.CustomObject = null;
            this.userShape20.Enabled = false;
            this.userShape20.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape20.Location = new System.Drawing.Point(540, 15);
            this.userShape20.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape20.Name = "userShape20";
            this.userShape20.Offset = new System.Drawing.Point(0, 1);
            this.userShape20.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape20.Size = new System.Drawing.Size(48, 14);
            this.userShape20.TabIndex = 9;
            this.userShape20.Text = "TSEN 5";
            // 
            // userShape21
            // 
            this.userShape21.AllowNarrowSetWidth = true;
            this.userShape21.CustomObject = null;
            this.userShape21.Enabled = false;
            this.userShape21.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape21.Location = new System.Drawing.Point(340, 15);
            this.userShape21.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape21.Name = "userShape21";
            this.userShape21.Offset = new System.Drawing.Point(0, 1);
            this.userShape21.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape21.Size = new System.Drawing.Size(48, 14);
            this.userShape21.TabIndex = 5;
            this.userShape21.Text = "TSEN 1";
            // 
            // usDINumPulse
            // 
            this.usDINumPulse.Alignment = System.Drawing.StringAlignment.Far;
            this.usDINumPulse.AllowNarrowSetWidth = true;
            this.usDINumPulse.BorderCorner = 0;
            this.usDINumPulse.CustomObject = null;
            this.usDINumPulse.Enabled = false;
            this.usDINumPulse.Location = new System.Drawing.Point(540, 89);
            this.usDINumPulse.Margin = new System.Windows.Forms.Padding(1);
            this.usDINumPulse.Name = "usDINumPulse";
            this.usDINumPulse.Offset = new System.Drawing.Point(-2, 1);
            this.usDINumPulse.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usDINumPulse.Size = new System.Drawing.Size(48, 23);
            this.usDINumPulse.TabIndex = 37;
            // 
            // usDIOffHold
            // 
            this.usDIOffHold.Alignment = System.Drawing.StringAlignment.Far;
            this.usDIOffHold.AllowNarrowSetWidth = true;
            this.usDIOffHold.BorderCorner = 0;
            this.usDIOffHold.CustomObject = null;
            this.usDIOffHold.Enabled = false;
            this.usDIOffHold.Location = new System.Drawing.Point(390, 89);
            this.usDIOffHold.Margin = new System.Windows.Forms.Padding(1);
            this.usDIOffHold.Name = "usDIOffHold";
            this.usDIOffHold.Offset = new System.Drawing.Point(-2, 1);
            this.usDIOffHold.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usDIOffHold.Size = new System.Drawing.Size(48, 23);
            this.usDIOffHold.TabIndex = 35;
            // 
            // usDIOnHold
            // 
            this.usDIOnHold.Alignment = System.Drawing.StringAlignment.Far;
            this.usDIOnHold.AllowNarrowSetWidth = true;
            this.usDIOnHold.BorderCorner = 0;
            this.usDIOnHold.CustomObject = null;
            this.usDIOnHold.Enabled = false;
            this.usDIOnHold.Location = new System.Drawing.Point(240, 89);
            this.usDIOnHold.Margin = new System.Windows.Forms.Padding(1);
            this.usDIOnHold.Name = "usDIOnHold";
            this.usDIOnHold.Offset = new System.Drawing.Point(-2, 1);
            this.usDIOnHold.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usDIOnHold.Size = new System.Drawing.Size(48, 23);
            this.usDIOnHold.TabIndex = 33;
            // 
            // usDIStatus
            // 
            this.usDIStatus.Alignment = System.Drawing.StringAlignment.Far;
            this.usDIStatus.AllowNarrowSetWidth = true;
            this.usDIStatus.BorderCorner = 0;
            this.usDIStatus.CustomObject = null;
            this.usDIStatus.Enabled = false;
            this.usDIStatus.Location = new System.Drawing.Point(90, 89);
            this.usDIStatus.Margin = new System.Windows.Forms.Padding(1);
            this.usDIStatus.Name = "usDIStatus";
            this.usDIStatus.Offset = new System.Drawing.Point(-2, 1);
            this.usDIStatus.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usDIStatus.Size = new System.Drawing.Size(48, 23);
            this.usDIStatus.TabIndex = 31;
            // 
            // userShape22
            // 
            this.userShape22.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape22.AllowNarrowSetWidth = true;
            this.userShape22.CustomObject = null;
            this.userShape22.Enabled = false;
            this.userShape22.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape22.Location = new System.Drawing.Point(456, 89);
            this.userShape22.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape22.Name = "userShape22";
            this.userShape22.Offset = new System.Drawing.Point(1, 0);
            this.userShape22.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape22.Size = new System.Drawing.Size(80, 23);
            this.userShape22.TabIndex = 36;
            this.userShape22.Text = "DI pulse count";
            // 
            // userShape23
            // 
            this.userShape23.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape23.AllowNarrowSetWidth = true;
            this.userShape23.CustomObject = null;
            this.userShape23.Enabled = false;
            this.userShape23.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape23.Location = new System.Drawing.Point(6, 89);
            this.userShape23.Margin = new System.Windows.Forms.Padding(3, 9, 3, 1);
            this.userShape23.Name = "userShape23";
            this.userShape23.Offset = new System.Drawing.Point(1, 0);
            this.userShape23.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape23.Size = new System.Drawing.Size(80, 23);
            this.userShape23.TabIndex = 30;
            this.userShape23.Text = "DI statue";
            // 
            // userShape24
            // 
            this.userShape24.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape24.AllowNarrowSetWidth = true;
            this.userShape24.CustomObject = null;
            this.userShape24.Enabled = false;
            this.userShape24.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape24.Location = new System.Drawing.Point(156, 89);
            this.userShape24.Margin = new System.Windows.Forms.Padding(3, 9, 3, 1);
            this.userShape24.Name = "userShape24";
            this.userShape24.Offset = new System.Drawing.Point(1, 0);
            this.userShape24.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape24.Size = new System.Drawing.Size(80, 23);
            this.userShape24.TabIndex = 32;
            this.userShape24.Text = "DI on hold";
            // 
            // userShape25
            // 
            this.userShape25.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape25.AllowNarrowSetWidth = true;
            this.userShape25.CustomObject = null;
            this.userShape25.Enabled = false;
            this.userShape25.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape25.Location = new System.Drawing.Point(306, 89);
            this.userShape25.Margin = new System.Windows.Forms.Padding(3, 9, 3, 1);
            this.userShape25.Name = "userShape25";
            this.userShape25.Offset = new System.Drawing.Point(1, 0);
            this.userShape25.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape25.Size = new System.Drawing.Size(80, 23);
            this.userShape25.TabIndex = 34;
            this.userShape25.Text = "DI off hold";
            // 
            // userShape26
            // 
            this.userShape26.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape26.AllowNarrowSetWidth = true;
            this.userShape26.CustomObject = null;
            this.userShape26.Enabled = false;
            this.userShape26.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape26.Location = new System.Drawing.Point(6, 114);
            this.userShape26.Margin = new System.Windows.Forms.Padding(3, 9, 3, 1);
            this.userShape26.Name = "userShape26";
            this.userShape26.Offset = new System.Drawing.Point(1, 0);
            this.userShape26.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape26.Size = new System.Drawing.Size(80, 23);
            this.userShape26.TabIndex = 38;
            this.userShape26.Text = "DO status";
            // 
            // usDONumPulse
            // 
            this.usDONumPulse.Alignment = System.Drawing.StringAlignment.Far;
            this.usDONumPulse.AllowNarrowSetWidth = true;
            this.usDONumPulse.BorderCorner = 0;
            this.usDONumPulse.CustomObject = null;
            this.usDONumPulse.Enabled = false;
            this.usDONumPulse.Location = new System.Drawing.Point(240, 114);
            this.usDONumPulse.Margin = new System.Windows.Forms.Padding(1);
            this.usDONumPulse.Name = "usDONumPulse";
            this.usDONumPulse.Offset = new System.Drawing.Point(-2, 1);
            this.usDONumPulse.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usDONumPulse.Size = new System.Drawing.Size(48, 23);
            this.usDONumPulse.TabIndex = 41;
            // 
            // usDOStatus
            // 
            this.usDOStatus.Alignment = System.Drawing.StringAlignment.Far;
            this.usDOStatus.AllowNarrowSetWidth = true;
            this.usDOStatus.BorderCorner = 0;
            this.usDOStatus.CustomObject = null;
            this.usDOStatus.Enabled = false;
            this.usDOStatus.Location = new System.Drawing.Point(90, 114);
            this.usDOStatus.Margin = new System.Windows.Forms.Padding(1);
            this.usDOStatus.Name = "usDOStatus";
            this.usDOStatus.Offset = new System.Drawing.Point(-2, 1);
            this.usDOStatus.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usDOStatus.Size = new System.Drawing.Size(48, 23);
            this.usDOStatus.TabIndex = 39;
            // 
            // userShape28
            // 
            this.userShape28.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape28.AllowNarrowSetWidth = true;
            this.userShape28.CustomObject = null;
            this.userShape28.Enabled = false;
            this.userShape28.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape28.Location = new System.Drawing.Point(156, 114);
            this.userShape28.Margin = new System.Windows.Forms.Padding(3, 9, 3, 1);
            this.userShape28.Name = "userShape28";
            this.userShape28.Offset = new System.Drawing.Point(1, 0);
            this.userShape28.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape28.Size = new System.Drawing.Size(84, 23);
            this.userShape28.TabIndex = 40;
            this.userShape28.Text = "DO pulse count";
            // 
            // ViewSubA2300TEMPV2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.userShape28);
            this.Controls.Add(this.userShape26);
            this.Controls.Add(this.usDONumPulse);
            this.Controls.Add(this.usDOStatus);
            this.Controls.Add(this.usDINumPulse);
            this.Controls.Add(this.usDIOffHold);
            this.Controls.Add(this.usDIOnHold);
            this.Controls.Add(this.usDIStatus);
            this.Controls.Add(this.userShape22);
            this.Controls.Add(this.userShape25);
            this.Controls.Add(this.userShape24);
            this.Controls.Add(this.userShape23);
            this.Controls.Add(this.userShape17);
            this.Controls.Add(this.userShape18);
            this.Controls.Add(this.userShape19);
            this.Controls.Add(this.userShape20);
            this.Controls.Add(this.userShape21);
            this.Controls.Add(this.userShapeSplit3);
            this.Controls.Add(this.userShapeSplit2);
            this.Controls.Add(this.userShapeSplit1);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.usTempDiff1);
            this.Controls.Add(this.usTempUnit3);
            this.Controls.Add(this.usTempOut);
            this.Controls.Add(this.usTempUnit1);
            this.Controls.Add(this.usTempUnit2);
            this.Controls.Add(this.usTempDiff5);
            this.Controls.Add(this.usTempIn5);
            this.Controls.Add(this.usTempDiff4);
            this.Controls.Add(this.usTempIn4);
            this.Controls.Add(this.usTempDiff3);
            this.Controls.Add(this.usTempIn3);
            this.Controls.Add(this.usTempDiff2);
            this.Controls.Add(this.usTempIn2);
            this.Controls.Add(this.usTempIn1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.Name = "ViewSubA2300TEMPV2";
            this.Padding = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.Size = new System.Drawing.Size(645, 146);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
