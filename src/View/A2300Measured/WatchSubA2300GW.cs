/*
 * Holds state for a subclass of Watchable<MeasuredDataGW>: one sub-unit identifier and sixty
 * numbered pairs of type and value slots, all typed XObject. Each slot is a private field behind a
 * public property whose getter returns the field and whose setter stores the given value as is.
 * The class has no constructor, methods or logic of its own, so it keeps no rule between slots and
 * needs no order of calls. Any slot may be read or written at any time, and a slot read before it
 * is written yields the default value of XObject.
 */
namespace A2300SetupManager.View.A2300Measured
{
    using A2300SetupManager.Modbus.A2300.Measured;
    using System.CodeDom.Compiler;
    using System.Windows.Forms;

    /// <summary>
    /// Adds no behaviour to Watchable&lt;MeasuredDataGW&gt;; it only adds the 121 slots below.
    /// Whatever the base class does with MeasuredDataGW is not tied to these slots by anything in
    /// this class.
    /// </summary>
    public class WatchSubA2300GW : Watchable<MeasuredDataGW>
    {

        #region Private and Protected Fields

        /// <summary>
        /// Backing store for SubunitID. It is not set here, so it holds the default value of
        /// XObject until a caller assigns the property.
        /// </summary>
        private XObject subunitId;

        /// <summary>
        /// First of sixty type slots, dataType01 to dataType60, numbered with two digits so the
        /// names sort in order. Each one backs the DataType_ property with the same number. None is
        /// set inside the class.
        /// </summary>
        private XObject dataType01;

        private XObject dataType02;

        private XObject dataType03;

        private XObject dataType04;

        private XObject dataType05;

        private XObject dataType06;

        private XObject dataType07;

        private XObject dataType08;

        private XObject dataType09;

        private XObject dataType10;

        private XObject dataType11;

        private XObject dataType12;

        private XObject dataType13;

        private XObject dataType14;

        private XObject dataType15;

        private XObject dataType16;

        private XObject dataType17;

        private XObject dataType18;

        private XObject dataType19;

        private XObject dataType20;

        private XObject dataType21;

        private XObject dataType22;

        private XObject dataType23;

        private XObject dataType24;

        private XObject dataType25;

        private XObject dataType26;

        private XObject dataType27;

        private XObject dataType28;

        private XObject dataType29;

        /// <summary>
        /// dataType30 sits in the middle of the type series. The fields are separate members, not
        /// an array, so code cannot loop over them by index; it has to name each one.
        /// </summary>
        private XObject dataType30;

        private XObject dataType31;

        private XObject dataType32;

        private XObject dataType33;

        private XObject dataType34;

        private XObject dataType35;

        private XObject dataType36;

        private XObject dataType37;

        private XObject dataType38;

        private XObject dataType39;

        private XObject dataType40;

        private XObject dataType41;

        private XObject dataType42;

        private XObject dataType43;

        private XObject dataType44;

        private XObject dataType45;

        private XObject dataType46;

        private XObject dataType47;

        private XObject dataType48;

        private XObject dataType49;

        private XObject dataType50;

        private XObject dataType51;

        private XObject dataType52;

        private XObject dataType53;

        private XObject dataType54;

        private XObject dataType55;

        private XObject dataType56;

        private XObject dataType57;

        private XObject dataType58;

        private XObject dataType59;

        /// <summary>
        /// Last type slot. The series stops at 60 with no shared count or limit, so adding a
        /// sixty-first pair means adding a field and a property for both the type and the value.
        /// </summary>
        private XObject dataType60;

        /// <summary>
        /// First of sixty value slots, dataValue01 to dataValue60, numbered like the type slots.
        /// This class does not link dataValueNN to dataTypeNN: setting one never changes the other.
        /// </summary>
        private XObject dataValue01;

        private XObject dataValue02;

        private XObject dataValue03;

        private XObject dataValue04;

        private XObject dataValue05;

        private XObject dataValue06;

        private XObject dataValue07;

        private XObject dataValue08;

        private XObject dataValue09;

        private XObject dataValue10;

        private XObject dataValue11;

        private XObject dataValue12;

        private XObject dataValue13;

        private XObject dataValue14;

        private XObject dataValue15;

        private XObject dataValue16;

        private XObject dataValue17;

        private XObject dataValue18;

        private XObject dataValue19;

        private XObject dataValue20;

        private XObject dataValue21;

        private XObject dataValue22;

        private XObject dataValue23;

        private XObject dataValue24;

        private XObject dataValue25;

        private XObject dataValue26;

        private XObject dataValue27;

        private XObject dataValue28;

        private XObject dataValue29;

        /// <summary>
        /// dataValue30 is in the middle of the value series. Like all the other slots it is
        /// assigned only through its property, here DataValue_30.
        /// </summary>
        private XObject dataValue30;

        private XObject dataValue31;

        private XObject dataValue32;

        private XObject dataValue33;

        private XObject dataValue34;

        private XObject dataValue35;

        private XObject dataValue36;

        private XObject dataValue37;

        private XObject dataValue38;

        private XObject dataValue39;

        private XObject dataValue40;

        private XObject dataValue41;

        private XObject dataValue42;

        private XObject dataValue43;

        private XObject dataValue44;

        private XObject dataValue45;

        private XObject dataValue46;

        private XObject dataValue47;

        private XObject dataValue48;

        private XObject dataValue49;

        private XObject dataValue50;

        private XObject dataValue51;

        private XObject dataValue52;

        private XObject dataValue53;

        private XObject dataValue54;

        private XObject dataValue55;

        private XObject dataValue56;

        private XObject dataValue57;

        private XObject dataValue58;

        private XObject dataValue59;

        /// <summary>
        /// Last value slot. It backs DataValue_60, the highest number in the value series.
        /// </summary>
        private XObject dataValue60;

        #endregion

        #region Public Properties

        /// <summary>
        /// DataType_01 to DataType_60 all follow this pattern: the getter returns the field and the
        /// setter writes to it. There is no check, no conversion and no change notification. A null
        /// or repeated value is stored like any other.
        /// </summary>
        public XObject DataType_01
        {
            get
            {
                // Returns the stored field directly. Reading it twice with no set in between gives
                // the same stored value.
                return this.dataType01;
            }

            set
            {
                // Overwrites the field with no comparison to the old value. The previous contents
                // are replaced even when the new value is equal to them.
                this.dataType01 = value;
            }
        }

        public XObject DataType_02
        {
            get
            {
                return this.dataType02;
            }

            set
            {
                this.dataType02 = value;
            }
        }

        public XObject DataType_03
        {
            get
            {
                return this.dataType03;
            }

            set
            {
                this.dataType03 = value;
            }
        }

        public XObject DataType_04
        {
            get
            {
                return this.dataType04;
            }

            set
            {
                this.dataType04 = value;
            }
        }

        public XObject DataType_05
        {
            get
            {
                return this.dataType05;
            }

            set
            {
                this.dataType05 = value;
            }
        }

        public XObject DataType_06
        {
            get
            {
                return this.dataType06;
            }

            set
            {
                this.dataType06 = value;
            }
        }

        public XObject DataType_07
        {
            get
            {
                return this.dataType07;
            }

            set
            {
                this.dataType07 = value;
            }
        }

        public XObject DataType_08
        {
            get
            {
                return this.dataType08;
            }

            set
            {
                this.dataType08 = value;
            }
        }

        public XObject DataType_09
        {
            get
            {
                return this.dataType09;
            }

            set
            {
                this.dataType09 = value;
            }
        }

        /// <summary>
        /// DataType_10 follows the same pass-through pattern. Underscores and two-digit suffixes
        /// set the property names apart from the camel-case field names, so dataType10 and
        /// DataType_10 do not differ only by case.
        /// </summary>
        public XObject DataType_10
        {
            get
            {
                return this.dataType10;
            }

            set
            {
                this.dataType10 = value;
            }
        }

        public XObject DataType_11
        {
            get
            {
                return this.dataType11;
            }

            set
            {
                this.dataType11 = value;
            }
        }

        public XObject DataType_12
        {
            get
            {
                return this.dataType12;
            }

            set
            {
                this.dataType12 = value;
            }
        }

        public XObject DataType_13
        {
            get
            {
                return this.dataType13;
            }

            set
            {
                this.dataType13 = value;
            }
        }

        public XObject DataType_14
        {
            get
            {
                return this.dataType14;
            }

            set
            {
                this.dataType14 = value;
            }
        }

        public XObject DataType_15
        {
            get
            {
                return this.dataType15;
            }

            set
            {
                this.dataType15 = value;
            }
        }

        public XObject DataType_16
        {
            get
            {
                return this.dataType16;
            }

            set
            {
                this.dataType16 = value;
            }
        }

        public XObject DataType_17
        {
            get
            {
                return this.dataType17;
            }

            set
            {
                this.dataType17 = value;
            }
        }

        public XObject DataType_18
        {
            get
            {
                return this.dataType18;
            }

            set
            {
                this.dataType18 = value;
            }
        }

        public XObject DataType_19
        {
            get
            {
                return this.dataType19;
            }

            set
            {
                this.dataType19 = value;
            }
        }

        public XObject DataType_20
        {
            get
            {
                return this.dataType20;
            }

            set
            {
                this.dataType20 = value;
            }
        }

        public XObject DataType_21
        {
            get
            {
                return this.dataType21;
            }

            set
            {
                this.dataType21 = value;
            }
        }

        public XObject DataType_22
        {
            get
            {
                return this.dataType22;
            }

            set
            {
                this.dataType22 = value;
            }
        }

        public XObject DataType_23
        {
            get
            {
                return this.dataType23;
            }

            set
            {
                this.dataType23 = value;
            }
        }

        public XObject DataType_24
        {
            get
            {
                return this.dataType24;
            }

            set
            {
                this.dataType24 = value;
            }
        }

        public XObject DataType_25
        {
            get
            {
                return this.dataType25;
            }

            set
            {
                this.dataType25 = value;
            }
        }

        public XObject DataType_26
        {
            get
            {
                return this.dataType26;
            }

            set
            {
                this.dataType26 = value;
            }
        }

        public XObject DataType_27
        {
            get
            {
                return this.dataType27;
            }

            set
            {
                this.dataType27 = value;
            }
        }

        public XObject DataType_28
        {
            get
            {
                return this.dataType28;
            }

            set
            {
                this.dataType28 = value;
            }
        }

        public XObject DataType_29
        {
            get
            {
                return this.dataType29;
            }

            set
            {
                this.dataType29 = value;
            }
        }

        /// <summary>
        /// DataType_30 reads and writes dataType30 only. Each property touches only its own field,
        /// so nothing is shared between slots.
        /// </summary>
        public XObject DataType_30
        {
            get
            {
                return this.dataType30;
            }

            set
            {
                this.dataType30 = value;
            }
        }

        public XObject DataType_31
        {
            get
            {
                return this.dataType31;
            }

            set
            {
                this.dataType31 = value;
            }
        }

        public XObject DataType_32
        {
            get
            {
                return this.dataType32;
            }

            set
            {
                this.dataType32 = value;
            }
        }

        public XObject DataType_33
        {
            get
            {
                return this.dataType33;
            }

            set
            {
                this.dataType33 = value;
            }
        }

        public XObject DataType_34
        {
            get
            {
                return this.dataType34;
            }

            set
            {
                this.dataType34 = value;
            }
        }

        public XObject DataType_35
        {
            get
            {
                return this.dataType35;
            }

            set
            {
                this.dataType35 = value;
            }
        }

        public XObject DataType_36
        {
            get
            {
                return this.dataType36;
            }

            set
            {
                this.dataType36 = value;
            }
        }

        public XObject DataType_37
        {
            get
            {
                return this.dataType37;
            }

            set
            {
                this.dataType37 = value;
            }
        }

        public XObject DataType_38
        {
            get
            {
                return this.dataType38;
            }

            set
            {
                this.dataType38 = value;
            }
        }

        public XObject DataType_39
        {
            get
            {
                return this.dataType39;
            }

            set
            {
                this.dataType39 = value;
            }
        }

        public XObject DataType_40
        {
            get
            {
                return this.dataType40;
            }

            set
            {
                this.dataType40 = value;
            }
        }

        public XObject DataType_41
        {
            get
            {
                return this.dataType41;
            }

            set
            {
                this.dataType41 = value;
            }
        }

        public XObject DataType_42
        {
            get
            {
                return this.dataType42;
            }

            set
            {
                this.dataType42 = value;
            }
        }

        public XObject DataType_43
        {
            get
            {
                return this.dataType43;
            }

            set
            {
                this.dataType43 = value;
            }
        }

        public XObject DataType_44
        {
            get
            {
                return this.dataType44;
            }

            set
            {
                this.dataType44 = value;
            }
        }

        public XObject DataType_45
        {
            get
            {
                return this.dataType45;
            }

            set
            {
                this.dataType45 = value;
            }
        }

        public XObject DataType_46
        {
            get
            {
                return this.dataType46;
            }

            set
            {
                this.dataType46 = value;
            }
        }

        public XObject DataType_47
        {
            get
            {
                return this.dataType47;
            }

            set
            {
                this.dataType47 = value;
            }
        }

        public XObject DataType_48
        {
            get
            {
                return this.dataType48;
            }

            set
            {
                this.dataType48 = value;
            }
        }

        public XObject DataType_49
        {
            get
            {
                return this.dataType49;
            }

            set
            {
                this.dataType49 = value;
            }
        }

        public XObject DataType_50
        {
            get
            {
                return this.dataType50;
            }

            set
            {
                this.dataType50 = value;
            }
        }

        public XObject DataType_51
        {
            get
            {
                return this.dataType51;
            }

            set
            {
                this.dataType51 = value;
            }
        }

        public XObject DataType_52
        {
            get
            {
                return this.dataType52;
            }

            set
            {
                this.dataType52 = value;
            }
        }

        public XObject DataType_53
        {
            get
            {
                return this.dataType53;
            }

            set
            {
                this.dataType53 = value;
            }
        }

        public XObject DataType_54
        {
            get
            {
                return this.dataType54;
            }

            set
            {
                this.dataType54 = value;
            }
        }

        public XObject DataType_55
        {
            get
            {
                return this.dataType55;
            }

            set
            {
                this.dataType55 = value;
            }
        }

        public XObject DataType_56
        {
            get
            {
                return this.dataType56;
            }

            set
            {
                this.dataType56 = value;
            }
        }

        public XObject DataType_57
        {
            get
            {
                return this.dataType57;
            }

            set
            {
                this.dataType57 = value;
            }
        }

        public XObject DataType_58
        {
            get
            {
                return this.dataType58;
            }

            set
            {
                this.dataType58 = value;
            }
        }

        public XObject DataType_59
        {
            get
            {
                return this.dataType59;
            }

            set
            {
                this.dataType59 = value;
            }
        }

        /// <summary>
        /// Last type property. It maps to dataType60 with the same plain get and set as
        /// DataType_01.
        /// </summary>
        public XObject DataType_60
        {
            get
            {
                return this.dataType60;
            }

            set
            {
                this.dataType60 = value;
            }
        }

        /// <summary>
        /// DataValue_01 to DataValue_60 copy the type properties' pattern for the value fields.
        /// Each getter returns its own field and each setter stores the value it gets with no
        /// check.
        /// </summary>
        public XObject DataValue_01
        {
            get
            {
                // Returns dataValue01 as stored, or the default value of XObject if nothing has
                // been assigned.
                return this.dataValue01;
            }

            set
            {
                // Stores the incoming value with no check against DataType_01. Any pairing between
                // a type and a value must be kept by whoever sets them.
                this.dataValue01 = value;
            }
        }

        public XObject DataValue_02
        {
            get
            {
                return this.dataValue02;
            }

            set
            {
                this.dataValue02 = value;
            }
        }

        public XObject DataValue_03
        {
            get
            {
                return this.dataValue03;
            }

            set
            {
                this.dataValue03 = value;
            }
        }

        public XObject DataValue_04
        {
            get
            {
                return this.dataValue04;
            }

            set
            {
                this.dataValue04 = value;
            }
        }

        public XObject DataValue_05
        {
            get
            {
                return this.dataValue05;
            }

            set
            {
                this.dataValue05 = value;
            }
        }

        public XObject DataValue_06
        {
            get
            {
                return this.dataValue06;
            }

            set
            {
                this.dataValue06 = value;
            }
        }

        public XObject DataValue_07
        {
            get
            {
                return this.dataValue07;
            }

            set
            {
                this.dataValue07 = value;
            }
        }

        public XObject DataValue_08
        {
            get
            {
                return this.dataValue08;
            }

            set
            {
                this.dataValue08 = value;
            }
        }

        public XObject DataValue_09
        {
            get
            {
                return this.dataValue09;
            }

            set
            {
                this.dataValue09 = value;
            }
        }

        public XObject DataValue_10
        {
            get
            {
                return this.dataValue10;
            }

            set
            {
                this.dataValue10 = value;
            }
        }

        public XObject DataValue_11
        {
            get
            {
                return this.dataValue11;
            }

            set
            {
                this.dataValue11 = value;
            }
        }

        public XObject DataValue_12
        {
            get
            {
                return this.dataValue12;
            }

            set
            {
                this.dataValue12 = value;
            }
        }

        public XObject DataValue_13
        {
            get
            {
                return this.dataValue13;
            }

            set
            {
                this.dataValue13 = value;
            }
        }

        public XObject DataValue_14
        {
            get
            {
                return this.dataValue14;
            }

            set
            {
                this.dataValue14 = value;
            }
        }

        public XObject DataValue_15
        {
            get
            {
                return this.dataValue15;
            }

            set
            {
                this.dataValue15 = value;
            }
        }

        public XObject DataValue_16
        {
            get
            {
                return this.dataValue16;
            }

            set
            {
                this.dataValue16 = value;
            }
        }

        public XObject DataValue_17
        {
            get
            {
                return this.dataValue17;
            }

            set
            {
                this.dataValue17 = value;
            }
        }

        public XObject DataValue_18
        {
            get
            {
                return this.dataValue18;
            }

            set
            {
                this.dataValue18 = value;
            }
        }

        public XObject DataValue_19
        {
            get
            {
                return this.dataValue19;
            }

            set
            {
                this.dataValue19 = value;
            }
        }

        public XObject DataValue_20
        {
            get
            {
                return this.dataValue20;
            }

            set
            {
                this.dataValue20 = value;
            }
        }

        public XObject DataValue_21
        {
            get
            {
                return this.dataValue21;
            }

            set
            {
                this.dataValue21 = value;
            }
        }

        public XObject DataValue_22
        {
            get
            {
                return this.dataValue22;
            }

            set
            {
                this.dataValue22 = value;
            }
        }

        public XObject DataValue_23
        {
            get
            {
                return this.dataValue23;
            }

            set
            {
                this.dataValue23 = value;
            }
        }

        public XObject DataValue_24
        {
            get
            {
                return this.dataValue24;
            }

            set
            {
                this.dataValue24 = value;
            }
        }

        public XObject DataValue_25
        {
            get
            {
                return this.dataValue25;
            }

            set
            {
                this.dataValue25 = value;
            }
        }

        public XObject DataValue_26
        {
            get
            {
                return this.dataValue26;
            }

            set
            {
                this.dataValue26 = value;
            }
        }

        public XObject DataValue_27
        {
            get
            {
                return this.dataValue27;
            }

            set
            {
                this.dataValue27 = value;
            }
        }

        public XObject DataValue_28
        {
            get
            {
                return this.dataValue28;
            }

            set
            {
                this.dataValue28 = value;
            }
        }

        public XObject DataValue_29
        {
            get
            {
                return this.dataValue29;
            }

            set
            {
                this.dataValue29 = value;
            }
        }

        /// <summary>
        /// DataValue_30 reads and writes only dataValue30, like every other value property.
        /// </summary>
        public XObject DataValue_30
        {
            get
            {
                return this.dataValue30;
            }

            set
            {
                this.dataValue30 = value;
            }
        }

        public XObject DataValue_31
        {
            get
            {
                return this.dataValue31;
            }

            set
            {
                this.dataValue31 = value;
            }
        }

        public XObject DataValue_32
        {
            get
            {
                return this.dataValue32;
            }

            set
            {
                this.dataValue32 = value;
            }
        }

        public XObject DataValue_33
        {
            get
            {
                return this.dataValue33;
            }

            set
            {
                this.dataValue33 = value;
            }
        }

        public XObject DataValue_34
        {
            get
            {
                return this.dataValue34;
            }

            set
            {
                this.dataValue34 = value;
            }
        }

        public XObject DataValue_35
        {
            get
            {
                return this.dataValue35;
            }

            set
            {
                this.dataValue35 = value;
            }
        }

        public XObject DataValue_36
        {
            get
            {
                return this.dataValue36;
            }

            set
            {
                this.dataValue36 = value;
            }
        }

        public XObject DataValue_37
        {
            get
            {
                return this.dataValue37;
            }

            set
            {
                this.dataValue37 = value;
            }
        }

        public XObject DataValue_38
        {
            get
            {
                return this.dataValue38;
            }

            set
            {
                this.dataValue38 = value;
            }
        }

        public XObject DataValue_39
        {
            get
            {
                return this.dataValue39;
            }

            set
            {
                this.dataValue39 = value;
            }
        }

        public XObject DataValue_40
        {
            get
            {
                return this.dataValue40;
            }

            set
            {
                this.dataValue40 = value;
            }
        }

        public XObject DataValue_41
        {
            get
            {
                return this.dataValue41;
            }

            set
            {
                this.dataValue41 = value;
            }
        }

        public XObject DataValue_42
        {
            get
            {
                return this.dataValue42;
            }

            set
            {
                this.dataValue42 = value;
            }
        }

        public XObject DataValue_43
        {
            get
            {
                return this.dataValue43;
            }

            set
            {
                this.dataValue43 = value;
            }
        }

        public XObject DataValue_44
        {
            get
            {
                return this.dataValue44;
            }

            set
            {
                this.dataValue44 = value;
            }
        }

        public XObject DataValue_45
        {
            get
            {
                return this.dataValue45;
            }

            set
            {
                this.dataValue45 = value;
            }
        }

        public XObject DataValue_46
        {
            get
            {
                return this.dataValue46;
            }

            set
            {
                this.dataValue46 = value;
            }
        }

        public XObject DataValue_47
        {
            get
            {
                return this.dataValue47;
            }

            set
            {
                this.dataValue47 = value;
            }
        }

        public XObject DataValue_48
        {
            get
            {
                return this.dataValue48;
            }

            set
            {
                this.dataValue48 = value;
            }
        }

        public XObject DataValue_49
        {
            get
            {
                return this.dataValue49;
            }

            set
            {
                this.dataValue49 = value;
            }
        }

        public XObject DataValue_50
        {
            get
            {
                return this.dataValue50;
            }

            set
            {
                this.dataValue50 = value;
            }
        }

        public XObject DataValue_51
        {
            get
            {
                return this.dataValue51;
            }

            set
            {
                this.dataValue51 = value;
            }
        }

        public XObject DataValue_52
        {
            get
            {
                return this.dataValue52;
            }

            set
            {
                this.dataValue52 = value;
            }
        }

        public XObject DataValue_53
        {
            get
            {
                return this.dataValue53;
            }

            set
            {
                this.dataValue53 = value;
            }
        }

        public XObject DataValue_54
        {
            get
            {
                return this.dataValue54;
            }

            set
            {
                this.dataValue54 = value;
            }
        }

        public XObject DataValue_55
        {
            get
            {
                return this.dataValue55;
            }

            set
            {
                this.dataValue55 = value;
            }
        }

        public XObject DataValue_56
        {
            get
            {
                return this.dataValue56;
            }

            set
            {
                this.dataValue56 = value;
            }
        }

        public XObject DataValue_57
        {
            get
            {
                return this.dataValue57;
            }

            set
            {
                this.dataValue57 = value;
            }
        }

        public XObject DataValue_58
        {
            get
            {
                return this.dataValue58;
            }

            set
            {
                this.dataValue58 = value;
            }
        }

        public XObject DataValue_59
        {
            get
            {
                return this.dataValue59;
            }

            set
            {
                this.dataValue59 = value;
            }
        }

        /// <summary>
        /// Last value property. It maps to dataValue60 and ends the numbered series.
        /// </summary>
        public XObject DataValue_60
        {
            get
            {
                return this.dataValue60;
            }

            set
            {
                this.dataValue60 = value;
            }
        }

        /// <summary>
        /// Wraps subunitId. Note the capital "ID" in the property name against "Id" in the field.
        /// The property has the same plain get and set as the numbered slots, with no check on the
        /// value.
        /// </summary>
        public XObject SubunitID
        {
            get
            {
                // Returns the stored identifier object unchanged.
                return this.subunitId;
            }

            set
            {
                // Replaces the stored identifier. No numbered slot is cleared or changed when this
                // is set.
                this.subunitId = value;
            }
        }

        #endregion

    }
}
