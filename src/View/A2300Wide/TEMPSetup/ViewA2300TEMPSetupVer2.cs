/*
 * Builds a user control that edits temperature configuration for a list of IP addresses in three
 * grids: general setup, threshold events and difference events, backed by binding lists of config
 * records. AssignMany stores the address list. RefreshMany reads settings for those addresses into
 * the grids, and ApplyMany writes edited values back. Both share _syncObject, the _count sequence
 * shown in the bottom status bar, and the stored _lastIPAddress list. After an apply with no
 * failures, the same addresses are read again so the grids show the new values.
 */
#region Using Directives

using Com.Lorrotix.A2300.Presentation;
using Com.Lorrotix.A2300.Presentation.Controls;
using A2300SetupManager.Modbus.A2300.Config;
using A2300SetupManager.UserMenu;
using A2300SetupManager.Util;
using A2300SetupManager.View.Popups;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

#endregion

namespace A2300SetupManager.View.A2300Wide.TEMPSetup {
	[ToolboxItem(false)]
	public partial class ViewA2300TEMPSetupVer2 : UserControl, IPollable, IThemeHolder {
		/// <summary>
		/// Sequence number of finished apply and refresh runs; each completion pre-increments it,
		/// so the first status line reads #1.
		/// </summary>
		private Int32 _count;

		/// <summary>
		/// Cell styles copied from ViewConstant in the constructor to mark default, editable and
		/// changed cells.
		/// </summary>
		private DataGridViewCellStyle _styleDefault;
		private DataGridViewCellStyle _styleEditable;
		private DataGridViewCellStyle _styleChanged;

		private ComparerIPAddress _comparer;

		private BindingList<ConfigTEMPV2>		_configs;
		private BindingList<ConfigTEMPV2EventThr> _eventsThr;
		private BindingList<ConfigTEMPV2EventDiff> _eventsDiff;

		/// <summary>
		/// Value-picker popups for grid cells; _menuEventEnable and _menuDOTrigger use the same
		/// popup type.
		/// </summary>
		private ContextMenu<PopupSameValue>				_menuSameValue;
		private ContextMenu<PopupPolarity>				_menuPolarity;
		private ContextMenu<PopupDigitalOutputModeTEMPV2>	_menuDOMode;
		private ContextMenu<PopupEventResetTypeTEMPV2>	_menuEventReset;
		private ContextMenu<PopupBuzzerEnableTEMPV2>		_menuBuzzer;
		private ContextMenu<PopupEnableState>			_menuEventEnable;
		private ContextMenu<PopupEnableState>			_menuDOTrigger;
		private ContextMenu<PopupTsenIDForDiff>			_menuTsenID;
		private ContextMenu<PopupTempUnit>				_menuTempUnit;

	    private Boolean _isUserDisposable;
        public Boolean IsUserDisposable {
            get { return _isUserDisposable; }
            // Setting the flag also shows or hides the close button, so the button always matches
            // it.
            set {
                _isUserDisposable = value;
                this.ubClose.Visible = value;
            }
        }

	    public Color ThemeColor { get; set; }

	    /// <summary>
	    /// Held while ApplyMany or RefreshMany runs its ready step and starts its batch, so only
	    /// one thread at a time does this.
	    /// </summary>
	    private Object _syncObject = new object();
		/// <summary>
		/// Addresses last accepted by AssignMany; it starts empty, so a first call with an empty
		/// list returns false.
		/// </summary>
		private List<String> _lastIPAddress = new List<String>();

		/// <summary>
		/// 필요한 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private UserShape usTop;
		private UserShape usLeft;
		private UserShape usRight;
		private UserShape usBottom;
		private UserButton usReset;
		private UserButtonSide ubClose;
		private UserButton usApply;
		private ContextMenuStrip cmsEmpty;
		private UserLoading userLoading;
		private DataGridView dvSetup;
		private Panel pSep;
		private DataGridView dvHeaderA;
		private SplitContainer scMain;
		private Panel panel2;
		private UserShape usTitleDCM;
		private SplitContainer scEvent;
		private Panel panel1;
		private Panel panel3;
		private DataGridView dvThr;
		private Panel panel4;
		private DataGridView dvDiff;
		private UserShape usTitleDCMEvent;
		private UserShape userShape1;
		private DataGridViewTextBoxColumn colIPAddr;
		private DataGridViewTextBoxColumn colSubunitID;
		private DataGridViewTextBoxColumn colEventDIReset;
		private DataGridViewTextBoxColumn colEventButtonReset;
		private DataGridViewTextBoxColumn colDIPolarity;
		private DataGridViewTextBoxColumn colDOPolarity;
		private DataGridViewTextBoxColumn colDOType;
		private DataGridViewTextBoxColumn colDOPeriod;
		private DataGridViewTextBoxColumn colDOOntime;
		private DataGridViewTextBoxColumn colDispBacklightTimeout;
		private DataGridViewTextBoxColumn colDispBacklightBright;
		private DataGridViewTextBoxColumn colDispBacklightContrast;
		private DataGridViewTextBoxColumn colBuzzerFunc;
		private DataGridViewTextBoxColumn colBuzzerPeriod;
		private DataGridViewTextBoxColumn colBuzzerOntime;
		private DataGridViewTextBoxColumn colDispTrendInterval;
		private DataGridViewTextBoxColumn colTempUnit;
		private DataGridViewTextBoxColumn colSetupExitTimeout;
		private DataGridViewTextBoxColumn colhBase;
		private DataGridViewTextBoxColumn colhEventReset;
		private DataGridViewTextBoxColumn colhDIO;
		private DataGridViewTextBoxColumn colhDisplay;
		private DataGridViewTextBoxColumn colhBuzzer;
		private DataGridViewTextBoxColumn colhSystem;
		private DataGridViewTextBoxColumn colThrAddr;
		private DataGridViewTextBoxColumn colThrID;
		private DataGridViewTextBoxColumn colThrChnl;
		private DataGridViewTextBoxColumn colThrFunc;
		private DataGridViewTextBoxColumn colThrThreshold;
		private DataGridViewTextBoxColumn colThrTimeDelay;
		private DataGridViewTextBoxColumn colThrDoTrigger;
		private DataGridViewTextBoxColumn colDiffAddr;
		private DataGridViewTextBoxColumn colDiffID;
		private DataGridViewTextBoxColumn colDiffSelectA;
		private DataGridViewTextBoxColumn colDiffSelectB;
		private DataGridViewTextBoxColumn colDiffFunc;
		private DataGridViewTextBoxColumn colDiffThreshold;
		private DataGridViewTextBoxColumn colDiffTimeDelay;
		private DataGridViewTextBoxColumn colDiffDoTrigger;

		public ViewA2300TEMPSetupVer2() {
			InitializeComponent();

			_styleEditable = ViewConstant.StyleEditable;
			_styleDefault = ViewConstant.StyleDefault;
			_styleChanged = ViewConstant.StyleChanged;

			_comparer = new ComparerIPAddress();

			this.usTop.Shape = UserShape.ShapeType.Custom;
			this.usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle;

			// These setup calls run after InitializeComponent has created the grids and buttons
			// they use.
			this.InitializeGridSetup();
			this.InitializeGridEventThr();
			this.InitializeGridEventDiff();
			this.InitializePopups();

			usApply.Offset = new Point(-5, 0);
			// Hooks the authority lock painting onto the apply button through AResult.Try.
			AResult.Try(() => usApply.PaintCustom += UserAuthority.PaintCustomButtonLock, false);

		    // Tag values tell theming which colors to use for the three title shapes.
		    usTitleDCM.Tag = ThemeType.ForeColor | ThemeType.BackColorLightLight;
		    usTitleDCMEvent.Tag = ThemeType.ForeColor | ThemeType.BackColorLightLight;
		    userShape1.Tag = ThemeType.ForeColor | ThemeType.BackColorLightLight;
       }
        
		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);
		}

        /// <summary>
        /// Returns false and keeps the old list when addressList holds the same strings in the same
        /// order. For example, [A,B] after [A,B] gives false, while [B,A] gives true, because
        /// SequenceEqual checks order. A null list makes SequenceEqual throw.
        /// </summary>
        public Boolean AssignMany(String singleAddress, List<String> addressList) {
			if ( _lastIPAddress.SequenceEqual( addressList) ) {
				return false;
			}

			// Stores a copy, so later changes to the caller's list don't change the addresses used
			// here.
			this._lastIPAddress = new List<String>( addressList);
			return true;
		}

		/// <summary>
		/// Writes pending grid edits to ipAddrApply, or to every assigned address when it is null;
		/// the retry path passes only the failed addresses.
		/// </summary>
		public void ApplyMany( List<String> ipAddrApply = null) {
			Action ready = () => {
				this.usApply.Enabled = false;
				this.userLoading.Enabled = true;
			};

			// Runs when the apply batch finishes. It updates the status bar and re-enables the
			// button, then stops early if nothing changed.
			WatchableEx.OnCompleteDelegate complete = (ts, result, isChanged) => {
				this.usBottom.Text = String.Format( "Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);

				this.usApply.Enabled = true;
				this.userLoading.Enabled = false;
				
				if ( !isChanged ) {
					return;
				}

				// Failures open FormRetry, and Yes calls ApplyMany again with only result.Fail.
				// This can repeat for as long as the user keeps choosing Yes.
				if ( result.Fail.Count > 0 ) {
					var retry = new FormRetry() {
						BatchResult = result,
						StartPosition = FormStartPosition.CenterParent,
					};

					if ( retry.ShowDialog() == DialogResult.Yes ) {
						this.ApplyMany( result.Fail);
					}
					else {
						// canceled
					}
				}
				else {
					// Waits one second before the re-read and blocks the thread running this
					// callback. The re-read then covers every assigned address, not only the ones
					// just applied.
					System.Threading.Thread.Sleep( 1000);

					WatchableEx.RefreshManually( this._lastIPAddress, a => this.GetLambda( a), (data, tts) => this.FillGridView( data));
				}
			};

			var ipAddress = ipAddrApply ?? this._lastIPAddress;

			lock ( this._syncObject ) {
				// RunSynchronously runs ready on the calling thread, so the button is disabled
				// before the apply starts.
				Task task = new Task( ready);
				task.RunSynchronously();

				// GetChangesLambda collects the edits per address, SetLambda writes them, and
				// complete receives the timing, the batch result and whether anything changed.
				WatchableEx.ApplyChangesManually( ipAddress, GetChangesLambda, SetLambda, false, complete );
			}
		}


		/// <summary>
		/// Reads the configuration of every address stored by AssignMany and fills the grids with
		/// it; this uses userLoading.Visible, where ApplyMany toggles Enabled.
		/// </summary>
		public void RefreshMany() {
			Action ready = () => {
				this.usReset.Enabled = false;
				this.userLoading.Visible = true;
			};

			Action<List<Wrapper<List<ConfigTEMPV2>>>, TimeSpan> complete = (data, ts) => {
				this.usBottom.Text = String.Format( "Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);
				
				// FillGridView runs inside AResult.Try, so the reset button and loading indicator
				// below are still restored afterwards.
				AResult.Try( () => this.FillGridView( data), true);
				
				this.usReset.Enabled = true;
				this.userLoading.Visible = false;
			};

			lock ( this._syncObject ) {
				Task task = new Task( ready);
				task.RunSynchronously();

				WatchableEx.RefreshManually( this._lastIPAddress, GetLambda, complete);
			}
		}
    }
}
