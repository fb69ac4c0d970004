/*
 * Turns the device configuration enums into the text shown to users, with one ToDisplayString
 * extension per enum, so callers write value.ToDisplayString() and get a fixed label. Most methods
 * switch over the named members and send any other value to it.ToString().ToQuotedString(). A few
 * instead return "?", "UNKNOWN", string.Empty or "-". Besides the labels, two methods give volume
 * conversion factors, IsSupported classifies a voltage polarity setting, and GetMode, GetPhase and
 * GetPhase2nd unpack one ModeAndPhaseCT3P value into its mode and phase fields. None of the
 * methods reads or writes shared state, so they can be called in any order.
 */
using System;
using A2300SetupManager.Modbus.A2300.Config;

namespace A2300SetupManager.Modbus.A2300
{
    /// <summary>
    /// Static class with no fields, so each result depends only on the enum value passed in (and
    /// the mode argument for the phase overload).
    /// </summary>
    public static class EnumsA2300Extensions
    {
        /// <summary>
        /// Gives the operator symbol as it is written in an expression, including LP and RP as the
        /// two parentheses. Any value outside the six named ones becomes "?" rather than a quoted
        /// name, so an unmapped operator still prints as a single character inside expression text.
        /// </summary>
        public static string ToDisplayString(this UserExprOperatorType it)
        {
            switch (it)
            {
                case UserExprOperatorType.PLUS:  return "+";
                case UserExprOperatorType.MINUS: return "-";
                case UserExprOperatorType.MULT:  return "*";
                case UserExprOperatorType.DIVIDE:return "/";
                case UserExprOperatorType.LP:    return "(";
                case UserExprOperatorType.RP:    return ")";
                default: return "?";
            }
        }

        /// <summary>
        /// Only the two infix forms have labels; any other value falls through to its quoted enum
        /// name.
        /// </summary>
        public static string ToDisplayString(this UserExpressionType it)
        {
            switch (it)
            {
                case UserExpressionType.Infix:   return "Infix";
                case UserExpressionType.InfixWithFinalScale: return "Infix with Final Scale";
                default: return it.ToString().ToQuotedString();
            }
        }

        /// <summary>
        /// The labels are fixed text written in each case, so renaming an enum member changes only
        /// the quoted fallback, never these four labels.
        /// </summary>
        public static string ToDisplayString(this UserExprValidityType it)
        {
            switch (it)
            {
                case UserExprValidityType.Invalid:      return "Invalid";
                case UserExprValidityType.FailAtConvert:return "Fail At Convert";
                case UserExprValidityType.FailAtCalc:   return "Fail At Calc.";
                case UserExprValidityType.Valid:        return "Valid";
                default: return it.ToString().ToQuotedString();
            }
        }

        /// <summary>
        /// Returns unit symbols, and the cubic units use the superscript-three character, so
        /// whatever stores or prints these strings has to keep non-ASCII text intact.
        /// </summary>
        public static string ToDisplayString(this UserExprVolumeType it)
        {
            switch (it)
            {
                case UserExprVolumeType.Millilitre:     return "mL";
                case UserExprVolumeType.Litre:          return "L";
                case UserExprVolumeType.CubicMetre:     return "m³";
                case UserExprVolumeType.CubicCentimetre:return "cm³";
                case UserExprVolumeType.CubicInch:      return "in³";
                case UserExprVolumeType.CubicFoot:      return "ft³";
                case UserExprVolumeType.Gallon:         return "gal";
                case UserExprVolumeType.Barrel:         return "bbl";

                default: return it.ToString().ToQuotedString();
            }
        }

        /// <summary>
        /// Marked obsolete, so every call site gets a compiler warning. Its factors are how many of
        /// the unit fit in one litre: 1000 mL, 0.001 m³, about 61.027 in³. A litre amount is
        /// converted by multiplying, e.g. 2 L × 0.26418 = 0.52836 gal. This runs in the opposite
        /// direction to ToUnitRatio, whose factors are millilitres per unit, so the two cannot be
        /// exchanged without inverting the arithmetic.
        /// </summary>
        [Obsolete("더 이상 사용하지 말 것")]
        public static double ToUnitRatio_Previous(this UserExprVolumeType it)
        {
            switch (it)
            {
                case UserExprVolumeType.Millilitre:     return 1000;
                case UserExprVolumeType.Litre:          return 1;
                case UserExprVolumeType.CubicMetre:     return 0.001;
                case UserExprVolumeType.CubicCentimetre:return 1000;
                case UserExprVolumeType.CubicInch:      return 61.027;
                case UserExprVolumeType.CubicFoot:      return 0.03531;
                case UserExprVolumeType.Gallon:         return 0.26418;
                case UserExprVolumeType.Barrel:         return 0.00629326;

                // An unlisted unit gets 1, the same factor as Litre in this table, so the value
                // passes through unscaled.
                default: return 1;
            }
        }

        /// <summary>
        /// Returns the size of one unit in millilitres, so multiplying an amount in that unit gives
        /// millilitres and dividing a millilitre amount gives the unit. Example: 3 gal ×
        /// 3785.411784 = 11356.235352 mL; 500 mL ÷ 16.387064 ≈ 30.51 in³. The inch, gallon and
        /// barrel factors match the standard definitions: a US gallon is exactly 3.785411784 L and
        /// an oil barrel is 42 such gallons, 42 × 3785.411784 = 158987.294928.
        /// </summary>
        public static double ToUnitRatio(this UserExprVolumeType it)
        {
            switch (it)
            {
                case UserExprVolumeType.Millilitre:     return  1;
                case UserExprVolumeType.Litre:          return  1000;
                case UserExprVolumeType.CubicMetre:     return  1000000;
                // A cubic centimetre and a millilitre are the same volume, so both use 1.
                case UserExprVolumeType.CubicCentimetre:return  1;
                case UserExprVolumeType.CubicInch:      return  16.387064;
                // Equals 12³ × 16.387064 = 1728 × 16.387064 = 28316.846592, because a foot is 12
                // inches. The literal differs from that product only in its final digits.
                case UserExprVolumeType.CubicFoot:      return  28316.846591999998;
                case UserExprVolumeType.Gallon:         return  3785.411784;
                case UserExprVolumeType.Barrel:         return  158987.294928;

                // Unlisted units get 1, the same as Millilitre, so the value is not scaled.
                default: return 1;
            }
        }

        /// <summary>
        /// Normal is shown as "Default", so the label does not match the member name. Search the
        /// label text rather than the enum name when tracing this UI string.
        /// </summary>
        public static string ToDisplayString(this TouchCover it)
        {
            switch (it)
            {
                case TouchCover.Normal: return "Default";
                case TouchCover.Thin:   return "Thin Cover";
                default: return it.ToString().ToQuotedString();
            }
        }

        /// <summary>
        /// ZCT is shown as "ZCT Overcurrent", while the numbered demo modes gain a space before
        /// their digit, e.g. Dip1 becomes "Dip 1".
        /// </summary>
        public static string ToDisplayString(this DemoModeA2300Type it)
        {
            switch (it)
            {
                case DemoModeA2300Type.Off:     return "Off";
                case DemoModeA2300Type.Balance: return "Balance";
                case DemoModeA2300Type.Unbalance:return "Unbalance";
                case DemoModeA2300Type.Dip1:    return "Dip 1";
                case DemoModeA2300Type.Dip2:    return "Dip 2";
                case DemoModeA2300Type.Swell1:  return "Swell 1";
                case DemoModeA2300Type.Swell2:  return "Swell 2";
                case DemoModeA2300Type.ZCT:     return "ZCT Overcurrent";
                default: return it.ToString().ToQuotedString();
            }
        }

        /// <summary>
        /// Returns the unit symbol with the degree sign rather than the unit's name.
        /// </summary>
        public static string ToDisplayString(this TempUnit it)
        {
            switch (it)
            {
                case TempUnit.Celsius:return "°C";
                case TempUnit.Fahrenheit:   return "°F";
                default: return it.ToString().ToQuotedString();
            }
        }

        /// <summary>
        /// Periodic gains the word "Pulse" so that it reads alongside the two pulse modes.
        /// </summary>
        public static string ToDisplayString(this DigitalOutputMode it)
        {
            switch (it)
            {
                case DigitalOutputMode.Latch:           return "Latch";
                case DigitalOutputMode.Periodic:        return "Periodic Pulse";
                case DigitalOutputMode.UncountablePulse:return "Uncountable Pulse";
                case DigitalOutputMode.CountablePulse:  return "Countable Pulse";
                default: return it.ToString().ToQuotedString();
            }
        }



        /// <summary>
        /// Has no default branch. Any value the switch does not return for leaves it and reaches
        /// the return at the end, which gives the same quoted fallback as the other methods. Gas,
        /// Vdc and Idc are shown in upper case.
        /// </summary>
        public static string ToDisplayString(this DigitalOutputParam it)
        {
            switch (it)
            {
                case DigitalOutputParam.No:             return "No";
                case DigitalOutputParam.Dip:            return "Dip";
                case DigitalOutputParam.Swell:          return "Swell";
                case DigitalOutputParam.FuseFail:       return "Fuse Fail";
                case DigitalOutputParam.PhaseOff:       return "Phase Off";
                case DigitalOutputParam.Leakage:        return "Leakage";
                case DigitalOutputParam.Current:        return "Current";
                case DigitalOutputParam.DemandCurrent:  return "Demand Current";
                case DigitalOutputParam.Temperature:    return "Temperature";
                case DigitalOutputParam.ModTemp:        return "Module Temp.";
                case DigitalOutputParam.Gas:            return "GAS";
                case DigitalOutputParam.Vdc:            return "VDC";
                case DigitalOutputParam.Idc:            return "IDC";
                case DigitalOutputParam.EventLED:       return "Event LED";
                case DigitalOutputParam.Power:          return "Power";
                case DigitalOutputParam.UserDefined:    return "User-Defined";
            }

            return it.ToString().ToQuotedString();
        }

        /// <summary>
        /// Labels use a lower-case k prefix, e.g. KWhReceived becomes "kWh Received". These texts
        /// match the received and delivered labels of EnergyDisplayType.
        /// </summary>
        public static string ToDisplayString(this CountablePulseParam it)
        {
            switch (it)
            {
                case CountablePulseParam.No:            return "No";
                case CountablePulseParam.KWhReceived:   return "kWh Received";
                case CountablePulseParam.KWhDelivered:  return "kWh Delivered";
                case CountablePulseParam.KVARhReceived: return "kVARh Received";
                case CountablePulseParam.KVARhDelivered:return "kVARh Delivered";
                default: return it.ToString().ToQuotedString();
            }
        }
        
        /// <summary>
        /// Only prefix lengths 16 through 30 have masks; any other value is shown as its quoted
        /// name. Each mask has its first n bits set. For /20 the third octet holds 20 − 16 = 4
        /// ones, binary 11110000 = 240, which gives 255.255.240.0.
        /// </summary>
        public static string ToDisplayString(this CIDRType it)
        {
            switch (it)
            {
                case CIDRType.Bit_16:   return "255.255.0.0";   // /16
                case CIDRType.Bit_17:   return "255.255.128.0"; // /17
                case CIDRType.Bit_18:   return "255.255.192.0"; // /18
                case CIDRType.Bit_19:   return "255.255.224.0"; // /19
                case CIDRType.Bit_20:   return "255.255.240.0"; // /20
                case CIDRType.Bit_21:   return "255.255.248.0"; // /21
                case CIDRType.Bit_22:   return "255.255.252.0"; // /22
                case CIDRType.Bit_23:   return "255.255.254.0"; // /23
                case CIDRType.Bit_24:   return "255.255.255.0"; // /24
                case CIDRType.Bit_25:   return "255.255.255.128"; // /25
                case CIDRType.Bit_26:   return "255.255.255.192"; // /26
                case CIDRType.Bit_27:   return "255.255.255.224"; // /27
                case CIDRType.Bit_28:   return "255.255.255.240"; // /28
                case CIDRType.Bit_29:   return "255.255.255.248"; // /29
                case CIDRType.Bit_30:   return "255.255.255.252"; // /30                
                default: return it.ToString().ToQuotedString();
            }
        }

        /// <summary>
        /// The first eleven members have descriptive labels, and _10 to _40 show only the digits of
        /// their member name. Has no default branch, so any unmatched value reaches the return
        /// after the switch.
        /// </summary>
        public static string ToDisplayString(this DisplayMode it)
        {
            switch (it)
            {
                case DisplayMode.ID:                        return "ID Display";
                case DisplayMode.CurrentPowerPhaseA:        return "Phase A Current/ Power";
                case DisplayMode.CurrentPowerPhaseB:        return "Phase B Current/ Power";
                case DisplayMode.CurrentPowerPhaseC:        return "Phase C Current/ Power";
                case DisplayMode.AverageCurrentPowerAllPhases:return "Avg. Current, Total Power";
                case DisplayMode.EnergyAllPhases:           return "Total Energy";
                case DisplayMode.LeakageCurrent:            return "Leakage Current";
                case DisplayMode.PhaseOrder:                return "Phase Sequence";
                case DisplayMode.CTRatio:                   return "CT Ratio";
                case DisplayMode.NominalCurrent:            return "Rating Current";
                case DisplayMode.Rotation:                  return "Auto-Rotation Mode";
                case DisplayMode._10:                 return "10";
                case DisplayMode._11:                 return "11";
                case DisplayMode._12:                 return "12";
                case DisplayMode._13:                 return "13";
                case DisplayMode._14:                 return "14";
                case DisplayMode._15:                 return "15";
                case DisplayMode._16:                 return "16";
                case DisplayMode._17:                 return "17";
                case DisplayMode._18:                 return "18";
                case DisplayMode._19:                 return "19";
                case DisplayMode._20:                 return "20";
                case DisplayMode._21:                 return "21";
                case DisplayMode._22:                 return "22";
                case DisplayMode._23:                 return "23";
                case DisplayMode._24:                 return "24";
                case DisplayMode._25:                 return "25";
                case DisplayMode._26:                 return "26";
                case DisplayMode._27:                 return "27";
                case DisplayMode._28:                 return "28";
                case DisplayMode._29:                 return "29";
                case DisplayMode._30:                 return "30";
                case DisplayMode._31:                 return "31";
                case DisplayMode._32:                 return "32";
                case DisplayMode._33:                 return "33";
                case DisplayMode._34:                 return "34";
                case DisplayMode._35:                 return "35";
                case DisplayMode._36:                 return "36";
                case DisplayMode._37:                 return "37";
                case DisplayMode._38:                 return "38";
                case DisplayMode._39:                 return "39";
                case DisplayMode._40:                 return "40";
            }
            
            return it.ToString().ToQuotedString();
        }

        /// <summary>
        /// Each rate is shown with a "bps" suffix. The number is written out in each case, not
        /// computed from the enum value.
        /// </summary>
        public static string ToDisplayString(this BaudRate it)
        {
            switch (it)
            {
                case BaudRate._1200:    return "1200 bps";
                case BaudRate._2400:    return "2400 bps";
                case BaudRate._4800:    return "4800 bps";
                case BaudRate._9600:    return "9600 bps";
                case BaudRate._19200:   return "19200 bps";
                case BaudRate._38400:   return "38400 bps";
                case BaudRate._57600:   return "57600 bps";
                case BaudRate._115200:   return "115200 bps";
                
                default: return it.ToString().ToQuotedString();
            }

        }

        /// <summary>
        /// Seven sources, numbered 0 to 6, each shown as "Aggregation" followed by its number.
        /// </summary>
        public static string ToDisplayString(this AggregationSource it)
        {
            switch (it)
            {
                case AggregationSource.Aggregation0: return "Aggregation 0";
                case AggregationSource.Aggregation1: return "Aggregation 1";
                case AggregationSource.Aggregation2: return "Aggregation 2";
                case AggregationSource.Aggregation3: return "Aggregation 3";
                case AggregationSource.Aggregation4: return "Aggregation 4";
                case AggregationSource.Aggregation5: return "Aggregation 5";
                case AggregationSource.Aggregation6: return "Aggregation 6";
                
                default: return it.ToString().ToQuotedString();
            }
        }

        /// <summary>
        /// Only Receive and Net have labels; any other value falls back to its quoted name.
        /// </summary>
        public static string ToDisplayString(this DemandPowerSource it)
        {
            switch (it)
            {
                case DemandPowerSource.Receive: return "Receive";
                case DemandPowerSource.Net:     return "Net";
                
                default: return it.ToString().ToQuotedString();
            }
        }

        /// <summary>
        /// The four labels pair the kWh unit with the quantity. Received and Delivered read the
        /// same as the matching CountablePulseParam labels.
        /// </summary>
        public static string ToDisplayString(this EnergyDisplayType it)
        {
            switch (it)
            {
                case EnergyDisplayType.KWhReceivced:    return "kWh Received";
                case EnergyDisplayType.KWhDelievered:   return "kWh Delivered";
                case EnergyDisplayType.KWhSum:          return "kWh Sum";
                case EnergyDisplayType.KWhNet:          return "kWh Net";

                default: return it.ToString().ToQuotedString();
            }
        }

        /// <summary>
        /// NotUsed gains a space in its label; the other two modes show their names unchanged.
        /// </summary>
        public static string ToDisplayString(this NtpSyncMode it)
        {
            switch (it)
            {
                case NtpSyncMode.NotUsed:   return "Not Used";
                case NtpSyncMode.Auto:      return "Auto";
                case NtpSyncMode.Periodic:  return "Periodic";

                default: return it.ToString().ToQuotedString();
            }
        }

        /// <summary>
        /// Each label is the member name without its "Wiring_" prefix.
        /// </summary>
        public static string ToDisplayString(this WiringMode it)
        {
            switch (it)
            {
                case WiringMode.Wiring_1P3W:    return "1P3W";
                case WiringMode.Wiring_3P3O:    return "3P3O";
                case WiringMode.Wiring_3P4W:    return "3P4W";
                case WiringMode.Wiring_3P3W:    return "3P3W";
                case WiringMode.Wiring_1P2W:    return "1P2W";
                default: return it.ToString().ToQuotedString();
            }
        }

        /// <summary>
        /// The member names are only numbered, and this switch ties QMethod1 to "Fundamental" and
        /// QMethod2 to "Harmonics".
        /// </summary>
        public static string ToDisplayString(this QMethod it)
        {
            switch (it)
            {
                case QMethod.QMethod1:  return "Fundamental";
                case QMethod.QMethod2:  return "Harmonics";
                default: return it.ToString().ToQuotedString();
            }
        }

        /// <summary>
        /// As with QMethod, the numbered members get their meaning only from these labels: SMethod1
        /// is the vector sum and SMethod2 the arithmetic sum.
        /// </summary>
        public static string ToDisplayString(this SMethod it)
        {
            switch (it)
            {
                case SMethod.SMethod1:  return "Vector sum";
                case SMethod.SMethod2:  return "Arithmetic sum";
                default: return it.ToString().ToQuotedString();
            }
        }

        /// <summary>
        /// Both labels add the "PF" suffix to the sign choice.
        /// </summary>
        public static string ToDisplayString(this PowerFactorSign it)
        {
            switch (it)
            {
                case PowerFactorSign.Unsigned:  return "Unsigned PF";
                case PowerFactorSign.Signed:    return "Signed PF";
                default: return it.ToString().ToQuotedString();
            }
        }

        /// <summary>
        /// The labels show the fixed power factor value each member stands for, written as "PF=1"
        /// or "PF=0".
        /// </summary>
        public static string ToDisplayString(this PowerFactorInvalid it)
        {
            switch (it)
            {
                case PowerFactorInvalid.PF_1:   return "PF=1";
                case PowerFactorInvalid.PF_0:   return "PF=0";
                default: return it.ToString().ToQuotedString();
            }
        }

        /// <summary>
        /// Has no default branch; any other value leaves the switch and gets the quoted fallback
        /// below.
        /// </summary>
        public static string ToDisplayString(this ReactivePowerSign it)
        {
            switch (it)
            {
                case ReactivePowerSign.On:  return "On";
                case ReactivePowerSign.Off: return "Off";
            }

            return it.ToString().ToQuotedString();
        }
        
        /// <summary>
        /// SourceCurrent is shown as "TDD Nominal Current", so the label names the quantity rather
        /// than repeating the member name.
        /// </summary>
        public static string ToDisplayString(this TddSource it)
        {
            switch (it)
            {
                case TddSource.SourceCurrent:   return "TDD Nominal Current";
                case TddSource.PeakDemandCurrent:   return "Peak Demand";
                default: return it.ToString().ToQuotedString();
            }
        }
        
        /// <summary>
        /// Four input event settings, each shown under its own name.
        /// </summary>
        public static string ToDisplayString(this DigitalInputEvent it)
        {
            switch (it)
            {
                case DigitalInputEvent.Off:     return "Off";
                case DigitalInputEvent.Close:   return "Close";
                case DigitalInputEvent.Open:    return "Open";
                case DigitalInputEvent.Both:    return "Both";

                default: return it.ToString().ToQuotedString();
            }
        }
        
        /// <summary>
        /// The label text is the same as the member names.
        /// </summary>
        public static string ToDisplayString(this EnableState it)
        {
            switch (it)
            {
                case EnableState.Disable:   return "Disable";
                case EnableState.Enable:    return "Enable";

                default: return it.ToString().ToQuotedString();
            }
        }

        /// <summary>
        /// Shows the polarity under its member name.
        /// </summary>
        public static string ToDisplayString(this Polarity it)
        {
            switch (it)
            {
                case Polarity.Normal:   return "Normal";
                case Polarity.Reverse:  return "Reverse";

                default: return it.ToString().ToQuotedString();
            }
        }

        /// <summary>
        /// Auto, Positive and Negative are shown as they are named.
        /// </summary>
        public static string ToDisplayString(this RotatingSequence it)
        {
            switch (it)
            {
                case RotatingSequence.Auto:     return "Auto";
                case RotatingSequence.Positive: return "Positive";
                case RotatingSequence.Negative: return "Negative";

                default: return it.ToString().ToQuotedString();
            }
        }

        /// <summary>
        /// The labels spell out the two RMS measurement methods with spaces.
        /// </summary>
        public static string ToDisplayString(this ZctMeasurementMethod it)
        {
            switch (it)
            {
                case ZctMeasurementMethod.TrueRms:      return "True RMS";
                case ZctMeasurementMethod.FundamentalRms:return "Fundamental RMS";

                default: return it.ToString().ToQuotedString();
            }
        }

        /// <summary>
        /// Each impedance member gets a named ZCT label rather than a value. ToShortDisplayString
        /// below gives the one-letter form of the same choice.
        /// </summary>
        public static string ToDisplayString(this ZctImpedance it)
        {
            switch (it)
            {
                case ZctImpedance._1_2kiloOhm: return "KyongBo ZCT";
                case ZctImpedance._2_0kiloOhm: return "Woonyoung ZCT";
                    
                default: return it.ToString().ToQuotedString();
            }
        }

        /// <summary>
        /// One-letter form of the labels above, taken from the first letter of each. Other values
        /// give string.Empty rather than a quoted name, so the result can be empty.
        /// </summary>
        public static string ToShortDisplayString(this ZctImpedance it)
        {
            switch (it)
            {
                case ZctImpedance._1_2kiloOhm: return "K";
                case ZctImpedance._2_0kiloOhm: return "W";
                default: return string.Empty;
            }
        }

        /// <summary>
        /// General label for the energy unit. The internal methods further down derive active,
        /// reactive and apparent suffixes from the same setting.
        /// </summary>
        public static string ToDisplayString(this EnergyUnit it)
        {
            switch (it)
            {
                case EnergyUnit.Wh:     return "Wh";
                case EnergyUnit.kWh:    return "kWh";

                default: return it.ToString().ToQuotedString();
            }
        }

        /// <summary>
        /// The reference voltage mode is shown as its two-letter name.
        /// </summary>
        public static string ToDisplayString(this RefVoltageMode it)
        {
            switch (it)
            {
                case RefVoltageMode.LL:     return "LL";
                case RefVoltageMode.LN:     return "LN";

                default: return it.ToString().ToQuotedString();
            }
        }
        /// <summary>
        /// Labels for the subunit connection states, written in sentence case.
        /// </summary>
        public static string ToDisplayString(this SubunitConnectionState it)
        {
            switch (it)
            {
                case SubunitConnectionState.Disconnected:   return "Disconnected";
                case SubunitConnectionState.IDCleared:      return "ID cleared";
                case SubunitConnectionState.IDConflicted:   return "ID conflicted";
                case SubunitConnectionState.IDUnique:       return "ID unique";
                case SubunitConnectionState.Identified:     return "Identified";

                default: return it.ToString().ToQuotedString();
            }
        }

        /// <summary>
        /// Labels for the data gathering states. ValidDataReceived is spelled out as "Valid data
        /// received".
        /// </summary>
        public static string ToDisplayString(this SubunitDataGatheringState it)
        {
            switch (it)
            {
                case SubunitDataGatheringState.Unmanaged:   return "Unmanaged";
                case SubunitDataGatheringState.Managed:     return "Managed";
                case SubunitDataGatheringState.ValidDataReceived:   return "Valid data received";
                case SubunitDataGatheringState.Configured:  return "Configured";
                case SubunitDataGatheringState.Stable:      return "Stable";

                default: return it.ToString().ToQuotedString();
            }
        }

        /// <summary>
        /// Two setup change states, with NotChanged shown as "Not changed".
        /// </summary>
        public static string ToDisplayString(this SubunitSetupChangedState it)
        {
            switch (it)
            {
                case SubunitSetupChangedState.NotChanged:   return "Not changed";
                case SubunitSetupChangedState.Changed:      return "Changed";

                default: return it.ToString().ToQuotedString();
            }
        }

        /// <summary>
        /// Each month label carries its calendar number in parentheses, e.g. "March (3)". The
        /// number is fixed text, not read from the enum value.
        /// </summary>
        public static string ToDisplayString(this SummerTimeMonth it)
        {
            switch (it)
            {
                case SummerTimeMonth.January:   return "January (1)";
                case SummerTimeMonth.February:  return "February (2)";
                case SummerTimeMonth.March:     return "March (3)";
                case SummerTimeMonth.April:     return "April (4)";
                case SummerTimeMonth.May:       return "May (5)";
                case SummerTimeMonth.June:      return "June (6)";
                case SummerTimeMonth.July:      return "July (7)";
                case SummerTimeMonth.August:    return "August (8)";
                case SummerTimeMonth.September: return "September (9)";
                case SummerTimeMonth.October:   return "October (10)";
                case SummerTimeMonth.November:  return "November (11)";
                case SummerTimeMonth.December:  return "December (12)";

                default: return it.ToString().ToQuotedString();
            }
        }

        /// <summary>
        /// The ordinal suffix is written out in each case (1st, 2nd, 3rd, then th) rather than
        /// computed.
        /// </summary>
        public static string ToDisplayString(this SummerTimeWeek it)
        {
            switch (it)
            {
                case SummerTimeWeek.First:  return "1st Week";
                case SummerTimeWeek.Second: return "2nd Week";
                case SummerTimeWeek.Third:  return "3rd Week";
                case SummerTimeWeek.Fourth: return "4th Week";
                case SummerTimeWeek.Fifth:  return "5th Week";

                default: return it.ToString().ToQuotedString();
            }
        }


        /// <summary>
        /// Several members share a label: CT1P and CT1P3 both give "1P", and CT1P3F and CT1P3FD
        /// both give "1P3F", so a label cannot be parsed back into a single type. TEMP is shown as
        /// "TEMPS" and TEMPV2 as "TEMP". Unlisted values give the fixed text "UNKNOWN" instead of a
        /// quoted name.
        /// </summary>
        public static string ToDisplayString(this ManagedSubunitType it)
        {
            switch (it)
            {
                case ManagedSubunitType.CT3P:   return "3P";
                case ManagedSubunitType.CT1P:   return "1P";
                case ManagedSubunitType.CT1P3:  return "1P";
                case ManagedSubunitType.GAS:    return "GAS";
                case ManagedSubunitType.SMOKE:  return "SMOKE";
                case ManagedSubunitType.GW:     return "GW";
                case ManagedSubunitType.DI:     return "DI";
                case ManagedSubunitType.DO:     return "DO";
                case ManagedSubunitType.IDC:    return "IDC";
                case ManagedSubunitType.AO:     return "AO";
                case ManagedSubunitType.VDC:    return "VDC";
                case ManagedSubunitType.DCM:    return "DCM";
                case ManagedSubunitType.TEMP:   return "TEMPS";
                case ManagedSubunitType.TEMPV2: return "TEMP";
                case ManagedSubunitType.CT1P3F: return "1P3F";
                case ManagedSubunitType.CT1P3FD:return "1P3F";
                case ManagedSubunitType.CT1P2F: return "1P2F";
                default: return "UNKNOWN";
            }
        }

        /// <summary>
        /// Ports A and B are shown as numbered RJ12 labels, with A as 1 and B as 2.
        /// </summary>
        public static string ToDisplayString(this RJ12PortType it)
        {
            switch (it)
            {
                case RJ12PortType.A:   return "RJ12-1";
                case RJ12PortType.B:   return "RJ12-2";
                default: return it.ToString().ToQuotedString();
            }
        }
        
        /// <summary>
        /// Off and On are shown as they are named.
        /// </summary>
        public static string ToDisplayString(this OnOffType it)
        {
            switch (it)
            {
                case OnOffType.Off:   return "Off";
                case OnOffType.On:    return "On";

                default: return it.ToString().ToQuotedString();
            }
        }

        /// <summary>
        /// Active-energy unit text. Unlike ToDisplayString(EnergyUnit), it returns "-" for unlisted
        /// values. The two siblings below keep the same Wh or kWh choice and swap the suffix to
        /// VARh or VAh, so one EnergyUnit setting drives the labels for all three energy kinds.
        /// </summary>
        internal static string ToDisplayStringForEnergyActive(this EnergyUnit it)
        {
            switch (it)
            {
                case EnergyUnit.Wh: return "Wh";
                case EnergyUnit.kWh: return "kWh";
            }

            return "-";
        }

        /// <summary>
        /// Reactive counterpart: Wh maps to "VARh" and kWh to "kVARh", and any other value gives
        /// "-".
        /// </summary>
        internal static string ToDisplayStringForEnergyReactive(this EnergyUnit it)
        {
            switch (it)
            {
                case EnergyUnit.Wh: return "VARh";
                case EnergyUnit.kWh: return "kVARh";
            }

            return "-";
        }

        /// <summary>
        /// Apparent counterpart: Wh maps to "VAh" and kWh to "kVAh", and any other value gives "-".
        /// </summary>
        internal static string ToDisplayStringForEnergyApparent(this EnergyUnit it)
        {
            switch (it)
            {
                case EnergyUnit.Wh: return "VAh";
                case EnergyUnit.kWh: return "kVAh";
            }

            return "-";
        }

        /// <summary>
        /// Each label gives both the numeric output level and its name.
        /// </summary>
        public static string ToDisplayString(this DigitalOutputCommand it)
        {
            switch (it)
            {
                case DigitalOutputCommand.Low:  return "0 (Low)";
                case DigitalOutputCommand.High: return "1 (High)";
                    
                default: return it.ToString().ToQuotedString();
            }
        }

        /// <summary>
        /// None and Clear are shown as they are named.
        /// </summary>
        public static string ToDisplayString(this ClearType it)
        {
            switch (it)
            {
                case ClearType.None:    return "None";
                case ClearType.Clear:   return "Clear";
                
                default: return it.ToString().ToQuotedString();
            }
        }

        /// <summary>
        /// NoBlink gains a space in its label.
        /// </summary>
        public static string ToDisplayString(this BlinkType it)
        {
            switch (it)
            {
                case BlinkType.Blink:   return "Blink";
                case BlinkType.NoBlink: return "No Blink";
                
                default: return it.ToString().ToQuotedString();
            }
        }

        /// <summary>
        /// Labels drop the leading underscore, and the 1Load variants gain a space before LN or LL.
        /// </summary>
        public static string ToDisplayString(this ModeCT3P it)
        {
            switch (it)
            {
                case ModeCT3P._3Load:   return "3Load";
                case ModeCT3P._2Load:   return "2Load";
                case ModeCT3P._1LoadLN: return "1Load LN";
                case ModeCT3P._1LoadLL: return "1Load LL";
                case ModeCT3P._1P2F:    return "1P2F";

                default: return it.ToString().ToQuotedString();
            }
        }

        /// <summary>
        /// The same phase is labelled differently depending on the mode. _3Load shows the bare
        /// quoted phase name. _2Load maps A, B, C to AC, AB, BC, and _1LoadLL maps them to AB, BC,
        /// CA. Every other mode, including _1LoadLN, _1P2F and unlisted values, reaches the final
        /// branch and pairs the phase with N. Example: PhaseCT3P.B reads "AB" under _2Load, "BC"
        /// under _1LoadLL and "BN" under _1LoadLN.
        /// </summary>
        public static string ToDisplayString(this PhaseCT3P it, ModeCT3P mode)
        {
            if (mode == ModeCT3P._3Load)
            {
                return it.ToString().ToQuotedString();
            }
            else if (mode == ModeCT3P._2Load)
            {
                switch (it)
                {
                    case PhaseCT3P.A:   return "AC";
                    case PhaseCT3P.B:   return "AB";
                    case PhaseCT3P.C:   return "BC";

                    default: return it.ToString().ToQuotedString();
                }
            }
            else if (mode == ModeCT3P._1LoadLL)
            {
                switch (it)
                {
                    case PhaseCT3P.A:   return "AB";
                    case PhaseCT3P.B:   return "BC";
                    case PhaseCT3P.C:   return "CA";

                    default: return it.ToString().ToQuotedString();
                }
            }
            else
            {
                // Reached for _1LoadLN, _1P2F and any mode not tested above. Unmatched phases
                // leave the switch and reach the return after it.
                switch (it)
                {
                    case PhaseCT3P.A:   return "AN";
                    case PhaseCT3P.B:   return "BN";
                    case PhaseCT3P.C:   return "CN";
                }

                return it.ToString().ToQuotedString();
            }
        }

        /// <summary>
        /// NotSupported is shown as a single horizontal bar character instead of text.
        /// </summary>
        public static string ToDisplayString(this VoltageReverseDCM it)
        {
            switch (it)
            {
                case VoltageReverseDCM.Normal:      return "Normal";
                case VoltageReverseDCM.Reverse:     return "Reverse";
                case VoltageReverseDCM.NotSupported:return "―";
            }

            return it.ToString().ToQuotedString();
        }

        /// <summary>
        /// True only for Normal and Reverse. NotSupported and any unlisted value give false.
        /// </summary>
        public static bool IsSupported(this VoltageReverseDCM it)
        {
            switch (it)
            {
                case VoltageReverseDCM.Normal:
                case VoltageReverseDCM.Reverse:
                    return true;

                case VoltageReverseDCM.NotSupported:
                default:
                    return false;
            }
        }

        /// <summary>
        /// ModeAndPhaseCT3P keeps the mode in the bits from 16 upward, and shifting the uint right
        /// by 16 drops the phase fields below them. Example: 0x00030201 &gt;&gt; 16 = 3, returned
        /// as (ModeCT3P)3. The cast does no range check, so a number with no named member is
        /// returned as that raw value.
        /// </summary>
        public static ModeCT3P GetMode(this ModeAndPhaseCT3P it)
        {
            var mode = (uint)it >> 16;
            return (ModeCT3P)mode;
        }

        /// <summary>
        /// Reads the first phase from bits 0–1 (mask 0x03, so 0 to 3), but only for the four modes
        /// listed. _3Load and unlisted modes give null. Example: 0x00030201 &amp; 0x03 = 1,
        /// returned as (PhaseCT3P)1 if mode 3 is one of the listed modes.
        /// </summary>
        public static PhaseCT3P? GetPhase(this ModeAndPhaseCT3P it)
        {
            switch (it.GetMode())
            {
                case ModeCT3P._2Load:
                case ModeCT3P._1LoadLN:
                case ModeCT3P._1LoadLL:
                case ModeCT3P._1P2F:
                    var phase = (uint)it & 0x03;
                    return (PhaseCT3P)phase;

                case ModeCT3P._3Load:
                default:
                    return null;
            }
        }

        /// <summary>
        /// Reads a second phase from bits 8–9, and only _1P2F uses it; every other mode gives null.
        /// Example: (0x00030201 &gt;&gt; 8) &amp; 0x03 = 2. Both phase helpers call GetMode first,
        /// so the mode bits decide whether the phase bits are read at all.
        /// </summary>
        public static PhaseCT3P? GetPhase2nd(this ModeAndPhaseCT3P it)
        {
            switch (it.GetMode())
            {
                case ModeCT3P._1P2F:
                    var phase = ((uint)it >> 8) & 0x03;
                    return (PhaseCT3P)phase;

                case ModeCT3P._3Load:
                case ModeCT3P._2Load:
                case ModeCT3P._1LoadLN:
                case ModeCT3P._1LoadLL:
                default:
                    return null;
            }
        }
    }
}
