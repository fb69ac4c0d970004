/*
 * Shows the peak maximum and minimum temperatures, each with its timestamp, for one subunit: an
 * outside column and five inside columns labelled TSEN 1 to TSEN 5. The constructor builds the
 * designer layout and a fresh ViewSource. OnLoad then binds each value box's Text to a reading and
 * its TextSub to the matching timestamp through parse providers. Apply pushes a matching
 * measurement into ViewSource, or resets it for any other type. The close button only hides the
 * control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.Modbus.A2300.Measured.Peak;
using A2300SetupManager.View.Parsers;
using Com.Lorrotix.A2300.Presentation.Controls;
using UC = Com.Lorrotix.A2300.Presentation.Controls;
using System.ComponentModel;

namespace A2300SetupManager.View.A2300Measured.Peak
{
	[ToolboxItem(false)]
	public partial class ViewSubA2300PeakTEMPV2 : UserControl, ISubunitPeak
	{
		/// <summary>
		/// OnLoad passes this instance's members into the bindings, so assigning a new ViewSource
		/// after load would leave the boxes bound to the old objects.
		/// </summary>
		public WatchSubA2300PeakTEMPV2 ViewSource { get; set; }
        /// <summary>
        /// Fixed for this view; OnLoad also turns it into the header's display name.
        /// </summary>
        public SubunitTypeInfo SubunitType { get { return SubunitTypeInfo.TEMPV2; } }
        ushort _subunitID;
        public ushort SubunitID { get { return _subunitID; } set { _subunitID = value; } }
        string _lastIPAddress = null;

        public ViewSubA2300PeakTEMPV2()
        {
            // Must run first, because the lines below set properties on usTop and ubClose, which
            // are null until the designer code creates them.
            InitializeComponent();

            this.ViewSource = new WatchSubA2300PeakTEMPV2();

            //-- set view --
            this.usTop.Shape = UC.UserShape.ShapeType.Custom;
            // The header shape becomes Custom before this paint delegate is set, so the delegate,
            // not the designer's Label style, draws the header text.
            this.usTop.PaintLabelCustom = LocalExtensions.PaintLabelAnchor_Left;
            this.SetStyleRoundedBorder(SystemColors.ActiveBorder, 0, System.Drawing.Drawing2D.DashStyle.Solid);

            //-- set color ---
            this.ubClose.Tag = UserMenu.ThemeType.ForeColor | UserMenu.ThemeType.BackColorLight;
            // Tag carries theme flags: the close button takes both the foreground and the light
            // background, while the header takes only the light background.
            this.usTop.Tag = UserMenu.ThemeType.BackColorLight;
        }

        #region -- Binding - Entity<-->View interface ----------
		protected override void OnLoad(EventArgs e)
        {
            //-- add data binding ---
            ParseProviderFloatNullable tpp2P    = new ParseProviderFloatNullable(1);
            // One instance of each provider is shared: tpp2P by all twelve value bindings, tpp3P
            // by all twelve timestamp bindings and tuP by the four unit labels.
            ParseProviderUintNullable2Timespan tpp3P = new ParseProviderUintNullable2Timespan();
            ParseProviderTempUnit tuP = new ParseProviderTempUnit();

            //-- set binding ---
            this.usTempOut_Max.AddBindingWithEvents("Text", this.ViewSource.TempOut_Max, i => i.Parameter, tpp2P, false);
			this.usTempIn1_Max.AddBindingWithEvents("Text", this.ViewSource.TempIn1_Max, i => i.Parameter, tpp2P, false);
			this.usTempIn2_Max.AddBindingWithEvents("Text", this.ViewSource.TempIn2_Max, i => i.Parameter, tpp2P, false);
			this.usTempIn3_Max.AddBindingWithEvents("Text", this.ViewSource.TempIn3_Max, i => i.Parameter, tpp2P, false);
			this.usTempIn4_Max.AddBindingWithEvents("Text", this.ViewSource.TempIn4_Max, i => i.Parameter, tpp2P, false);
			this.usTempIn5_Max.AddBindingWithEvents("Text", this.ViewSource.TempIn5_Max, i => i.Parameter, tpp2P, false);

			this.usTempOut_Min.AddBindingWithEvents("Text", this.ViewSource.TempOut_Min, i => i.Parameter, tpp2P, false);
			this.usTempIn1_Min.AddBindingWithEvents("Text", this.ViewSource.TempIn1_Min, i => i.Parameter, tpp2P, false);
			this.usTempIn2_Min.AddBindingWithEvents("Text", this.ViewSource.TempIn2_Min, i => i.Parameter, tpp2P, false);
			this.usTempIn3_Min.AddBindingWithEvents("Text", this.ViewSource.TempIn3_Min, i => i.Parameter, tpp2P, false);
			this.usTempIn4_Min.AddBindingWithEvents("Text", this.ViewSource.TempIn4_Min, i => i.Parameter, tpp2P, false);
			this.usTempIn5_Min.AddBindingWithEvents("Text", this.ViewSource.TempIn5_Min, i => i.Parameter, tpp2P, false);


            // TextSub is the second line inside each box, so every value box shows its reading
            // above the time that reading was taken.
            this.usTempOut_Max.AddBindingWithEvents("TextSub", this.ViewSource.TempOut_Max_Timestamp, i => i.Parameter, tpp3P, false);
			this.usTempIn1_Max.AddBindingWithEvents("TextSub", this.ViewSource.TempIn1_Max_Timestamp, i => i.Parameter, tpp3P, false);
			this.usTempIn2_Max.AddBindingWithEvents("TextSub", this.ViewSource.TempIn2_Max_Timestamp, i => i.Parameter, tpp3P, false);
			this.usTempIn3_Max.AddBindingWithEvents("TextSub", this.ViewSource.TempIn3_Max_Timestamp, i => i.Parameter, tpp3P, false);
			this.usTempIn4_Max.AddBindingWithEvents("TextSub", this.ViewSource.TempIn4_Max_Timestamp, i => i.Parameter, tpp3P, false);
			this.usTempIn5_Max.AddBindingWithEvents("TextSub", this.ViewSource.TempIn5_Max_Timestamp, i => i.Parameter, tpp3P, false);

			this.usTempOut_Min.AddBindingWithEvents("TextSub", this.ViewSource.TempOut_Min_Timestamp, i => i.Parameter, tpp3P, false);
			this.usTempIn1_Min.AddBindingWithEvents("TextSub", this.ViewSource.TempIn1_Min_Timestamp, i => i.Parameter, tpp3P, false);
			this.usTempIn2_Min.AddBindingWithEvents("TextSub", this.ViewSource.TempIn2_Min_Timestamp, i => i.Parameter, tpp3P, false);
			this.usTempIn3_Min.AddBindingWithEvents("TextSub", this.ViewSource.TempIn3_Min_Timestamp, i => i.Parameter, tpp3P, false);
			this.usTempIn4_Min.AddBindingWithEvents("TextSub", this.ViewSource.TempIn4_Min_Timestamp, i => i.Parameter, tpp3P, false);
			this.usTempIn5_Min.AddBindingWithEvents("TextSub", this.ViewSource.TempIn5_Min_Timestamp, i => i.Parameter, tpp3P, false);

            // All four unit labels bind to the same TempUnit, so a unit change relabels every
            // column at once. Their TextSub "[sec]" from the designer is never bound and stays
            // fixed.
            this.usTempUnit1.AddBindingWithEvents("Text", this.ViewSource.TempUnit, i => i.Parameter, tuP, false);
            this.usTempUnit2.AddBindingWithEvents("Text", this.ViewSource.TempUnit, i => i.Parameter, tuP, false);
            this.usTempUnit3.AddBindingWithEvents("Text", this.ViewSource.TempUnit, i => i.Parameter, tuP, false);
            this.usTempUnit4.AddBindingWithEvents("Text", this.ViewSource.TempUnit, i => i.Parameter, tuP, false);

            // The doubled braces survive string.Format as a literal {0}. If ToDisplayString
            // returned "X", the format would be "A2350-X [{0}] Peak", and subunit ID 3 would give
            // "A2350-X [3] Peak".
            ParseProviderFormat tpfP = new ParseProviderFormat(string.Format("A2350-{0} [{{0}}] Peak", SubunitTypeInfoEx.ToDisplayString(this.SubunitType)));
            this.usTop.AddBindingWithEvents("Text", this.ViewSource.SubunitID, i => i.Parameter, tpfP, false);

            //-- let parent know ---
            base.OnLoad(e);
        }
        #endregion
        #region -- Interface (Entity<-->View) ----------
        //-- set data to view --
        public void Apply(MeasuredPeakSubunit data)
        {
			// Any other subtype, or null (for which "is" is false), resets ViewSource instead of
			// applying it.
			if (data is MeasuredPeakTEMPV2)
			{
				MeasuredPeakTEMPV2 p = (MeasuredPeakTEMPV2)data;
				// SubunitID is updated from the measurement before its values are copied into
				// ViewSource.
				this.SubunitID = p.SubunitID;
				this.ViewSource.ApplyChanges(p);
			}
            else this.ViewSource.ResetChanges();
		}
        public void Assign(string ipAddress)
        {
            _lastIPAddress = ipAddress;
        }
        #endregion

		#region Handlers
		//-- Close self ---
		void ubClose_Click(object sender, EventArgs e)
		{
			// Hiding keeps the control and its bindings alive, so later Apply calls still update
			// it, and making it visible again shows the current values.
			this.Visible = false;
		}
		#endregion
	}
}
