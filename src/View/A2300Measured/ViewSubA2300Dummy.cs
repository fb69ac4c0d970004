/*
 * Shows a placeholder card for a subunit: a bordered title with the subunit type and ID, an
 * exclamation mark, a disabled "Unknown Module" label, and a close button that hides the card.
 * Measured data arrives through Apply and goes into the WatchSubA2300Dummy source. OnLoad binds
 * the title to that source's SubunitID member, so SubunitType must be set before the control
 * loads.
 */
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.UserMenu;
using A2300SetupManager.View.Parsers;
using Com.Lorrotix.A2300.Presentation.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace A2300SetupManager.View.A2300Measured
{
    [ToolboxItem(false)]
    public class ViewSubA2300Dummy : UserControl, ISubunit
    {
        private UserShape usTop;
        private UserButtonSide ubClose;
        private UserShape usExclamationMark;
        private Label lMessage;

        /// <summary>
        /// Bindings made in OnLoad hold the members of the instance present at that time, so
        /// replacing the source afterwards does not rebind the title.
        /// </summary>
        public WatchSubA2300Dummy ViewSource { get => _viewSource; set => _viewSource = value; }
        public SubunitTypeInfo SubunitType { get; set; }
        public ushort SubunitID { get; set; }

        private string _lastIPAddress = null;
        private WatchSubA2300Dummy _viewSource = new WatchSubA2300Dummy();
        private IContainer components = null;


        public ViewSubA2300Dummy()
        {
            InitializeComponent();
            // Replaces the Label shape set in InitializeComponent, so the title is drawn by the
            // custom left-anchored painter.
            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelAnchor_Left;

            usExclamationMark.Shape = UserShape.ShapeType.Custom;
            usExclamationMark.PaintLabelCustom = LocalExtensions.PaintCustomExclamationMark;
            usExclamationMark.Padding = new Padding(5);

            this.SetStyleRoundedBorder(SystemColors.ActiveBorder);
            this.ubClose.Tag = ThemeType.ForeColor | ThemeType.BackColorLight;
            this.usTop.Tag = ThemeType.BackColorLight;
        }


        protected override void OnLoad(EventArgs e)
        {
            // The doubled braces leave a literal {0} in the string for the format provider to fill
            // with the ID; the type part is fixed once here.
            var fmt = new ParseProviderFormat($"{SubunitTypeInfoEx.ToDisplayString(this.SubunitType)} [{{0}}]");
            this.usTop.AddBindingWithEvents(nameof(UserShape.Text), this._viewSource.SubunitID, i => i.Parameter, fmt);

            base.OnLoad(e);
        }

        public void Apply(MeasuredDataSubunit data)
        {
            // Any non-null subunit data is accepted, whatever its type; null clears the watched
            // values instead.
            if (data != null)
            {
                var stateData = data;
                this.SubunitID = stateData.SubunitID;
                this._viewSource.ApplyChanges(stateData);
            }
            else this._viewSource.ResetChanges();
        }

        public void Assign(string ipAddress)
        {
            this._lastIPAddress = ipAddress;
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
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
            this.lMessage.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lMessage.AutoSize = true;
            this.lMessage.Enabled = false;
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
            this.usExclamationMark.Enabled = false;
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
            this.usTop.Enabled = false;
            this.usTop.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.usTop.LineAlignment = StringAlignment.Near;
            this.usTop.Location = new Point(1, 1);
            this.usTop.Margin = new Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(3, 3);
            this.usTop.Shape = UserShape.ShapeType.Label;
            this.usTop.Size = new Size(200, 22);
            this.usTop.TabIndex = 2;
            this.usTop.Text = "Dummy [ab]";
            // 
            // ViewSubA2300Dummy
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.lMessage);
            this.Controls.Add(this.usExclamationMark);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Font = new Font("Segoe UI", 9F);
            this.Margin = new Padding(0, 0, 0, 1);
            this.Name = "ViewSubA2300Dummy";
            this.Padding = new Padding(3, 3, 3, 8);
            this.Size = new Size(645, 41);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
