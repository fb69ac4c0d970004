/*
 * A WinForms panel that edits the digital-output and DI/DO setup of a group of A2300 devices at
 * once. The constructor binds each input's value and back color to a field of one shared
 * WatchA2300DIDOConfig. The Apply, Refresh and Compare buttons pass that object, the address list
 * last stored by AssignMany (empty at first), and GetLambda/SetLambda to WatchableEx, which reads
 * or writes the setup on each device. Choosing a DO mode reloads the parameter list so it only
 * offers parameters of that mode. All batch calls share one lock and one run counter, which is
 * shown in the bottom status text.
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
using A2300SetupManager.Util;
using A2300SetupManager.View.Parsers;

namespace A2300SetupManager.View.A2300Basic
{
  [ToolboxItem(false)]
  public class ViewA2300DIDOConfig : UserControl, IPollable
  {
    /// <summary>
    /// Run counter shared by Apply, Refresh and Compare. It is pre-incremented in each completion
    /// callback, so the first finished run shows as #1.
    /// </summary>
    int _count = 0;
    /// <summary>
    /// Lock taken while starting a batch operation and while closing, so a close cannot interleave
    /// with starting a batch.
    /// </summary>
    object _syncObject     = new object();
    /// <summary>
    /// Addresses last accepted by AssignMany. Every batch operation targets this list, and
    /// ApplyMany also measures retries against it.
    /// </summary>
    protected List<string> _lastIPAddress  = new List<string>();
    /// <summary>
    /// True or false for the mode family last loaded into comboBox4, and null before any selection
    /// or when nothing is selected. It lets the mode handler skip reloading when only the mode
    /// within one family changes.
    /// </summary>
    bool? _isCountablePulse = null;

    /// <summary>
    /// Keys are boxed values of either parameter enum, so one dictionary serves both modes. The
    /// mode handler filters it by key type.
    /// </summary>
    Dictionary<object, string> _parameters;

    /// <summary>
    /// Setting this also shows or hides the close button, so the control can only be closed by the
    /// user when it is true.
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
    bool _isUserDisposable = false;

    public  WatchA2300DIDOConfig Info { get { return _info; } }
    /// <summary>
    /// Shared model that every binding below reads from and writes to. The batch calls fill it from
    /// devices or apply it to them.
    /// </summary>
    WatchA2300DIDOConfig _info = new WatchA2300DIDOConfig();

    public ViewA2300DIDOConfig()
    {
      InitializeComponent();
      //-------------------------------------------------- 分組標題
      usTop.Shape = UserShape.ShapeType.Custom;
      usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle;
      //-------------------------------------------------- Button
      usApply.Offset = new Point(-5, 0);
      AResult.Try(() => usApply.PaintCustom += UserAuthority.PaintCustomButtonLock);

      #region _parameters
      _parameters = new Dictionary<object, string>();
      // UserDefined is left out, so it is never offered as a choice.
      Enum.GetValues(typeof(DigitalOutputParam)).OfType<DigitalOutputParam>().Where(f => f != DigitalOutputParam.UserDefined).ToList().ForEach
      (
        i => _parameters.Add(i, i.ToDisplayString())
      );
      // Values of the two enum types never compare equal as keys, so adding both sets cannot
      // collide.
      Enum.GetValues(typeof(CountablePulseParam)).OfType<CountablePulseParam>().ToList().ForEach
      (
        i => _parameters.Add(i, i.ToDisplayString())
      );
      #endregion
      //-------------------------------------------------- ComboBox
      ComboBoxEx.InitializeNormal(comboBox4);
      // Items for comboBox4 are DisplayValuePair lists built in the mode handler. The text shown
      // comes from Display and the bound value from Value.
      comboBox4       .DisplayMember = "Display";
      comboBox4       .ValueMember = "Value";
      ComboBoxEx.InitializeEnums<DigitalOutputMode>(comboBox1, f => f.ToDisplayString());
      ComboBoxEx.InitializeEnums<Polarity>(comboBox9, f => f.ToString());
      //-------------------------------------------------- 連結(Change trigger)
      comboBox1      .AddBindingWithEvents("SelectedValue",    _info.Mode,                 i=>i.Parameter);
      // Each text field parses through a ParseProviderUshort built with the two numbers shown, for
      // example 10 and 34450 for on time and period.
      userTextBoxSplit2   .AddBindingWithEvents("Text",             _info.OnTime,               i=>i.Parameter, new ParseProviderUshort(10, 34450));
      userTextBoxSplit3   .AddBindingWithEvents("Text",             _info.Period,               i=>i.Parameter, new ParseProviderUshort(10, 34450));
      comboBox4      .AddBindingWithEvents("SelectedValue",    _info.ParameterOther,       i=>i.Parameter);
      userTextBox6   .AddBindingWithEvents("Text",             _info.CountablePulseScale,  i=>i.Parameter, new ParseProviderUshort(1,  9999));
      userTextBox7   .AddBindingWithEvents("Text",             _info.CountablePulseLimit,  i=>i.Parameter, new ParseProviderUshort(1,  100));
      userTextBox8   .AddBindingWithEvents("Text",             _info.SubunitIDLinked,      i=>i.Parameter, new ParseProviderUshort(0,  39));
      comboBox9      .AddBindingWithEvents("SelectedValue",    _info.Polarity,             i=>i.Parameter);
      //-------------------------------------------------- 連結(Locking)
      comboBox1      .AddBindingWithEvents("BackColor",        _info.Mode,                 i=>i.BackColor);
      userTextBoxSplit2   .AddBindingWithEvents("BackColor",        _info.OnTime,               i=>i.BackColor);
      userTextBoxSplit3   .AddBindingWithEvents("BackColor",        _info.Period,               i=>i.BackColor);
      comboBox4      .AddBindingWithEvents("BackColor",        _info.ParameterOther,       i=>i.BackColor);
      userTextBox6   .AddBindingWithEvents("BackColor",        _info.CountablePulseScale,  i=>i.BackColor);
      userTextBox7   .AddBindingWithEvents("BackColor",        _info.CountablePulseLimit,  i=>i.BackColor);
      userTextBox8   .AddBindingWithEvents("BackColor",        _info.SubunitIDLinked,      i=>i.BackColor);
      comboBox9      .AddBindingWithEvents("BackColor",        _info.Polarity,             i=>i.BackColor);
      //-------------------------------------------------- 連結(Shape color)
      userShape1     .AddBindingWithEvents("BackColor",        _info.Mode,                 i=>i.BackColor, null, true);
      userShape2     .AddBindingWithEvents("BackColor",        _info.OnTime,               i=>i.BackColor, null, true);
      userShape3     .AddBindingWithEvents("BackColor",        _info.Period,               i=>i.BackColor, null, true);
      userShape4     .AddBindingWithEvents("BackColor",        _info.ParameterOther,       i=>i.BackColor, null, true);
      userShape6     .AddBindingWithEvents("BackColor",        _info.CountablePulseScale,  i=>i.BackColor, null, true);
      userShape7     .AddBindingWithEvents("BackColor",        _info.CountablePulseLimit,  i=>i.BackColor, null, true);
      userShape8     .AddBindingWithEvents("BackColor",        _info.SubunitIDLinked,      i=>i.BackColor, null, true);
      userShape9     .AddBindingWithEvents("BackColor",        _info.Polarity,             i=>i.BackColor, null, true);
    }

    //==================================================
    public bool AssignMany(string singleAddress, List<string> addressList)
    {
      // SequenceEqual is order-sensitive. For example, [A,B] followed by [B,A] counts as a change
      // and returns true. The list is copied so later edits to the caller's list do not reach the
      // stored one.
      if (!_lastIPAddress.SequenceEqual(addressList))
      {
        _lastIPAddress = new List<string>(addressList);
        return true;
      }
      else
        return false;
    }

    /// <summary>
    /// A null argument applies to every stored address. A retry passes only the addresses that
    /// failed.
    /// </summary>
    public void ApplyMany(List<string> ipAddrApply = null)
    {
      Action action = () =>
      { usApply.Enabled = false; userLoading.Visible = true; };
      WatchableEx.OnCompleteDelegate doComplete = (ts, result, isChanged) =>
      {
        usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
        usApply.Enabled = true; userLoading.Visible = false;
        // Nothing below runs when the flag handed back is false.
        if (!isChanged) return;
        //-----以下是Apply動作時有異動才會執行的部分------
        if (result.Fail.Count > 0)
        {
          var form = new FormRetry();
          form.BatchResult = result;
          form.StartPosition = FormStartPosition.CenterParent;
          if (form.ShowDialog() == DialogResult.Yes)
          {
            // Recursive retry that targets only the failed addresses. The same dialog can appear
            // again if some of them fail again.
            ApplyMany(result.Fail);
          }
          else//Retry==No
          {
            // When the user declines a retry, the panel is re-read from all stored addresses so it
            // shows what the devices actually hold.
            WatchableEx.Refresh(_lastIPAddress, _info, GetLambda);
          }
        }
        else//沒有Fail的Address
        {
          WatchableEx.Refresh(_lastIPAddress, _info, GetLambda);
        }
      };
      lock (_syncObject)
      {
        if (ipAddrApply == null)
          ipAddrApply = _lastIPAddress;
        // True only when some stored address is outside the target list. For example, with stored
        // [A,B,C] and a retry of [B], Except gives [A,C], so the flag is true. A full apply gives
        // false.
        var argIsChanged = _lastIPAddress.Except(ipAddrApply).Count() > 0;
        // Runs the action inline before the batch starts, so the button is disabled and the
        // spinner shown first. The completion callback undoes both.
        new Task(action).RunSynchronously();
        // SetLambda writes the model to each target device. GetLambda is passed alongside it.
        WatchableEx.ApplyChanges(ipAddrApply, _info, GetLambda, SetLambda, argIsChanged, doComplete);
      }//lock (_syncObject)
    }

    public void RefreshMany()
    {
      Action action = () =>
      { usReset.Enabled = false; userLoading.Visible = true; };
      Action<TimeSpan> doComplete = ts =>
      {
        usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
        usReset.Enabled = true; userLoading.Visible = false;
      };
      lock (_syncObject)
      {
        new Task(action).RunSynchronously();
        // Reads every stored address back into the shared model through GetLambda.
        WatchableEx.Refresh(_lastIPAddress, _info, GetLambda, doComplete );
      }//lock (_syncObject)
    }

    public void CompareMany()
    {
      Action action = () =>
      { ubCompare.Enabled = false; userLoading.Visible = true; };
      Action<TimeSpan> doComplete = ts =>
      {
        usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
        ubCompare.Enabled   = true; userLoading.Visible = false;
      };
      lock (_syncObject)
      {
        new Task(action).RunSynchronously();
        // The header text ("DI/DO Setup") is passed as the caption for the comparison.
        WatchableEx.Compare(_lastIPAddress, _info, GetLambda, doComplete, usTop.Text);
      }//lock (_syncObject)
    }
    //==================================================
    StuffA2300DIDOConfig GetLambda(ModbusTcpClient d)
    {
      // The cast throws if the client is not an A2300Device.
      var dev = (A2300Device)d;
      return dev.GetDIDOConfig();
    }

    void SetLambda(ModbusTcpClient d, StuffA2300DIDOConfig r)
    {
      var dev = (A2300Device)d;
      // Control and setup are unlocked, in that order, before the write.
      dev.UnlockControl();
      dev.UnlockSetup();
      dev.SetDIDOConfig(r);
    }
    
    //================================================= UI Events handler
    private void usApply_Click(object sender, EventArgs e)
    {
      // Apply runs only after the warning is answered Yes and then the password check returns OK.
      if (MessageBox2.ShowWarning() != DialogResult.Yes)
        return;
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
        // The control is removed and disposed only when its parent is a Panel. Under any other
        // parent, the click does nothing.
        var panel = Parent as Panel;
        if (panel == null) return;
        panel.Controls.Remove(this);
        Dispose();
      }//lock (_syncObject)
    }

    private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The as-cast yields null when nothing is selected or the selected value is not a
      // DigitalOutputMode.
      var mode = comboBox1.SelectedValue as DigitalOutputMode?;
      var isCountablePulse = mode.HasValue
        ? (mode.Value == DigitalOutputMode.CountablePulse)
        : (bool?)null;
      // Reloads when the old or new state is null, or when both are set and differ. For example,
      // moving between two non-pulse modes keeps the list and its current choice, while moving to
      // CountablePulse rebuilds it.
      if (_isCountablePulse == null || isCountablePulse == null || ( _isCountablePulse != null && isCountablePulse != null && ( _isCountablePulse.Value != isCountablePulse.Value )))
      {
        _isCountablePulse = isCountablePulse;
        if (mode == null)
        {
          // Take(0) produces an empty list, which clears comboBox4 while no mode is selected.
          comboBox4.DataSource = _parameters.Take(0).Select(f => new DisplayValuePair<string, object>( f.Value, f.Key)).ToList();    
        }
        else if (mode.Value == DigitalOutputMode.CountablePulse)
        {
          comboBox4.DataSource = _parameters.Where(f => f.Key is CountablePulseParam).Select(f => (new DisplayValuePair<string, object>( f.Value, f.Key))).ToList();    
        }
        else
        {
          comboBox4.DataSource = _parameters.Where(f => f.Key is DigitalOutputParam).Select(f => (new DisplayValuePair<string, object>( f.Value, f.Key))).ToList();  
        }
      }
    }

    //================================================= Designer
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. Labels sit at x=13 and inputs at x=122, in rows 25 px apart starting at
    /// y=32. The buttons line the bottom row at y=240.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.comboBox4 = new System.Windows.Forms.ComboBox();
      this.comboBox1 = new System.Windows.Forms.ComboBox();
      this.comboBox9 = new System.Windows.Forms.ComboBox();
      this.userShape4 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
      this.userTextBox8 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
      this.userTextBox7 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
      this.userTextBox6 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
      this.userTextBoxSplit3 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit(this.components);
      this.userLoading = new Com.Lorrotix.A2300.Presentation.UserLoading();
      this.ubClose = new Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(this.components);
      this.ubCompare = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
      this.userTextBoxSplit2 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit(this.components);
      this.usReset = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
      this.usApply = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
      this.usRight = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
      this.usLeft = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
      this.usTop = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
      this.usBottom = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
      this.userShape9 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
      this.userShape8 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
      this.userShape7 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
      this.userShape6 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
      this.userShape3 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
      this.userShape2 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
      this.userShape1 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
      this.SuspendLayout();
      // 
      // comboBox4
      // 
      this.comboBox4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox4.Location = new System.Drawing.Point(122, 107);
      this.comboBox4.Size = new System.Drawing.Size(115, 23);
      this.comboBox4.TabIndex = 18;
      this.comboBox4.FormattingEnabled = true;
      this.comboBox4.Name = "comboBox4";
      // 
      // comboBox1
      // 
      this.comboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox1.Location = new System.Drawing.Point(122, 32);
      this.comboBox1.Size = new System.Drawing.Size(115, 23);
      this.comboBox1.TabIndex = 12;
      this.comboBox1.FormattingEnabled = true;
      this.comboBox1.Name = "comboBox1";
      this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
      // 
      // comboBox9
      // 
      this.comboBox9.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.comboBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox9.Location = new System.Drawing.Point(122, 207);
      this.comboBox9.Size = new System.Drawing.Size(115, 23);
      this.comboBox9.TabIndex = 26;
      this.comboBox9.FormattingEnabled = true;
      this.comboBox9.Name = "comboBox9";
      // 
      // userShape4
      // 
      this.userShape4.Alignment = System.Drawing.StringAlignment.Near;
      this.userShape4.AllowNarrowSetWidth = true;
      this.userShape4.CustomObject = null;
      this.userShape4.Location = new System.Drawing.Point(13, 107);
      this.userShape4.Size = new System.Drawing.Size(105, 23);
      this.userShape4.TabIndex = 17;
      this.userShape4.Text = "Parameter";
      this.userShape4.Name = "userShape4";
      this.userShape4.Offset = new System.Drawing.Point(1, 0);
      this.userShape4.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
      // 
      // userTextBox8
      // 
      this.userTextBox8.BackColor = System.Drawing.SystemColors.Window;
      this.userTextBox8.BorderCorner = 0;
      this.userTextBox8.DefaultText = "";
      this.userTextBox8.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
      this.userTextBox8.Location = new System.Drawing.Point(122, 182);
      this.userTextBox8.Size = new System.Drawing.Size(115, 23);
      this.userTextBox8.TabIndex = 24;
      this.userTextBox8.Name = "userTextBox8";
      this.userTextBox8.ReadOnly = false;
      this.userTextBox8.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
      // 
      // userTextBox7
      // 
      this.userTextBox7.BackColor = System.Drawing.SystemColors.Window;
      this.userTextBox7.BorderCorner = 0;
      this.userTextBox7.DefaultText = "";
      this.userTextBox7.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
      this.userTextBox7.Location = new System.Drawing.Point(122, 157);
      this.userTextBox7.Size = new System.Drawing.Size(115, 23);
      this.userTextBox7.TabIndex = 22;
      this.userTextBox7.Name = "userTextBox7";
      this.userTextBox7.ReadOnly = false;
      this.userTextBox7.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
      // 
      // userTextBox6
      // 
      this.userTextBox6.BackColor = System.Drawing.SystemColors.Window;
      this.userTextBox6.BorderCorner = 0;
      this.userTextBox6.DefaultText = "";
      this.userTextBox6.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
      this.userTextBox6.Location = new System.Drawing.Point(122, 132);
      this.userTextBox6.Size = new System.Drawing.Size(115, 23);
      this.userTextBox6.TabIndex = 20;
      this.userTextBox6.Name = "userTextBox6";
      this.userTextBox6.ReadOnly = false;
      this.userTextBox6.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
      // 
      // userTextBoxSplit3
      // 
      this.userTextBoxSplit3.BorderCorner = 0;
      this.userTextBoxSplit3.DefaultText = "";
      this.userTextBoxSplit3.Description = "[msec]";
      this.userTextBoxSplit3.Location = new System.Drawing.Point(122, 82);
      this.userTextBoxSplit3.Size = new System.Drawing.Size(115, 23);
      this.userTextBoxSplit3.TabIndex = 16;
      this.userTextBoxSplit3.Name = "userTextBoxSplit3";
      this.userTextBoxSplit3.ReadOnly = false;
      this.userTextBoxSplit3.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit.ShapeType.InnerShadow;
      // 
      // userLoading
      // 
      this.userLoading.Location = new System.Drawing.Point(53, 240);
      this.userLoading.Size = new System.Drawing.Size(25, 25);
      this.userLoading.TabIndex = 33;
      this.userLoading.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
      this.userLoading.ForeColor = System.Drawing.Color.Gray;
      this.userLoading.IsActive = true;
      this.userLoading.Name = "userLoading";
      this.userLoading.RadiusInner = 6;
      this.userLoading.RadiusOuter = 8;
      this.userLoading.SpokeCount = 11;
      this.userLoading.SpokeThickness = 3;
      // 
      // ubClose
      // 
      this.ubClose.Location = new System.Drawing.Point(231, 5);
      this.ubClose.Size = new System.Drawing.Size(16, 16);
      this.ubClose.TabIndex = 31;
      this.ubClose.Text = "X";
      this.ubClose.BackColor = System.Drawing.Color.Silver;
      this.ubClose.BorderCorner = 0;
      this.ubClose.BorderWidth = 0;
      this.ubClose.ForeColor = System.Drawing.Color.Gray;
      this.ubClose.Name = "ubClose";
      this.ubClose.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide.ShapeType.ButtonExtra;
      this.ubClose.TabStop = false;
      this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
      // 
      // ubCompare
      // 
      this.ubCompare.AllowNarrowSetWidth = true;
      this.ubCompare.Location = new System.Drawing.Point(13, 240);
      this.ubCompare.Size = new System.Drawing.Size(25, 25);
      this.ubCompare.TabIndex = 32;
      this.ubCompare.Text = "...";
      this.ubCompare.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
      this.ubCompare.BorderWidth = 2;
      this.ubCompare.Name = "ubCompare";
      this.ubCompare.ThemeBackColor = System.Drawing.Color.LightGray;
      this.ubCompare.ThemeBorderColor = System.Drawing.Color.Gray;
      this.ubCompare.Click += new System.EventHandler(this.ubCompare_Click);
      // 
      // userTextBoxSplit2
      // 
      this.userTextBoxSplit2.BorderCorner = 0;
      this.userTextBoxSplit2.DefaultText = "";
      this.userTextBoxSplit2.Description = "[msec]";
      this.userTextBoxSplit2.Location = new System.Drawing.Point(122, 57);
      this.userTextBoxSplit2.Size = new System.Drawing.Size(115, 23);
      this.userTextBoxSplit2.TabIndex = 14;
      this.userTextBoxSplit2.Name = "userTextBoxSplit2";
      this.userTextBoxSplit2.ReadOnly = false;
      this.userTextBoxSplit2.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit.ShapeType.InnerShadow;
      // 
      // usReset
      // 
      this.usReset.AllowNarrowSetWidth = true;
      this.usReset.Location = new System.Drawing.Point(81, 240);
      this.usReset.Size = new System.Drawing.Size(75, 25);
      this.usReset.TabIndex = 34;
      this.usReset.Text = "Refresh";
      this.usReset.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
      this.usReset.BorderWidth = 2;
      this.usReset.Name = "usReset";
      this.usReset.ThemeBackColor = System.Drawing.Color.FromArgb(197, 224, 180);
      this.usReset.ThemeBorderColor = System.Drawing.Color.FromArgb(112, 173, 71);
      this.usReset.Click += new System.EventHandler(this.usReset_Click);
      // 
      // usApply
      // 
      this.usApply.Location = new System.Drawing.Point(162, 240);
      this.usApply.Size = new System.Drawing.Size(75, 25);
      this.usApply.TabIndex = 35;
      this.usApply.Text = "Apply";
      this.usApply.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
      this.usApply.BorderWidth = 2;
      this.usApply.Name = "usApply";
      this.usApply.Click += new System.EventHandler(this.usApply_Click);
      // 
      // usRight
      // 
      this.usRight.Alignment = System.Drawing.StringAlignment.Far;
      this.usRight.AllowNarrowSetWidth = true;
      this.usRight.BorderCorner = 0;
      this.usRight.CustomObject = null;
      this.usRight.DefaultText = "";
      this.usRight.Location = new System.Drawing.Point(240, 25);
      this.usRight.Size = new System.Drawing.Size(10, 248);
      this.usRight.TabIndex = 29;
      this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.usRight.Name = "usRight";
      this.usRight.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelRight;
      // 
      // usLeft
      // 
      this.usLeft.Alignment = System.Drawing.StringAlignment.Far;
      this.usLeft.AllowNarrowSetWidth = true;
      this.usLeft.BorderCorner = 0;
      this.usLeft.CustomObject = null;
      this.usLeft.DefaultText = "";
      this.usLeft.Location = new System.Drawing.Point(0, 25);
      this.usLeft.Size = new System.Drawing.Size(10, 248);
      this.usLeft.TabIndex = 28;
      this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.usLeft.Name = "usLeft";
      this.usLeft.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelLeft;
      // 
      // usTop
      // 
      this.usTop.Alignment = System.Drawing.StringAlignment.Near;
      this.usTop.AllowNarrowSetWidth = true;
      this.usTop.BackColor = System.Drawing.Color.Silver;
      this.usTop.BorderCorner = 0;
      this.usTop.CustomMode = Com.Lorrotix.A2300.Presentation.Controls.UserShape.CustomModeType.Mode1;
      this.usTop.CustomObject = null;
      this.usTop.Location = new System.Drawing.Point(0, 0);
      this.usTop.Size = new System.Drawing.Size(250, 25);
      this.usTop.TabIndex = 27;
      this.usTop.Text = "DI/DO Setup";
      this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.usTop.Name = "usTop";
      this.usTop.Offset = new System.Drawing.Point(6, 0);
      this.usTop.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTopdown;
      // 
      // usBottom
      // 
      this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
      this.usBottom.AllowNarrowSetWidth = true;
      this.usBottom.BackColor = System.Drawing.Color.Silver;
      this.usBottom.BorderCorner = 0;
      this.usBottom.CustomObject = null;
      this.usBottom.DefaultText = "";
      this.usBottom.Location = new System.Drawing.Point(0, 273);
      this.usBottom.Size = new System.Drawing.Size(250, 15);
      this.usBottom.TabIndex = 30;
      this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.usBottom.Name = "usBottom";
      this.usBottom.Offset = new System.Drawing.Point(-12, -1);
      this.usBottom.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTrailDown;
      // 
      // userShape9
      // 
      this.userShape9.Alignment = System.Drawing.StringAlignment.Near;
      this.userShape9.AllowNarrowSetWidth = true;
      this.userShape9.CustomObject = null;
      this.userShape9.Location = new System.Drawing.Point(13, 207);
      this.userShape9.Size = new System.Drawing.Size(105, 23);
      this.userShape9.TabIndex = 25;
      this.userShape9.Text = "Polarity";
      this.userShape9.Name = "userShape9";
      this.userShape9.Offset = new System.Drawing.Point(1, 0);
      this.userShape9.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
      // 
      // userShape8
      // 
      this.userShape8.Alignment = System.Drawing.StringAlignment.Near;
      this.userShape8.AllowNarrowSetWidth = true;
      this.userShape8.CustomObject = null;
      this.userShape8.Location = new System.Drawing.Point(13, 182);
      this.userShape8.Size = new System.Drawing.Size(105, 23);
      this.userShape8.TabIndex = 23;
      this.userShape8.Text = "Linked Module ID";
      this.userShape8.Name = "userShape8";
      this.userShape8.Offset = new System.Drawing.Point(1, 0);
      this.userShape8.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
      // 
      // userShape7
      // 
      this.userShape7.Alignment = System.Drawing.StringAlignment.Near;
      this.userShape7.AllowNarrowSetWidth = true;
      this.userShape7.CustomObject = null;
      this.userShape7.Location = new System.Drawing.Point(13, 157);
      this.userShape7.Size = new System.Drawing.Size(105, 23);
      this.userShape7.TabIndex = 21;
      this.userShape7.Text = "Pulse Limit";
      this.userShape7.Name = "userShape7";
      this.userShape7.Offset = new System.Drawing.Point(1, 0);
      this.userShape7.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
      // 
      // userShape6
      // 
      this.userShape6.Alignment = System.Drawing.StringAlignment.Near;
      this.userShape6.AllowNarrowSetWidth = true;
      this.userShape6.CustomObject = null;
      this.userShape6.Location = new System.Drawing.Point(13, 132);
      this.userShape6.Size = new System.Drawing.Size(105, 23);
      this.userShape6.TabIndex = 19;
      this.userShape6.Text = "Pulse Scale";
      this.userShape6.Name = "userShape6";
      this.userShape6.Offset = new System.Drawing.Point(1, 0);
      this.userShape6.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
      // 
      // userShape3
      // 
      this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
      this.userShape3.AllowNarrowSetWidth = true;
      this.userShape3.CustomObject = null;
      this.userShape3.Location = new System.Drawing.Point(13, 82);
      this.userShape3.Size = new System.Drawing.Size(105, 23);
      this.userShape3.TabIndex = 15;
      this.userShape3.Text = "Period";
      this.userShape3.Name = "userShape3";
      this.userShape3.Offset = new System.Drawing.Point(1, 0);
      this.userShape3.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
      // 
      // userShape2
      // 
      this.userShape2.Alignment = System.Drawing.StringAlignment.Near;
      this.userShape2.AllowNarrowSetWidth = true;
      this.userShape2.CustomObject = null;
      this.userShape2.Location = new System.Drawing.Point(13, 57);
      this.userShape2.Size = new System.Drawing.Size(105, 23);
      this.userShape2.TabIndex = 13;
      this.userShape2.Text = "On Time";
      this.userShape2.Name = "userShape2";
      this.userShape2.Offset = new System.Drawing.Point(1, 0);
      this.userShape2.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
      // 
      // userShape1
      // 
      this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
      this.userShape1.AllowNarrowSetWidth = true;
      this.userShape1.CustomObject = null;
      this.userShape1.Location = new System.Drawing.Point(13, 32);
      this.userShape1.Size = new System.Drawing.Size(105, 23);
      this.userShape1.TabIndex = 11;
      this.userShape1.Text = "DO Mode";
      this.userShape1.Name = "userShape1";
      this.userShape1.Offset = new System.Drawing.Point(1, 0);
      this.userShape1.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
      // 
      // ViewA2300DIDOConfig
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.SystemColors.Window;
      this.Controls.Add(this.userShape4);
      this.Controls.Add(this.comboBox9);
      this.Controls.Add(this.userTextBox8);
      this.Controls.Add(this.userTextBox7);
      this.Controls.Add(this.userTextBox6);
      this.Controls.Add(this.userTextBoxSplit3);
      this.Controls.Add(this.comboBox1);
      this.Controls.Add(this.userLoading);
      this.Controls.Add(this.ubClose);
      this.Controls.Add(this.ubCompare);
      this.Controls.Add(this.userTextBoxSplit2);
      this.Controls.Add(this.comboBox4);
      this.Controls.Add(this.usReset);
      this.Controls.Add(this.usApply);
      this.Controls.Add(this.usRight);
      this.Controls.Add(this.usLeft);
      this.Controls.Add(this.usTop);
      this.Controls.Add(this.usBottom);
      this.Controls.Add(this.userShape9);
      this.Controls.Add(this.userShape8);
      this.Controls.Add(this.userShape7);
      this.Controls.Add(this.userShape6);
      this.Controls.Add(this.userShape3);
      this.Controls.Add(this.userShape2);
      this.Controls.Add(this.userShape1);
      this.Size = new System.Drawing.Size(250, 288);
      this.ForeColor = System.Drawing.SystemColors.ControlText;
      this.Name = "ViewA2300DIDOConfig";
      this.ResumeLayout(false);
    }

    private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape1;
    private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape2;
    private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape3;
    private Com.Lorrotix.A2300.Presentation.Controls.UserShape usTop;
    private Com.Lorrotix.A2300.Presentation.Controls.UserShape usLeft;
    private Com.Lorrotix.A2300.Presentation.Controls.UserShape usRight;
    private Com.Lorrotix.A2300.Presentation.Controls.UserShape usBottom;
    private Com.Lorrotix.A2300.Presentation.Controls.UserButton usApply;
    private Com.Lorrotix.A2300.Presentation.Controls.UserButton usReset;
    /// <summary>
    /// Parameter choice whose item set is replaced by the comboBox1 handler.
    /// </summary>
    private System.Windows.Forms.ComboBox comboBox4;
    private Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit userTextBoxSplit2;
    private Com.Lorrotix.A2300.Presentation.Controls.UserButton ubCompare;
    private Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide ubClose;
    private Com.Lorrotix.A2300.Presentation.UserLoading userLoading;
    private System.Windows.Forms.ComboBox comboBox1;
    private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape6;
    private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape7;
    private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape8;
    private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape9;
    private Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit userTextBoxSplit3;
    private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox6;
    private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox8;
    private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox7;
    private System.Windows.Forms.ComboBox comboBox9;
    private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape4;
  }
}
