/*
 * Placeholder panel for a peak subunit that shows a header, an exclamation mark, the fixed text
 * "Unknown Module" and a close button that hides the panel. Apply pushes MeasuredPeakSubunit data
 * into the watch source, or resets it when given null. OnLoad binds the header text to that
 * source's SubunitID, so the header follows later Apply calls. Assign only stores the IP address.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.Modbus.A2300.Measured.Peak;
using A2300SetupManager.View.Parsers;
using Com.Lorrotix.A2300.Presentation.Controls;
using Drawing2D = System.Drawing.Drawing2D;


namespace A2300SetupManager.View.A2300Measured.Peak
{
    /////////////////////////////////////////////////////////////////////////////////

    [ToolboxItem(false)]
    public class ViewSubA2300PeakDummy : UserControl, ISubunitPeak
    {
        /// <summary>Gets or sets the screen control's view(watch) source data.</summary>
        public WatchSubA2300PeakDummy ViewSource
        {
            get { return _viewSource; }
            set { _viewSource = value; }
        }

        public SubunitTypeInfo SubunitType { get; set; }
        public ushort SubunitID { get; set; }

        //--------------------
        // Source members
        private string _lastIPAddress = null;
        /// <summary>
        /// Created here so OnLoad can bind to it before any Apply. Replacing it through ViewSource
        /// after load leaves the header bound to the old instance.
        /// </summary>
        private WatchSubA2300PeakDummy _viewSource = new WatchSubA2300PeakDummy();

        //--------------------
        // Designer members
        private UserShape usTop;
        private UserButtonSide ubClose;
        private UserShape usExclamationMark;
        private Label lMessage;
        private IContainer components = null;

        /////////////////////////////////////////////////////////////////////////////////

        #region ======  Constructors and Event Handlers

        /// <summary>Constructor.</summary>
        public ViewSubA2300PeakDummy()
        {
            this.InitializeComponent();

            // This must run after InitializeComponent, which sets the Label shape; Custom makes
            // PaintLabelAnchor_Left draw the header instead.
            this.usTop.Shape = UserShape.ShapeType.Custom;
            this.usTop.PaintLabelCustom = LocalExtensions.PaintLabelAnchor_Left;

            this.usExclamationMark.Shape = UserShape.ShapeType.Custom;
            this.usExclamationMark.PaintLabelCustom = LocalExtensions.PaintCustomExclamationMark;
            this.usExclamationMark.Padding = new Padding(5);

            this.SetStyleRoundedBorder(SystemColors.ActiveBorder, 0, Drawing2D.DashStyle.Solid);
            this.ubClose.Tag = UserMenu.ThemeType.ForeColor | UserMenu.ThemeType.BackColorLight;
            this.usTop.Tag = UserMenu.ThemeType.BackColorLight;
        }


        /// <summary>OnLoad event.</summary>
        protected override void OnLoad(EventArgs e)
        {
            // The doubled braces escape the inner placeholder, so for a display string "Input" the
            // format becomes "Input [{0}] Peak", with {0} left for the bound parameter.
            ParseProviderFormat uParParseFormat = new ParseProviderFormat(
                string.Format("{0} [{{0}}] Peak",
                              SubunitTypeInfoEx.ToDisplayString(this.SubunitType)));
            this.usTop.AddBindingWithEvents(
                "Text", this._viewSource.SubunitID, a => a.Parameter, uParParseFormat);

            // Binding is set up before base.OnLoad raises the Load event, so Load handlers already
            // see the bound header.
            base.OnLoad(e);
        }


        /// <summary>Applies data.</summary>
        public void Apply(MeasuredPeakSubunit data)
        {
            if (data != null)
            {
                MeasuredPeakSubunit uParData = data;
                // The header text comes from the watch source, not from this property.
                this.SubunitID = uParData.SubunitID;

                this._viewSource.ApplyChanges(uParData);
            }
            else
            {
                // On null data the source is reset; SubunitID keeps its last value.
                this._viewSource.ResetChanges();
            }
        }

        /// <summary>Assigns the IP address.</summary>
        public void Assign(string ipAddress)
        {
            this._lastIPAddress = ipAddress;
        }

        //////////////////////////////////////////////////////////////////////////////

        private void ubClose_Click(object sender, EventArgs e)
        {
            // The panel is only hidden, not removed or disposed, so it can be shown again.
            this.Visible = false;
        }
        #endregion  ====== Constructors and Event Handlers...

        #region ======  Component Designer generated code

        /// <summary>Cleans up any resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the UserShape and UserButtonSide instances created with it; lMessage
            // is disposed by base.Dispose as a child control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.lMessage = new Label();
            this.usExclamationMark = new UserShape(this.components);
            this.ubClose = new UserButtonSide(this.components);
            this.usTop = new UserShape(this.components);
            this.SuspendLayout();
            // 
            // lMessage
            // 
            this.lMessage.AutoSize = true;
            this.lMessage.Location = new Point(511, 3);
            this.lMessage.MinimumSize = new Size(0, 30);
            this.lMessage.Name = "lMessage";
            this.lMessage.Padding = new Padding(3, 0, 3, 0);
            this.lMessage.Size = new Size(108, 30);
            this.lMessage.TabIndex = 1;
            this.lMessage.Text = "Unknown Module";
            this.lMessage.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // usExclamationMark
            // 
            this.usExclamationMark.CustomObject = null;
            this.usExclamationMark.DefaultText = "";
            this.usExclamationMark.Location = new Point(460, 3);
            this.usExclamationMark.Name = "usExclamationMark";
            this.usExclamationMark.Shape = UserShape.ShapeType.Label;
            this.usExclamationMark.Size = new Size(45, 30);
            this.usExclamationMark.TabIndex = 0;
            this.usExclamationMark.Tag = "";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BackColor = Color.Silver;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.ubClose.ForeColor = Color.Gray;
            this.ubClose.Location = new Point(625, 4);
            this.ubClose.Margin = new Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 3;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "X";
            this.ubClose.Click += new EventHandler(this.ubClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.AllowNarrowSetWidth = true;
            this.usTop.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.usTop.BackColor = Color.Silver;
            this.usTop.BorderCorner = 20;
            this.usTop.CustomMode = UserShape.CustomModeType.Mode1;
            this.usTop.CustomObject = null;
            this.usTop.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.usTop.LineAlignment = StringAlignment.Near;
            this.usTop.Location = new Point(1, 1);
            this.usTop.Margin = new Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(3, 3);
            this.usTop.Shape = UserShape.ShapeType.Label;
            this.usTop.Size = new Size(220, 22);
            this.usTop.TabIndex = 2;
            this.usTop.Text = "Dummy Peak";
            // 
            // ViewSubA2300PeakDummy
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.lMessage);
            this.Controls.Add(this.usExclamationMark);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Font = new Font("Segoe UI", 9F);
            this.Margin = new Padding(0, 0, 0, 1);
            this.Name = "ViewSubA2300PeakDummy";
            this.Padding = new Padding(3, 3, 3, 8);
            this.Size = new Size(645, 41);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion  ====== Component Designer generated code...
    }
}
