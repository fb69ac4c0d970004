/*
 * Shows and edits the event settings of the devices whose address strings were last passed to
 * AssignMany. The constructor fills each combo box with enum values and binds every input's value
 * and BackColor to an item of _info, with parse providers bounding the text inputs; each row
 * label's BackColor is bound to the same item. Apply, Refresh and Compare pass the stored
 * addresses, _info and GetLambda/SetLambda to WatchableEx, disable their button and show the
 * spinner before the call, and undo both in a completion callback that also writes a status line
 * to usBottom. Until AssignMany is called the address list is empty.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Com.Lorrotix.A2300.Presentation.Controls;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.UserMenu;
using A2300SetupManager.Util;
using System.Linq.Expressions;
using A2300SetupManager.View.Parsers;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using A2300SetupManager.Modbus;

namespace A2300SetupManager.View.A2300Basic
{
    [ToolboxItem(false)]
    public partial class ViewA2300EventConfig : UserControl, IPollable
	{
		/// <summary>
		/// Shared counter across Apply, Refresh and Compare, incremented once per completion
		/// callback and shown as "#n" in the status line.
		/// </summary>
		private Int32 _count;
		/// <summary>
		/// Lock held while an Apply, Refresh or Compare starts and while ubClose_Click removes and
		/// disposes the control, so those steps cannot overlap.
		/// </summary>
		private Object _syncObject;
		/// <summary>
		/// Replaced rather than mutated by AssignMany; it is the target of Refresh and Compare and
		/// the default target of Apply.
		/// </summary>
		protected List<String> _lastIPAddress;
		private Boolean _isUserDisposable;

		private WatchA2300EventConfig _info;

		#region 각종 메서드

		/// <summary>
		/// Setting this also shows or hides the close button, so the "X" appears only on views the
		/// user may remove.
		/// </summary>
		public Boolean IsUserDisposable
		{
			get { return _isUserDisposable; }
			set
			{
				_isUserDisposable = value;
				ubClose.Visible = value;
			}
		}

		/// <summary>
		/// The bound model: each item drives one control's value and BackColor through the bindings
		/// made in the constructor.
		/// </summary>
		public WatchA2300EventConfig Info
		{
			get { return _info; }
		}

		public ViewA2300EventConfig()
		{
			_count = 0;
			_syncObject = new Object();
			_lastIPAddress = new List<String>();
			_isUserDisposable = false;

			_info = new WatchA2300EventConfig();

			// Must run before the lines below, which use the controls it creates.
			InitializeComponent();
			usTop.Shape = UserShape.ShapeType.Custom;
			usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle;
			usApply.Offset = new Point(-5, 0);

			AResult.Try(() => usApply.PaintCustom += UserAuthority.PaintCustomButtonLock);

			usTitle1.Tag = ThemeType.ForeColor | ThemeType.BackColorLightLight;
			usTitle2.Tag = ThemeType.ForeColor | ThemeType.BackColorLightLight;
			usTitle3.Tag = ThemeType.ForeColor | ThemeType.BackColorLightLight;
			usTitle4.Tag = ThemeType.ForeColor | ThemeType.BackColorLightLight;
			usTitle5.Tag = ThemeType.ForeColor | ThemeType.BackColorLightLight;
			usTitle6.Tag = ThemeType.ForeColor | ThemeType.BackColorLightLight;

			// The combo boxes get their enum items before SelectedValue is bound, so bound values
			// have entries to select.
			comboBox1.InitializeEnums<EnableState>((f) => f.ToString());
			comboBox5.InitializeEnums<EnableState>((f) => f.ToString());
			comboBox7.InitializeEnums<EnableState>((f) => f.ToString());
			comboBox12.InitializeEnums<PowerOverEventEnable>((f) => f.ToString());
			comboBox20.InitializeEnums<EnableState>((f) => f.ToString());
			comboBox21.InitializeEnums<EnableState>((f) => f.ToString());

			comboBox1.AddBindingWithEvents("SelectedValue", _info.InstantaneousOverEnable, i => i.Parameter);
			// Parser bounds differ by field: start ratios take 50..9990, end ratios 0..9980, delay
			// and time fields 0..999, temperature start 20..9999 and end 0..9998.
			userTextBoxSplit2.AddBindingWithEvents("Text", _info.InstantaneousOverStartRatio, i => i.Parameter, new ParseProviderUshortExponent(50, 9990, 1));
			userTextBoxSplit3.AddBindingWithEvents("Text", _info.InstantaneousOverEndRatio, i => i.Parameter, new ParseProviderUshortExponent(0, 9980, 1));
			userTextBoxSplit4.AddBindingWithEvents("Text", _info.InstantaneousOverDelayTime, i => i.Parameter, new ParseProviderUshort(0, 999));
			comboBox5.AddBindingWithEvents("SelectedValue", _info.DemandOverEnable, i => i.Parameter);
			userTextBoxSplit6.AddBindingWithEvents("Text", _info.DemandOverStartRatio, i => i.Parameter, new ParseProviderUshortExponent(50, 9990, 1));
			comboBox7.AddBindingWithEvents("SelectedValue", _info.TemperatureOverEnable, i => i.Parameter);
			userTextBoxSplit8.AddBindingWithEvents("Text", _info.TemperatureOverStartValue, i => i.Parameter, new ParseProviderUshort(20, 9999));
			userTextBoxSplit9.AddBindingWithEvents("Text", _info.TemperatureOverEndValue, i => i.Parameter, new ParseProviderUshort(0, 9998));
			userTextBoxSplit11.AddBindingWithEvents("Text", _info.LeakageCurrentTimeThreshold, i => i.Parameter, new ParseProviderUshort(0, 999));
			comboBox12.AddBindingWithEvents("SelectedValue", _info.PowerOverEnable, i => i.Parameter);
			userTextBoxSplit13.AddBindingWithEvents("Text", _info.PowerOverStartRatio, i => i.Parameter, new ParseProviderUshortExponent(50, 9990, 1));
			userTextBoxSplit14.AddBindingWithEvents("Text", _info.PowerOverEndRatio, i => i.Parameter, new ParseProviderUshortExponent(0, 9980, 1));
			userTextBoxSplit15.AddBindingWithEvents("Text", _info.PowerOverDelayTime, i => i.Parameter, new ParseProviderUshort(0, 999));
			comboBox20.AddBindingWithEvents("SelectedValue", _info.PhaseMissingDetectionMode, i => i.Parameter);
			comboBox21.AddBindingWithEvents("SelectedValue", _info.FuseFailDetectionMode, i => i.Parameter);

			// Binds each input's BackColor to its item, so the item's state colours the field
			// itself.
			comboBox1.AddBindingWithEvents("BackColor", _info.InstantaneousOverEnable, i => i.BackColor);
			userTextBoxSplit2.AddBindingWithEvents("BackColor", _info.InstantaneousOverStartRatio, i => i.BackColor);
			userTextBoxSplit3.AddBindingWithEvents("BackColor", _info.InstantaneousOverEndRatio, i => i.BackColor);
			userTextBoxSplit4.AddBindingWithEvents("BackColor", _info.InstantaneousOverDelayTime, i => i.BackColor);
			comboBox5.AddBindingWithEvents("BackColor", _info.DemandOverEnable, i => i.BackColor);
			userTextBoxSplit6.AddBindingWithEvents("BackColor", _info.DemandOverStartRatio, i => i.BackColor);
			comboBox7.AddBindingWithEvents("BackColor", _info.TemperatureOverEnable, i => i.BackColor);
			userTextBoxSplit8.AddBindingWithEvents("BackColor", _info.TemperatureOverStartValue, i => i.BackColor);
			userTextBoxSplit9.AddBindingWithEvents("BackColor", _info.TemperatureOverEndValue, i => i.BackColor);
			userTextBoxSplit11.AddBindingWithEvents("BackColor", _info.LeakageCurrentTimeThreshold, i => i.BackColor);
			comboBox12.AddBindingWithEvents("BackColor", _info.PowerOverEnable, i => i.BackColor);
			userTextBoxSplit13.AddBindingWithEvents("BackColor", _info.PowerOverStartRatio, i => i.BackColor);
			userTextBoxSplit14.AddBindingWithEvents("BackColor", _info.PowerOverEndRatio, i => i.BackColor);
			userTextBoxSplit15.AddBindingWithEvents("BackColor", _info.PowerOverDelayTime, i => i.BackColor);
			comboBox20.AddBindingWithEvents("BackColor", _info.PhaseMissingDetectionMode, i => i.BackColor);
			comboBox21.AddBindingWithEvents("BackColor", _info.FuseFailDetectionMode, i => i.BackColor);

			// Row labels bind to the same item BackColor and each passes a bracketed group string;
			// the instantaneous-over-current rows use "[Current]" and both voltage rows
			// "[Voltage]".
			userShape1.AddBindingWithEvents("BackColor", _info.InstantaneousOverEnable, i => i.BackColor, null, true, "[Current]");
			userShape2.AddBindingWithEvents("BackColor", _info.InstantaneousOverStartRatio, i => i.BackColor, null, true, "[Current]");
			userShape3.AddBindingWithEvents("BackColor", _info.InstantaneousOverEndRatio, i => i.BackColor, null, true, "[Current]");
			userShape4.AddBindingWithEvents("BackColor", _info.InstantaneousOverDelayTime, i => i.BackColor, null, true, "[Current]");
			userShape6.AddBindingWithEvents("BackColor", _info.DemandOverEnable, i => i.BackColor, null, true, "[Demand]");
			userShape5.AddBindingWithEvents("BackColor", _info.DemandOverStartRatio, i => i.BackColor, null, true, "[Demand]");
			userShape7.AddBindingWithEvents("BackColor", _info.TemperatureOverEnable, i => i.BackColor, null, true, "[Temp.]");
			userShape8.AddBindingWithEvents("BackColor", _info.TemperatureOverStartValue, i => i.BackColor, null, true, "[Temp.]");
			userShape9.AddBindingWithEvents("BackColor", _info.TemperatureOverEndValue, i => i.BackColor, null, true, "[Temp.]");
			userShape11.AddBindingWithEvents("BackColor", _info.LeakageCurrentTimeThreshold, i => i.BackColor, null, true, "[Leakage]");
			userShape12.AddBindingWithEvents("BackColor", _info.PowerOverEnable, i => i.BackColor, null, true, "[Power]");
			userShape13.AddBindingWithEvents("BackColor", _info.PowerOverStartRatio, i => i.BackColor, null, true, "[Power]");
			userShape14.AddBindingWithEvents("BackColor", _info.PowerOverEndRatio, i => i.BackColor, null, true, "[Power]");
			userShape15.AddBindingWithEvents("BackColor", _info.PowerOverDelayTime, i => i.BackColor, null, true, "[Power]");
			userShape20.AddBindingWithEvents("BackColor", _info.PhaseMissingDetectionMode, i => i.BackColor, null, true, "[Voltage]");
			userShape21.AddBindingWithEvents("BackColor", _info.FuseFailDetectionMode, i => i.BackColor, null, true, "[Voltage]");
		}

		/// <summary>
		/// SequenceEqual is order-sensitive, so ["a","b"] after ["b","a"] counts as new and returns
		/// true; an equal list returns false and is not stored. The list is copied, so the caller's
		/// later changes to addressList do not reach this control.
		/// </summary>
		public Boolean AssignMany(String singleAddress, List<String> addressList)
		{
			if (addressList.SequenceEqual(_lastIPAddress)) return false;

			_lastIPAddress = new List<String>(addressList);
			return true;
		}

		/// <summary>
		/// With no argument every stored address is written; a retry passes only the failed ones.
		/// </summary>
		public void ApplyMany(List<String> ipAddrApply = null)
		{
			Action toWait = () => { usApply.Enabled = false; userLoading.Visible = true; };
			WatchableEx.OnCompleteDelegate toDone = (ts, result, isChanged) =>
			{
				// Produces e.g. "Apply | #3 | 14:05:09 | 120 ms", where the last field is the
				// elapsed time reported by WatchableEx.
				usBottom.Text = String.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

				usApply.Enabled = true;
				userLoading.Visible = false;

				// When the callback's isChanged flag is false, neither the retry dialog nor the
				// reload runs.
				if (!isChanged) return;

				if (result.Fail.Count > 0)
				{
					// Yes re-applies only result.Fail, recursing into ApplyMany; any other answer
					// reloads all stored addresses so the controls show what the devices now hold.
					FormRetry f = new FormRetry { BatchResult = result, StartPosition = FormStartPosition.CenterParent };

					if (f.ShowDialog() == DialogResult.Yes)
						ApplyMany(result.Fail);
					else
						WatchableEx.Refresh(_lastIPAddress, _info, GetLambda, null);
				}
				else
					WatchableEx.Refresh(_lastIPAddress, _info, GetLambda, null);
			};

			lock (_syncObject)
			{
				List<String> ipAddr = ipAddrApply ?? _lastIPAddress;
				// True when some stored address is missing from the target list: stored [a,b,c]
				// with retry [b] leaves [a,c], so true; a full apply leaves nothing, so false.
				bool isChanged = _lastIPAddress.Except(ipAddr).Count() > 0;

				// RunSynchronously runs toWait before ApplyChanges starts, so the button is
				// already disabled and the spinner visible.
				new Task(toWait).RunSynchronously();

				WatchableEx.ApplyChanges(ipAddr, _info, GetLambda, SetLambda, isChanged, toDone);
			}
		}

		public void RefreshMany()
		{
			Action toWait = () => { usReset.Enabled = false; userLoading.Visible = true; };
			Action<TimeSpan> toDone = ts =>
			{
				usBottom.Text = String.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

				usReset.Enabled = true;
				userLoading.Visible = false;
			};

			lock (_syncObject)
			{
				new Task(toWait).RunSynchronously();

				WatchableEx.Refresh(_lastIPAddress, _info, GetLambda, toDone);
			}
		}

		public void CompareMany()
		{
			Action toWait = () => { ubCompare.Enabled = false; userLoading.Visible = true; };
			Action<TimeSpan> toDone = ts =>
			{
				usBottom.Text = String.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

				ubCompare.Enabled = true;
				userLoading.Visible = false;
			};

			lock (_syncObject)
			{
				new Task(toWait).RunSynchronously();

				WatchableEx.Compare(_lastIPAddress, _info, GetLambda, toDone, usTop.Text);
			}
		}

		/// <summary>
		/// Reads the event settings from one device; a client that is not an A2300Device throws
		/// InvalidCastException at the cast.
		/// </summary>
		private StuffA2300EventConfig GetLambda(ModbusTcpClient d)
		{
			A2300Device device = (A2300Device)d;
			return device.GetEventConfig();
		}

		/// <summary>
		/// For each device both unlock calls run before SetEventConfig writes the new values.
		/// </summary>
		private void SetLambda(ModbusTcpClient d, StuffA2300EventConfig r)
		{
			A2300Device device = (A2300Device)d;
			device.UnlockControl();
			device.UnlockSetup();
			device.SetEventConfig(r);
		}

		private void usApply_Click(object sender, EventArgs e)
		{
			// Nothing is sent unless the warning is answered Yes and the password check returns
			// OK.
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

		/// <summary>
		/// Removal happens only when the parent is a Panel; under any other parent the click does
		/// nothing and the control stays undisposed.
		/// </summary>
		private void ubClose_Click(object sender, EventArgs e)
		{
			lock (_syncObject)
			{
				Panel p = Parent as Panel;
				if (p == null) return;

				p.Controls.Remove(this);
				Dispose();
			}
		}

		#endregion
	}
}
