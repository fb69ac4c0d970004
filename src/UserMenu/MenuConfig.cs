/*
 * Builds the program's menu tree as a flat, ordered sequence of MenuConfig entries and loads an
 * optional plug-in that adds menu items. GetA2300Menu yields six header entries, each marked by a
 * Top* MenuType with no view type and followed by its child screens. Each child pairs a display
 * title, a view class type, a MenuType id and a set of OptionType flags. GetExtensions reads a DLL
 * from the executable's folder, loads it from bytes and returns the first exported type that can
 * be created as an IMenuExtension, or null. The parameterless constructor and the XmlIgnore marks
 * let the favorite flag be stored as XML while the runtime-only state is not.
 */
using A2300SetupManager.Util;
using A2300SetupManager.View.A2300Basic;
using A2300SetupManager.View.A2300DataBackup;
using A2300SetupManager.View.A2300Measured;
using A2300SetupManager.View.A2300Measured.Peak;
using A2300SetupManager.View.A2300Measured.Rms;
using A2300SetupManager.View.A2300Wide;
using A2300SetupManager.View.Ring;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;

namespace A2300SetupManager.UserMenu
{
    /// <summary>
    /// 메뉴 구성정보 클래스
    /// </summary>
    public class MenuConfig
    {
        #region 프로퍼티 -----

        /// <summary>
        /// 메뉴 표시 이름
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// View 클래스 타입
        /// </summary>
        public Type Control { get; set; }

        /// <summary>
        /// 메뉴 ID
        /// </summary>
        public MenuType Menu { get; set; }

        /// <summary>
        /// 옵션정보
        /// </summary>
        public OptionType Options { get; set; }

        /// <summary>
        /// 즐겨찾기 사용여부
        /// </summary>
        public bool IsFavorite { get; set; }

        /// <summary>
        /// 즐겨찾기 축약실행여부
        /// </summary>
        [XmlIgnore]
        public bool IsCollapsed { get; set; }

        /// <summary>
        /// 즐겨찾기 선택탭
        /// </summary>
        [XmlIgnore]
        public MenuType ParentMenu { get; set; }
        #endregion

        //--------------------------------------------------
        #region 생성자 -----

        /// <summary>
        /// 기본생성자
        /// </summary>
        public MenuConfig()
            : this(string.Empty)
        { }

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="title">menu 표시이름</param>
        public MenuConfig(string title)
            : this(title, null, MenuType.None, OptionType.None)
        { }

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="title">menu 표시이름</param>
        /// <param name="menuName">Menu id Enum value</param>
        public MenuConfig(string title, MenuType menuName)
            : this(title, null, menuName, OptionType.None)
        { }

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="title">menu 표시이름</param>
        /// <param name="menuName">Menu id Enum value</param>
        /// <param name="options">Menu 화면 옵션</param>
        public MenuConfig(string title, MenuType menuName, OptionType options)
            : this(title, null, menuName, options)
        { }

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="title">menu 표시이름</param>
        /// <param name="type">View Class</param>
        /// <param name="menuName">Menu id Enum value</param>
        public MenuConfig(string title, Type type, MenuType menuName)
            : this(title, type, menuName, OptionType.None)
        { }

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="title">menu 표시이름</param>
        /// <param name="type">View Class</param>
        /// <param name="menuName">Menu id Enum value</param>
        /// <param name="options">Menu 화면 옵션</param>
        public MenuConfig(string title, Type type, MenuType menuName, OptionType options)
        {
            // Every constructor overload ends here, so these are the defaults for every entry,
            // including ones XmlSerializer builds through the parameterless constructor before it
            // fills in values from XML.
            this.Title = title;
            this.Control = type;
            this.Menu = menuName;
            this.Options = options;
            // IsCollapsed and ParentMenu are XmlIgnore, so a deserialized entry always gets these
            // starting values rather than anything saved earlier.
            this.IsCollapsed = false;
            this.ParentMenu = MenuType.None;
            // IsFavorite starts as true for every entry, header entries included, and it stays
            // true after deserialization if the XML has no value for it.
            this.IsFavorite = true;
        }
        #endregion

        //--------------------------------------------------
        #region public static 메서드 -----

        /// <summary>
        /// 메뉴구성 정보 반환
        /// </summary>
        public static IEnumerable<MenuConfig> GetA2300Menu()
        {
            #region Top 메뉴 1 : Measurement Data

            // Header entry: it uses the (title, MenuType) overload, so Control is null and Options
            // is None. The entries yielded after it, up to the next Top* header, are its children,
            // and the groups come out in yield order.
            yield return new MenuConfig("Measurement Data", MenuType.TopMeasurementData);

            // Options is a bit-flag set. Each child combines flags with |, for example
            // SingleIPAddr alone here or SingleIPAddr | Developer below, and code that uses an
            // entry reads the flags it needs.
            yield return new MenuConfig("Measurement Data [Base]", typeof(ViewA2300MeasuredData),
                MenuType.MeasuredData, OptionType.SingleIPAddr);

            yield return new MenuConfig("Measurement Data [Peak]", typeof(ViewA2300MeasuredPeak),
                MenuType.MeasuredPeak, OptionType.SingleIPAddr);

            yield return new MenuConfig("Voltage RMS Data [1-Cycle]", typeof(ViewA2300MeasuredRms),
                MenuType.MeasuredRms, OptionType.SingleIPAddr | OptionType.Developer);

            // Some view types use their full namespace and others rely on the using directives.
            // Both forms resolve to one Type object, and this is stored in Control.
            yield return new MenuConfig("RMS Data Trend [0.5s]", typeof(A2300SetupManager.View.A2300Wide.ViewA2300TrendRms),
                MenuType.TrendRms, OptionType.SingleIPAddr);

            yield return new MenuConfig("TEMP/TSEN Trend", typeof(A2300SetupManager.View.A2300Wide.ViewA2300TEMPTrend),
                MenuType.TrendTempV2, OptionType.SingleIPAddr | OptionType.Developer);

            yield return new MenuConfig("Harmonics", typeof(A2300SetupManager.View.A2300Wide.ViewA2300Harmonic),
                MenuType.Harmonics, OptionType.MenuWidthOneHalf | OptionType.SingleIPAddr);

            yield return new MenuConfig("Waveform", typeof(A2300SetupManager.View.A2300Wide.ViewA2300Waveform),
                MenuType.Waveform, OptionType.MenuWidthOneHalf | OptionType.SingleIPAddr);

            yield return new MenuConfig("Measurement Event Data", typeof(A2300SetupManager.View.A2300Wide.ViewA2300MeasurementEventData),
                MenuType.MeasurementEventData, OptionType.SingleIPAddr);

            yield return new MenuConfig("System Event Data", typeof(ViewA2300SystemEventData),
                MenuType.SystemEventData, OptionType.SingleIPAddr | OptionType.Developer);

            yield return new MenuConfig("Calibration Data", typeof(A2300SetupManager.View.A2300Wide.ViewA2300CalibrationData),
                MenuType.CalibrationData, OptionType.SingleIPAddr | OptionType.Developer);

            // Unlike the other entries in this group, this one carries FixedHeight | Developer and
            // no SingleIPAddr flag.
            yield return new MenuConfig("Harmonics Recorder", typeof(A2300SetupManager.View.A2300Basic.ViewA2300HarmonicRecorder),
                MenuType.HarmonicsRecord, OptionType.FixedHeight | OptionType.Developer);
            #endregion

            #region Top 메뉴 2 : Setup General

            // Second header. It groups the general setup screens, and most of them share
            // FixedHeight | MenuWidthOneHalf.
            yield return new MenuConfig("Setup [General]", MenuType.TopSetupGeneral);

            // The title "Measurement" is also used under the Control header, and "System" and
            // "DI/DO [A2300]" also repeat, so titles are not unique. The Menu value is what tells
            // these entries apart.
            yield return new MenuConfig("Measurement", typeof(ViewA2300MeasurementConfig),
                MenuType.MeasurementConfig, OptionType.FixedHeight | OptionType.MenuWidthOneHalf);

            // This entry and Data Backup list Administrator, Distributor and Developer together in
            // one flag set.
            yield return new MenuConfig("Aggregation", typeof(ViewA2300AggregationConfig),
                MenuType.AggregationConfig,
                OptionType.FixedHeight | OptionType.MenuWidthOneHalf | OptionType.Administrator | OptionType.Distributor | OptionType.Developer);

            yield return new MenuConfig("DI/DO [A2300]", typeof(ViewA2300DIDOConfig),
                MenuType.DIDOConfig, OptionType.FixedHeight | OptionType.MenuWidthOneHalf);

            yield return new MenuConfig("Ethernet", typeof(ViewA2300NetworkConfigV2),
                MenuType.NetworkConfig, OptionType.FixedHeight | OptionType.MenuWidthOneHalf);

            yield return new MenuConfig("Serial Comm.", typeof(ViewA2300SerialConfig),
                MenuType.SerialConfig, OptionType.FixedHeight | OptionType.MenuWidthOneHalf);

            yield return new MenuConfig("NTP", typeof(ViewA2300NtpConfig),
                MenuType.NtpConfig, OptionType.FixedHeight | OptionType.MenuWidthOneHalf);

            yield return new MenuConfig("Summer Time", typeof(ViewA2300SummerTimeConfig),
                MenuType.SummerTimeConfig, OptionType.FixedHeight | OptionType.MenuWidthOneHalf);

            yield return new MenuConfig("UI", typeof(ViewA2300UIConfig),
                MenuType.UIConfig, OptionType.FixedHeight | OptionType.MenuWidthOneHalf);

            yield return new MenuConfig("LED", typeof(ViewA2300LedControlConfig),
                MenuType.LedControlSetup, OptionType.FixedHeight | OptionType.MenuWidthOneHalf);

            yield return new MenuConfig("ETC", typeof(ViewA2300GeneralConfigV3),
                MenuType.GeneralConfig, OptionType.FixedHeight | OptionType.MenuWidthOneHalf);

            yield return new MenuConfig("Data Backup", typeof(ViewA2300DataBackup2),
                MenuType.DataBackup, OptionType.FixedHeight | OptionType.MenuWidthOneHalf
                | OptionType.Administrator | OptionType.Distributor | OptionType.Developer);

            yield return new MenuConfig("RSTP", typeof(ViewA2300RstpConfig),
                MenuType.RstpSetup, OptionType.FixedHeight | OptionType.MenuWidthOneHalf | OptionType.Developer);

            yield return new MenuConfig("FEC", typeof(ViewA2300FecConfig),
                MenuType.FecSetup, OptionType.FixedHeight | OptionType.MenuWidthOneHalf | OptionType.Developer);

            yield return new MenuConfig("System", typeof(A2300SetupManager.View.A2300Basic.ViewA2300SystemConfig),
                MenuType.SystemSetup, OptionType.FixedHeight | OptionType.MenuWidthOneHalf | OptionType.Developer);
            #endregion

            #region Top 메뉴 3 : Setup Event

            // Third header, for event setup screens.
            yield return new MenuConfig("Setup [Event]", MenuType.TopSetupEvent);

            yield return new MenuConfig("Dip/Swell", typeof(ViewA2300DipSwellConfig),
                MenuType.DipSwellConfig, OptionType.FixedHeight | OptionType.MenuWidthOneHalf);

            yield return new MenuConfig("Event", typeof(ViewA2300EventConfig),
                MenuType.EventConfig, OptionType.FixedHeight | OptionType.MenuWidthOneHalf);

            // No options argument is passed, so this entry gets OptionType.None through the
            // three-argument overload.
            yield return new MenuConfig("User Defined Event", typeof(A2300SetupManager.View.A2300Wide.ViewA2300UserEventSetup),
                MenuType.UserDefinedEventConfig);
            #endregion

            #region Top 메뉴 4 : Setup Module

            // Fourth header, for module setup screens. Its title differs from the wording of its
            // TopSetupModule id.
            yield return new MenuConfig("Setup [A2350]", MenuType.TopSetupModule);

            yield return new MenuConfig("Module Setup", typeof(ViewA2300SubunitConfig),
                MenuType.SubunitAllConfig);

            yield return new MenuConfig("Advanced Module Setup", typeof(ViewA2300AdvancedSubunitConfig),
                MenuType.AdvancedSubunitConfig, OptionType.SingleIPAddr);

            yield return new MenuConfig("Module Group Setup", typeof(ViewA2300SubunitGroupConfig),
                MenuType.SubunitGroupConfig);

            yield return new MenuConfig("3P/1P", typeof(A2300SetupManager.View.A2300Wide.ViewA2300CT3P1PSetupVer2),
                MenuType.CT1P3PSetup, OptionType.MenuWidthOneHalf);

            yield return new MenuConfig("1P3F", typeof(A2300SetupManager.View.A2300Wide.ViewA2300CT1P3FSetup),
                MenuType.CT1P3FSetup, OptionType.MenuWidthOneHalf);

            yield return new MenuConfig("3P/1P/1P3F Energy Level", typeof(A2300SetupManager.View.A2300Wide.ViewA2300CTBackup),
                MenuType.CTBackup);

            // The module screens from here on mix MenuWidthOneThird and MenuWidthTwoThird, the
            // only entries that use width flags other than MenuWidthOneHalf.
            yield return new MenuConfig("DO", typeof(A2300SetupManager.View.A2300Wide.ViewA2300DOSetup),
                MenuType.DOSetup, OptionType.MenuWidthOneThird);

            yield return new MenuConfig("IDC", typeof(A2300SetupManager.View.A2300Wide.ViewA2300IDCSetup),
                MenuType.IDCSetup, OptionType.MenuWidthOneThird);

            yield return new MenuConfig("VDC", typeof(A2300SetupManager.View.A2300Wide.ViewA2300VDCSetup),
                MenuType.VDCSetup, OptionType.MenuWidthOneThird);

            yield return new MenuConfig("GAS", typeof(A2300SetupManager.View.A2300Wide.ViewA2300GASSetup),
                MenuType.GASSetup, OptionType.MenuWidthOneThird);

            yield return new MenuConfig("SM", typeof(A2300SetupManager.View.A2300Wide.ViewA2300SMSetup),
                MenuType.SMSetup, OptionType.MenuWidthOneThird);

            yield return new MenuConfig("TEMPS", typeof(A2300SetupManager.View.A2300Wide.ViewA2300TEMPSetup),
                MenuType.TEMPSetup, OptionType.MenuWidthOneThird);

            yield return new MenuConfig("DCM", typeof(A2300SetupManager.View.A2300Wide.ViewA2300DCMSetupVer2),
                MenuType.DCMSetup, OptionType.MenuWidthOneThird);

            yield return new MenuConfig("DCM Energy Level", typeof(A2300SetupManager.View.A2300Wide.ViewA2300DCMBackup),
                MenuType.DCMBackup, OptionType.MenuWidthTwoThird);

            // Two entries come from the GWSetup sub-namespace, GWSetupAlter and GWSetup. They
            // point to different view classes and carry different flag sets.
            yield return new MenuConfig("GW", typeof(A2300SetupManager.View.A2300Wide.GWSetup.ViewA2300GWSetupFlow),
                MenuType.GWSetupAlter, OptionType.MenuWidthOneThird | OptionType.SingleIPAddr);

            yield return new MenuConfig("GW [Raw Level]", typeof(A2300SetupManager.View.A2300Wide.GWSetup.ViewA2300GWSetup),
                MenuType.GWSetup, OptionType.MenuWidthTwoThird | OptionType.Developer);

            yield return new MenuConfig("User Defined Expression", typeof(A2300SetupManager.View.A2300Wide.GWSetup.ViewA2300UserExprSetup),
                MenuType.UserDefinedExprConfig, OptionType.Developer);

            yield return new MenuConfig("TEMP", typeof(A2300SetupManager.View.A2300Wide.TEMPSetup.ViewA2300TEMPSetupVer2),
                MenuType.TEMPNewSetup, OptionType.MenuWidthTwoThird | OptionType.Developer);
            #endregion

            #region Top 메뉴 5 : Control

            // Fifth header, for control screens.
            yield return new MenuConfig("Control", MenuType.TopControl);

            // CanPopup appears only on this entry in the whole sequence.
            yield return new MenuConfig("Measurement", typeof(ViewA2300MeasurementControl),
                MenuType.MeasurementControl,
                OptionType.FixedHeight | OptionType.MenuWidthOneHalf | OptionType.CanPopup
                | OptionType.Administrator | OptionType.Distributor | OptionType.Developer);

            yield return new MenuConfig("DI/DO [A2300]", typeof(ViewA2300DIDOControl),
                MenuType.DIDOControl, OptionType.FixedHeight | OptionType.MenuWidthOneHalf);

            yield return new MenuConfig("DO [A2350]", typeof(A2300SetupManager.View.A2300Wide.ViewA2300DOControl),
                MenuType.SubunitControl, OptionType.MenuWidthOneHalf
                | OptionType.Distributor | OptionType.Developer);

            yield return new MenuConfig("DCM [A2350]", typeof(A2300SetupManager.View.A2300Wide.ViewA2300DCMControl),
                MenuType.DCMControl, OptionType.MenuWidthOneHalf);

            yield return new MenuConfig("UI [A2350]", typeof(ViewA2300UIControl),
                MenuType.UIControl, OptionType.FixedHeight | OptionType.MenuWidthOneHalf | OptionType.Developer);

            yield return new MenuConfig("System Reset", typeof(ViewA2300SystemResetControl),
                MenuType.SystemResetControl, OptionType.FixedHeight | OptionType.MenuWidthOneHalf | OptionType.Developer);

            yield return new MenuConfig("Event Alarm", typeof(ViewA2300EventDisplayClear),
                MenuType.EventDisplayClear, OptionType.FixedHeight | OptionType.MenuWidthOneHalf
                | OptionType.Distributor | OptionType.Developer);

            yield return new MenuConfig("Event Data", typeof(ViewA2300EventMeasurementClear),
                MenuType.EventDataClear, OptionType.FixedHeight | OptionType.MenuWidthOneHalf | OptionType.Developer);

            yield return new MenuConfig("Developer Mode", typeof(ViewA2300DevMode),
                MenuType.DevMode, OptionType.FixedHeight | OptionType.Developer);
            #endregion

            #region Top 메뉴 6 : Information

            // Sixth and last header, for information screens.
            yield return new MenuConfig("Information", MenuType.TopInformation);

            yield return new MenuConfig("System", typeof(ViewA2300SystemInfo),
                MenuType.SystemInfo, OptionType.FixedHeight | OptionType.MenuWidthOneHalf);

            yield return new MenuConfig("A2350", typeof(ViewA2300ModuleInfo),
                MenuType.SubunitInfo, OptionType.MenuWidthOneHalf | OptionType.SingleIPAddr);

            yield return new MenuConfig("Ring Diagram", typeof(ViewRingDiagram),
                MenuType.RingDiagram, OptionType.SingleIPAddr);
            #endregion

            // Ends the iterator. Each new enumeration of GetA2300Menu runs the body again and
            // builds new MenuConfig objects, so a change made to an entry from one enumeration,
            // such as IsFavorite, is not seen in the next one.
            yield break;
        }

        /// <summary>
        /// 플러그인 확장 인터페이스 출력
        /// </summary>
        /// <param name="dllName">플러그인명</param>
        public static IMenuExtension GetExtensions(string dllName)
        {
            // Stays null unless a loaded assembly yields an instance, so null is the result for
            // every failure path.
            IMenuExtension extension = null;

            // The loading steps run inside AResult.Try, and the code below reads only its IsValid
            // and Data. A missing file gives a valid result with null Data, not an invalid result.
            var result = AResult.Try(()
                =>
                {
                    #region Exe 파일 경로

                    // dllName is resolved against the directory of the running executable, not the
                    // current working directory. Under Path.Combine, a rooted dllName replaces
                    // that directory entirely.
                    string dllPath =
                        System.IO.Path.Combine(
                        System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), dllName);

                    if (System.IO.File.Exists(dllPath) == false)
                    {
                        // A missing plug-in is not an error. Returning null here makes the check
                        // below skip the type search, and the method returns null.
                        return null;
                    }
                    #endregion

                    // The file's bytes are read first and then passed to Assembly.Load(byte[]), so
                    // the loaded assembly does not keep the DLL file open.
                    byte[] dll = System.IO.File.ReadAllBytes(dllPath);

                    return Assembly.Load(dll);
                }, false);

            // Both checks are needed. IsValid covers a failure inside Try, and Data is null when
            // the file was absent.
            if (result.IsValid
                && result.Data != null)
            {
                // GetExportedTypes returns only public types. The filter keeps any type whose
                // interface list includes IMenuExtension, including one it gets through a base
                // class.
                var exTypes = result.Data.GetExportedTypes().Where(t => t.GetInterfaces().Contains(typeof(IMenuExtension))).ToList();

                foreach (var exType in exTypes)
                {
                    // Passing true to CreateInstance allows a non-public parameterless
                    // constructor. The as-cast leaves extension null if the created object cannot
                    // be used as IMenuExtension.
                    extension = Activator.CreateInstance(exType, true) as IMenuExtension;

                    if (extension != null)
                    {
                        // Only the first type that gives a non-null instance is used, in the order
                        // GetExportedTypes returns them. Any other matching types in the DLL are
                        // never created.
                        break;
                    }
                }
            }

            // Returns the single created extension. It is null if the file was missing, loading
            // failed, or no matching type was found.
            return extension;
        }
        #endregion
    }
}
