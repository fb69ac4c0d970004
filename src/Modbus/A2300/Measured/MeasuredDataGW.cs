/*
 * Holds up to sixty measured gateway channels, each as a pair of slots: a nullable type code and
 * an untyped value, numbered 01 to 60 and exposed as public properties. SetValue fills one pair
 * from a status word and a block of raw 16-bit registers. It checks an enable bit, takes a type
 * code from the low three bits, and decodes the registers into a boxed number of that type. It
 * finds the two target properties by building their names at run time and using reflection, so a
 * channel index only reaches a slot through the numeric suffix of the property names. Slots that
 * SetValue never touches stay null, and the Info reference is carried along but not used by the
 * decoding.
 */
using System;
using System.Reflection;

namespace A2300SetupManager.Modbus.A2300.Measured
{
    /// <summary>
    /// Sealed subclass of MeasuredDataSubunit that also implements IMeasuredDataInfo. Each
    /// channel's type and value live in separate named fields rather than arrays, so the only link
    /// between the two halves of a pair is the shared two-digit suffix that SetValue builds.
    /// </summary>
    public sealed class MeasuredDataGW : MeasuredDataSubunit, IMeasuredDataInfo
    {
        /// <summary>
        /// Backing field for channel 1's type. It starts null, so readers can tell a channel that
        /// was never filled, or was skipped because its enable bit was clear, from any real type
        /// code, including an enum value of zero.
        /// </summary>
        private GatewayDataType? dataType01 = null;
        /// <summary>
        /// The public setter stores any GatewayDataType without checking it against DataValue_01,
        /// so code that writes here directly must keep the pair consistent itself. SetValue writes
        /// this property by name through reflection, so renaming it would stop channel 1 from being
        /// filled, with no compile-time error.
        /// </summary>
        public GatewayDataType? DataType_01
        {
            get {return this.dataType01;}
            set {this.dataType01 = value;}
        }
        private GatewayDataType? dataType02 = null;
        /// <summary>
        /// Every later DataType slot repeats the pattern of DataType_01; channel n is reached with
        /// i = n - 1, so i = 1 lands here.
        /// </summary>
        public GatewayDataType? DataType_02
        {
            get {return this.dataType02;}
            set {this.dataType02 = value;}
        }
        private GatewayDataType? dataType03 = null;
        public GatewayDataType? DataType_03
        {
            get {return this.dataType03;}
            set {this.dataType03 = value;}
        }
        private GatewayDataType? dataType04 = null;
        public GatewayDataType? DataType_04
        {
            get {return this.dataType04;}
            set {this.dataType04 = value;}
        }
        private GatewayDataType? dataType05 = null;
        public GatewayDataType? DataType_05
        {
            get {return this.dataType05;}
            set {this.dataType05 = value;}
        }
        private GatewayDataType? dataType06 = null;
        public GatewayDataType? DataType_06
        {
            get {return this.dataType06;}
            set {this.dataType06 = value;}
        }
        private GatewayDataType? dataType07 = null;
        public GatewayDataType? DataType_07
        {
            get {return this.dataType07;}
            set {this.dataType07 = value;}
        }
        private GatewayDataType? dataType08 = null;
        public GatewayDataType? DataType_08
        {
            get {return this.dataType08;}
            set {this.dataType08 = value;}
        }
        private GatewayDataType? dataType09 = null;
        /// <summary>
        /// SetValue pads the suffix to two digits with {0:D2}, so i = 8 becomes "DataType_09". The
        /// leading zero in this name is what lets reflection find it.
        /// </summary>
        public GatewayDataType? DataType_09
        {
            get {return this.dataType09;}
            set {this.dataType09 = value;}
        }
        private GatewayDataType? dataType10 = null;
        /// <summary>
        /// From DataType_10 on, the suffix already has two digits, so the padding adds nothing; i =
        /// 9 formats to "DataType_10".
        /// </summary>
        public GatewayDataType? DataType_10
        {
            get {return this.dataType10;}
            set {this.dataType10 = value;}
        }
        private GatewayDataType? dataType11 = null;
        public GatewayDataType? DataType_11
        {
            get {return this.dataType11;}
            set {this.dataType11 = value;}
        }
        private GatewayDataType? dataType12 = null;
        public GatewayDataType? DataType_12
        {
            get {return this.dataType12;}
            set {this.dataType12 = value;}
        }
        private GatewayDataType? dataType13 = null;
        public GatewayDataType? DataType_13
        {
            get {return this.dataType13;}
            set {this.dataType13 = value;}
        }
        private GatewayDataType? dataType14 = null;
        public GatewayDataType? DataType_14
        {
            get {return this.dataType14;}
            set {this.dataType14 = value;}
        }
        private GatewayDataType? dataType15 = null;
        public GatewayDataType? DataType_15
        {
            get {return this.dataType15;}
            set {this.dataType15 = value;}
        }
        private GatewayDataType? dataType16 = null;
        public GatewayDataType? DataType_16
        {
            get {return this.dataType16;}
            set {this.dataType16 = value;}
        }
        private GatewayDataType? dataType17 = null;
        public GatewayDataType? DataType_17
        {
            get {return this.dataType17;}
            set {this.dataType17 = value;}
        }
        private GatewayDataType? dataType18 = null;
        public GatewayDataType? DataType_18
        {
            get {return this.dataType18;}
            set {this.dataType18 = value;}
        }
        private GatewayDataType? dataType19 = null;
        public GatewayDataType? DataType_19
        {
            get {return this.dataType19;}
            set {this.dataType19 = value;}
        }
        private GatewayDataType? dataType20 = null;
        public GatewayDataType? DataType_20
        {
            get {return this.dataType20;}
            set {this.dataType20 = value;}
        }
        private GatewayDataType? dataType21 = null;
        public GatewayDataType? DataType_21
        {
            get {return this.dataType21;}
            set {this.dataType21 = value;}
        }
        private GatewayDataType? dataType22 = null;
        public GatewayDataType? DataType_22
        {
            get {return this.dataType22;}
            set {this.dataType22 = value;}
        }
        private GatewayDataType? dataType23 = null;
        public GatewayDataType? DataType_23
        {
            get {return this.dataType23;}
            set {this.dataType23 = value;}
        }
        private GatewayDataType? dataType24 = null;
        public GatewayDataType? DataType_24
        {
            get {return this.dataType24;}
            set {this.dataType24 = value;}
        }
        private GatewayDataType? dataType25 = null;
        public GatewayDataType? DataType_25
        {
            get {return this.dataType25;}
            set {this.dataType25 = value;}
        }
        private GatewayDataType? dataType26 = null;
        public GatewayDataType? DataType_26
        {
            get {return this.dataType26;}
            set {this.dataType26 = value;}
        }
        private GatewayDataType? dataType27 = null;
        public GatewayDataType? DataType_27
        {
            get {return this.dataType27;}
            set {this.dataType27 = value;}
        }
        private GatewayDataType? dataType28 = null;
        public GatewayDataType? DataType_28
        {
            get {return this.dataType28;}
            set {this.dataType28 = value;}
        }
        private GatewayDataType? dataType29 = null;
        public GatewayDataType? DataType_29
        {
            get {return this.dataType29;}
            set {this.dataType29 = value;}
        }
        private GatewayDataType? dataType30 = null;
        public GatewayDataType? DataType_30
        {
            get {return this.dataType30;}
            set {this.dataType30 = value;}
        }
        private GatewayDataType? dataType31 = null;
        public GatewayDataType? DataType_31
        {
            get {return this.dataType31;}
            set {this.dataType31 = value;}
        }
        private GatewayDataType? dataType32 = null;
        public GatewayDataType? DataType_32
        {
            get {return this.dataType32;}
            set {this.dataType32 = value;}
        }
        private GatewayDataType? dataType33 = null;
        public GatewayDataType? DataType_33
        {
            get {return this.dataType33;}
            set {this.dataType33 = value;}
        }
        private GatewayDataType? dataType34 = null;
        public GatewayDataType? DataType_34
        {
            get {return this.dataType34;}
            set {this.dataType34 = value;}
        }
        private GatewayDataType? dataType35 = null;
        public GatewayDataType? DataType_35
        {
            get {return this.dataType35;}
            set {this.dataType35 = value;}
        }
        private GatewayDataType? dataType36 = null;
        public GatewayDataType? DataType_36
        {
            get {return this.dataType36;}
            set {this.dataType36 = value;}
        }
        private GatewayDataType? dataType37 = null;
        public GatewayDataType? DataType_37
        {
            get {return this.dataType37;}
            set {this.dataType37 = value;}
        }
        private GatewayDataType? dataType38 = null;
        public GatewayDataType? DataType_38
        {
            get {return this.dataType38;}
            set {this.dataType38 = value;}
        }
        private GatewayDataType? dataType39 = null;
        public GatewayDataType? DataType_39
        {
            get {return this.dataType39;}
            set {this.dataType39 = value;}
        }
        private GatewayDataType? dataType40 = null;
        public GatewayDataType? DataType_40
        {
            get {return this.dataType40;}
            set {this.dataType40 = value;}
        }
        private GatewayDataType? dataType41 = null;
        public GatewayDataType? DataType_41
        {
            get {return this.dataType41;}
            set {this.dataType41 = value;}
        }
        private GatewayDataType? dataType42 = null;
        public GatewayDataType? DataType_42
        {
            get {return this.dataType42;}
            set {this.dataType42 = value;}
        }
        private GatewayDataType? dataType43 = null;
        public GatewayDataType? DataType_43
        {
            get {return this.dataType43;}
            set {this.dataType43 = value;}
        }
        private GatewayDataType? dataType44 = null;
        public GatewayDataType? DataType_44
        {
            get {return this.dataType44;}
            set {this.dataType44 = value;}
        }
        private GatewayDataType? dataType45 = null;
        public GatewayDataType? DataType_45
        {
            get {return this.dataType45;}
            set {this.dataType45 = value;}
        }
        private GatewayDataType? dataType46 = null;
        public GatewayDataType? DataType_46
        {
            get {return this.dataType46;}
            set {this.dataType46 = value;}
        }
        private GatewayDataType? dataType47 = null;
        public GatewayDataType? DataType_47
        {
            get {return this.dataType47;}
            set {this.dataType47 = value;}
        }
        private GatewayDataType? dataType48 = null;
        public GatewayDataType? DataType_48
        {
            get {return this.dataType48;}
            set {this.dataType48 = value;}
        }
        private GatewayDataType? dataType49 = null;
        public GatewayDataType? DataType_49
        {
            get {return this.dataType49;}
            set {this.dataType49 = value;}
        }
        private GatewayDataType? dataType50 = null;
        public GatewayDataType? DataType_50
        {
            get {return this.dataType50;}
            set {this.dataType50 = value;}
        }
        private GatewayDataType? dataType51 = null;
        public GatewayDataType? DataType_51
        {
            get {return this.dataType51;}
            set {this.dataType51 = value;}
        }
        private GatewayDataType? dataType52 = null;
        public GatewayDataType? DataType_52
        {
            get {return this.dataType52;}
            set {this.dataType52 = value;}
        }
        private GatewayDataType? dataType53 = null;
        public GatewayDataType? DataType_53
        {
            get {return this.dataType53;}
            set {this.dataType53 = value;}
        }
        private GatewayDataType? dataType54 = null;
        public GatewayDataType? DataType_54
        {
            get {return this.dataType54;}
            set {this.dataType54 = value;}
        }
        private GatewayDataType? dataType55 = null;
        public GatewayDataType? DataType_55
        {
            get {return this.dataType55;}
            set {this.dataType55 = value;}
        }
        private GatewayDataType? dataType56 = null;
        public GatewayDataType? DataType_56
        {
            get {return this.dataType56;}
            set {this.dataType56 = value;}
        }
        private GatewayDataType? dataType57 = null;
        public GatewayDataType? DataType_57
        {
            get {return this.dataType57;}
            set {this.dataType57 = value;}
        }
        private GatewayDataType? dataType58 = null;
        public GatewayDataType? DataType_58
        {
            get {return this.dataType58;}
            set {this.dataType58 = value;}
        }
        private GatewayDataType? dataType59 = null;
        public GatewayDataType? DataType_59
        {
            get {return this.dataType59;}
            set {this.dataType59 = value;}
        }
        private GatewayDataType? dataType60 = null;
        /// <summary>
        /// Highest type slot, reached with i = 59. For i = 60 the name becomes DataType_61,
        /// GetProperty returns null, and SetValue writes neither the type nor the value. For i = -1
        /// it builds DataType_00, which likewise matches nothing.
        /// </summary>
        public GatewayDataType? DataType_60
        {
            get {return this.dataType60;}
            set {this.dataType60 = value;}
        }
        /// <summary>
        /// Value slots are typed object because each one holds a boxed Int16, a boxed UInt16, or
        /// whatever IDeviceEx returns for the 32-bit and float codes. Readers must check the
        /// matching DataType slot, or the boxed runtime type, before unboxing, because an unboxing
        /// cast to the wrong type throws InvalidCastException.
        /// </summary>
        private object dataValue01 = null;
        /// <summary>
        /// SetValue overwrites this with null when an enabled status word carries a type code that
        /// none of the five handled cases match. A null here alongside a non-null DataType_01
        /// therefore means the code was read but not decoded.
        /// </summary>
        public object DataValue_01
        {
            get {return this.dataValue01;}
            set {this.dataValue01 = value;}
        }
        private object dataValue02 = null;
        /// <summary>
        /// Like the type slots, value slots are found by name, so DataValue_nn and DataType_nn must
        /// keep identical suffixes for SetValue to fill a matching pair.
        /// </summary>
        public object DataValue_02
        {
            get {return this.dataValue02;}
            set {this.dataValue02 = value;}
        }
        private object dataValue03 = null;
        public object DataValue_03
        {
            get {return this.dataValue03;}
            set {this.dataValue03 = value;}
        }
        private object dataValue04 = null;
        public object DataValue_04
        {
            get {return this.dataValue04;}
            set {this.dataValue04 = value;}
        }
        private object dataValue05 = null;
        public object DataValue_05
        {
            get {return this.dataValue05;}
            set {this.dataValue05 = value;}
        }
        private object dataValue06 = null;
        public object DataValue_06
        {
            get {return this.dataValue06;}
            set {this.dataValue06 = value;}
        }
        private object dataValue07 = null;
        public object DataValue_07
        {
            get {return this.dataValue07;}
            set {this.dataValue07 = value;}
        }
        private object dataValue08 = null;
        public object DataValue_08
        {
            get {return this.dataValue08;}
            set {this.dataValue08 = value;}
        }
        private object dataValue09 = null;
        public object DataValue_09
        {
            get {return this.dataValue09;}
            set {this.dataValue09 = value;}
        }
        private object dataValue10 = null;
        public object DataValue_10
        {
            get {return this.dataValue10;}
            set {this.dataValue10 = value;}
        }
        private object dataValue11 = null;
        public object DataValue_11
        {
            get {return this.dataValue11;}
            set {this.dataValue11 = value;}
        }
        private object dataValue12 = null;
        public object DataValue_12
        {
            get {return this.dataValue12;}
            set {this.dataValue12 = value;}
        }
        private object dataValue13 = null;
        public object DataValue_13
        {
            get {return this.dataValue13;}
            set {this.dataValue13 = value;}
        }
        private object dataValue14 = null;
        public object DataValue_14
        {
            get {return this.dataValue14;}
            set {this.dataValue14 = value;}
        }
        private object dataValue15 = null;
        public object DataValue_15
        {
            get {return this.dataValue15;}
            set {this.dataValue15 = value;}
        }
        private object dataValue16 = null;
        public object DataValue_16
        {
            get {return this.dataValue16;}
            set {this.dataValue16 = value;}
        }
        private object dataValue17 = null;
        public object DataValue_17
        {
            get {return this.dataValue17;}
            set {this.dataValue17 = value;}
        }
        private object dataValue18 = null;
        public object DataValue_18
        {
            get {return this.dataValue18;}
            set {this.dataValue18 = value;}
        }
        private object dataValue19 = null;
        public object DataValue_19
        {
            get {return this.dataValue19;}
            set {this.dataValue19 = value;}
        }
        private object dataValue20 = null;
        public object DataValue_20
        {
            get {return this.dataValue20;}
            set {this.dataValue20 = value;}
        }
        private object dataValue21 = null;
        public object DataValue_21
        {
            get {return this.dataValue21;}
            set {this.dataValue21 = value;}
        }
        private object dataValue22 = null;
        public object DataValue_22
        {
            get {return this.dataValue22;}
            set {this.dataValue22 = value;}
        }
        private object dataValue23 = null;
        public object DataValue_23
        {
            get {return this.dataValue23;}
            set {this.dataValue23 = value;}
        }
        private object dataValue24 = null;
        public object DataValue_24
        {
            get {return this.dataValue24;}
            set {this.dataValue24 = value;}
        }
        private object dataValue25 = null;
        public object DataValue_25
        {
            get {return this.dataValue25;}
            set {this.dataValue25 = value;}
        }
        private object dataValue26 = null;
        public object DataValue_26
        {
            get {return this.dataValue26;}
            set {this.dataValue26 = value;}
        }
        private object dataValue27 = null;
        public object DataValue_27
        {
            get {return this.dataValue27;}
            set {this.dataValue27 = value;}
        }
        private object dataValue28 = null;
        public object DataValue_28
        {
            get {return this.dataValue28;}
            set {this.dataValue28 = value;}
        }
        private object dataValue29 = null;
        public object DataValue_29
        {
            get {return this.dataValue29;}
            set {this.dataValue29 = value;}
        }
        private object dataValue30 = null;
        public object DataValue_30
        {
            get {return this.dataValue30;}
            set {this.dataValue30 = value;}
        }
        private object dataValue31 = null;
        public object DataValue_31
        {
            get {return this.dataValue31;}
            set {this.dataValue31 = value;}
        }
        private object dataValue32 = null;
        public object DataValue_32
        {
            get {return this.dataValue32;}
            set {this.dataValue32 = value;}
        }
        private object dataValue33 = null;
        public object DataValue_33
        {
            get {return this.dataValue33;}
            set {this.dataValue33 = value;}
        }
        private object dataValue34 = null;
        public object DataValue_34
        {
            get {return this.dataValue34;}
            set {this.dataValue34 = value;}
        }
        private object dataValue35 = null;
        public object DataValue_35
        {
            get {return this.dataValue35;}
            set {this.dataValue35 = value;}
        }
        private object dataValue36 = null;
        public object DataValue_36
        {
            get {return this.dataValue36;}
            set {this.dataValue36 = value;}
        }
        private object dataValue37 = null;
        public object DataValue_37
        {
            get {return this.dataValue37;}
            set {this.dataValue37 = value;}
        }
        private object dataValue38 = null;
        public object DataValue_38
        {
            get {return this.dataValue38;}
            set {this.dataValue38 = value;}
        }
        private object dataValue39 = null;
        public object DataValue_39
        {
            get {return this.dataValue39;}
            set {this.dataValue39 = value;}
        }
        private object dataValue40 = null;
        public object DataValue_40
        {
            get {return this.dataValue40;}
            set {this.dataValue40 = value;}
        }
        private object dataValue41 = null;
        public object DataValue_41
        {
            get {return this.dataValue41;}
            set {this.dataValue41 = value;}
        }
        private object dataValue42 = null;
        public object DataValue_42
        {
            get {return this.dataValue42;}
            set {this.dataValue42 = value;}
        }
        private object dataValue43 = null;
        public object DataValue_43
        {
            get {return this.dataValue43;}
            set {this.dataValue43 = value;}
        }
        private object dataValue44 = null;
        public object DataValue_44
        {
            get {return this.dataValue44;}
            set {this.dataValue44 = value;}
        }
        private object dataValue45 = null;
        public object DataValue_45
        {
            get {return this.dataValue45;}
            set {this.dataValue45 = value;}
        }
        private object dataValue46 = null;
        public object DataValue_46
        {
            get {return this.dataValue46;}
            set {this.dataValue46 = value;}
        }
        private object dataValue47 = null;
        public object DataValue_47
        {
            get {return this.dataValue47;}
            set {this.dataValue47 = value;}
        }
        private object dataValue48 = null;
        public object DataValue_48
        {
            get {return this.dataValue48;}
            set {this.dataValue48 = value;}
        }
        private object dataValue49 = null;
        public object DataValue_49
        {
            get {return this.dataValue49;}
            set {this.dataValue49 = value;}
        }
        private object dataValue50 = null;
        public object DataValue_50
        {
            get {return this.dataValue50;}
            set {this.dataValue50 = value;}
        }
        private object dataValue51 = null;
        public object DataValue_51
        {
            get {return this.dataValue51;}
            set {this.dataValue51 = value;}
        }
        private object dataValue52 = null;
        public object DataValue_52
        {
            get {return this.dataValue52;}
            set {this.dataValue52 = value;}
        }
        private object dataValue53 = null;
        public object DataValue_53
        {
            get {return this.dataValue53;}
            set {this.dataValue53 = value;}
        }
        private object dataValue54 = null;
        public object DataValue_54
        {
            get {return this.dataValue54;}
            set {this.dataValue54 = value;}
        }
        private object dataValue55 = null;
        public object DataValue_55
        {
            get {return this.dataValue55;}
            set {this.dataValue55 = value;}
        }
        private object dataValue56 = null;
        public object DataValue_56
        {
            get {return this.dataValue56;}
            set {this.dataValue56 = value;}
        }
        private object dataValue57 = null;
        public object DataValue_57
        {
            get {return this.dataValue57;}
            set {this.dataValue57 = value;}
        }
        private object dataValue58 = null;
        public object DataValue_58
        {
            get {return this.dataValue58;}
            set {this.dataValue58 = value;}
        }
        private object dataValue59 = null;
        public object DataValue_59
        {
            get {return this.dataValue59;}
            set {this.dataValue59 = value;}
        }
        private object dataValue60 = null;
        /// <summary>
        /// Last value slot, filled together with DataType_60 when i = 59. The same name rule
        /// applies, so no call can write beyond this slot.
        /// </summary>
        public object DataValue_60
        {
            get {return this.dataValue60;}
            set {this.dataValue60 = value;}
        }
        /// <summary>
        /// Holds a MeasuredDataInfo reference assigned from outside. SetValue neither reads nor
        /// changes it, so it stays in place across repeated decoding of the channels.
        /// </summary>
        private MeasuredDataInfo info = null;
        public MeasuredDataInfo Info
        {
            get {return this.info;}
            set {this.info = value;}
        }

        /// <summary>
        /// Decodes one channel. i is the zero-based channel index, bits is the status word whose
        /// bit 3 enables the channel and whose bits 0 to 2 give the type code, and data holds the
        /// raw registers starting at index 0. Calls for different channels are independent, and a
        /// repeated call for the same i overwrites both slots.
        /// </summary>
        public void SetValue(int i, int bits, ushort[] data)
        {
            // Bit 3 (mask 8) must be set; otherwise the method returns before touching anything,
            // and a disabled channel keeps whatever type and value it held before. Example: bits =
            // 7 gives 7 & 8 = 0 and leaves the slots unchanged, while bits = 11 gives 8 and
            // continues.
            if ((bits & 8) != 8) return;
            // Only the low three bits are kept, so the code ranges from 0 to 7 and higher bits are
            // ignored: bits = 11 (binary 1011) yields code 3, and bits = 27 also yields 3. A code
            // with no named GatewayDataType member still casts without error.
            GatewayDataType type = (GatewayDataType)(ushort)(bits & 7);
            // The property name is built from i + 1 padded to two digits, so i = 0 targets
            // DataType_01 and i = 59 targets DataType_60; any other i finds no property.
            PropertyInfo prop_type = this.GetType().GetProperty(string.Format("DataType_{0:D2}", i + 1));
            // The type is stored before decoding, even for codes the switch below does not handle,
            // so a type slot can hold a code whose value slot ends up null.
            if (prop_type != null) prop_type.SetValue(this, type, null);
            // Starts null so that an unhandled code leaves null in the value slot instead of a
            // stale value from an earlier call.
            object value = null;
            // There is no default branch, so any code from 0 to 7 that matches none of these five
            // members falls through and leaves value null.
            switch (type)
            {
            case GatewayDataType.INT16:
                // Reinterprets the single register as signed; in the default unchecked context
                // 0xFFFF becomes -1 and 0x8000 becomes -32768. Only data[0] is read, and the
                // indexer throws IndexOutOfRangeException if data is empty, or
                // NullReferenceException if data is null.
                value = (Int16)data[0];
                break;
            case GatewayDataType.UINT16:
                // Kept as an unsigned register, so 0xFFFF stays 65535. Boxing it as UInt16 rather
                // than int matters to readers that unbox with a UInt16 cast.
                value = (UInt16)data[0];
                break;
            case GatewayDataType.INT32:
                // The 32-bit codes pass the whole array to IDeviceEx with the arguments 0 and 1.
                // How the registers are combined is decided there, so data must hold what that
                // helper expects.
                value = IDeviceEx.ToInt32(data, 0, 1);
                break;
            case GatewayDataType.UINT32:
                // Same call shape as the signed case; the result is boxed as whatever ToUInt32
                // returns.
                value = IDeviceEx.ToUInt32(data, 0, 1);
                break;
            case GatewayDataType.FLOAT32:
                // The float code also goes through IDeviceEx and uses the same argument pattern as
                // the two integer cases.
                value = IDeviceEx.ToFloat(data, 0, 1);
                break;
            }
            // This lookup is separate from the type property's, so if only one of the pair
            // existed, that one would still be written. For an i outside 0 to 59, neither property
            // is found.
            PropertyInfo prop_value = this.GetType().GetProperty(string.Format("DataValue_{0:D2}", i + 1));
            // Writes the boxed result, or null, into the value slot; passing null as the third
            // argument treats the property as non-indexed.
            if (prop_value != null) prop_value.SetValue(this, value, null);
        }
    }
}
