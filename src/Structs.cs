/*
 * Turns the text keys found in a measurement record into typed values with localized display
 * names: length units with a millimetre coefficient, control mode with optional B-scan statistics,
 * control method, and sound velocity units. Each class keeps one enum value and looks up its
 * display text in a static table. Those tables read the resource strings once, when the type is
 * first used, so they stay in the interface language current at that time. Unknown keys throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Collections.Specialized;

namespace Zenderen.Bulat3
{
    /// <summary>
    /// Единицы измерения.
    /// </summary>
    public class Units
    {
        private struct UnitsData
        {
            public UnitsData(string dispName, double mmCoeff, string keyName) : this()
            {
                this.dispName = dispName;
                this.mmCoeff = mmCoeff;
                this.keyName = keyName;
            }
            public string dispName { get; private set; }
            public double mmCoeff { get; private set; }
            public string keyName { get; private set; }
        }

        private UnitsEnum value;
        private static readonly Dictionary<UnitsEnum, UnitsData> props;

        /// <summary>
        /// 0.03937 is inches per millimetre, so 10 mm corresponds to 0.3937 in; millimetres use
        /// 1.0.
        /// </summary>
        static Units()
        {
            props = new Dictionary<UnitsEnum, UnitsData>()
            {
                {UnitsEnum.MM, new UnitsData(strings.UnitsMM, 1.0, @"mm")},
                {UnitsEnum.IN, new UnitsData(strings.UnitsIN, 0.03937, @"in")}
            };
        }

        public Units(UnitsEnum value)
        {
            this.value = value;
        }

        public Units(string keyName)
        {
            // Maps "mm" or "in" to the enum; any other key makes First throw
            // InvalidOperationException.
            value = props.First(x => x.Value.keyName == keyName).Key;
        }

        public double GetMMCoeff()
        {
            return props[value].mmCoeff;
        }

        public override string ToString()
        {
            return props[value].dispName;
        }
    }

    /// <summary>
    /// Режим контроля.
    /// </summary>
    public class Mode
    {
        static readonly Dictionary<ModeEnum, string> modeDisp = new Dictionary<ModeEnum, string>()
        {
            {ModeEnum.Digit, strings.ModeDigits},
            {ModeEnum.AScan, strings.ModeAScan},
            {ModeEnum.BScan, strings.ModeBScan}
        };

        public ModeEnum value{get; private set;}

        /// <summary>
        /// Stays null unless SetOptional runs for a B-scan mode.
        /// </summary>
        public OrderedDictionary optional { get; private set; }

        public Mode(string keyName)
        {
            // Enum.Parse is case-sensitive here and throws ArgumentException for a name that is
            // not a ModeEnum member.
            value = (ModeEnum)Enum.Parse(typeof(ModeEnum), keyName);
        }

        public void SetOptional(List<string> src, string units = null)
        {
            // Without units the label is just the statistic name; with "mm" it becomes the name
            // followed by ", mm".
            string fmt = units == null ? @"{0}" : @"{0}, {1}";
            if (this.value == ModeEnum.BScan)
            {
                optional = new OrderedDictionary(3);
                // The source order is minimum, maximum, average, while the display order is
                // minimum, average, maximum: src = {"1.2", "3.4", "2.3"} yields 1.2, 2.3, 3.4.
                // Parsing uses the invariant culture, so the decimal separator is always a dot.
                optional.Add(string.Format(fmt, strings.Minimal, units), Double.Parse(src[0], CultureInfo.InvariantCulture));
                optional.Add(string.Format(fmt, strings.Average, units), Double.Parse(src[2], CultureInfo.InvariantCulture));
                optional.Add(string.Format(fmt, strings.Maximal, units), Double.Parse(src[1], CultureInfo.InvariantCulture));
            }
        }

        public override string ToString()
        {
            return modeDisp[value];
        }
    }

    /// <summary>
    /// Метод контроля.
    /// </summary>
    public class Method
    {
        static readonly Dictionary<MethodEnum, string> methodDisp = new Dictionary<MethodEnum, string>()
        {
            {MethodEnum.PE, strings.MethodPE},
            {MethodEnum.EE, strings.MethodEE},
            {MethodEnum.IE, strings.MethodIE},
            {MethodEnum.PECT, strings.MethodPECT}
        };

        public MethodEnum value { get; private set; }

        public Method(string keyName)
        {
            value = (MethodEnum)Enum.Parse(typeof(MethodEnum), keyName);
        }
        public override string ToString()
        {
            return methodDisp[value];
        }
    }

    /// <summary>
    /// Единицы измерения скорости.
    /// </summary>
    public class VelocityUnits
    {
        static readonly Dictionary<VelocityUnitsEnum, string> disp = new Dictionary<VelocityUnitsEnum, string>
        {
            {VelocityUnitsEnum.m_s, strings.UnitsM_S},
            {VelocityUnitsEnum.in_us, strings.UnitsIN_US}
        };
        
        static readonly Dictionary<string, VelocityUnitsEnum> keys = new Dictionary<string, VelocityUnitsEnum>()
        {
            {"m/s", VelocityUnitsEnum.m_s },
            {"\"/us", VelocityUnitsEnum.in_us }
        };

        public VelocityUnitsEnum value { get; private set; }
        public VelocityUnits(string keyName)
        {
            // The key "\"/us" is the inch sign followed by /us; an unknown key throws
            // KeyNotFoundException.
            value = keys[keyName];
        }

        public override string ToString()
        {
            return disp[value];
        }
    }
}
