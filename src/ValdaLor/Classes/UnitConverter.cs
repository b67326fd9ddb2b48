/*
 * Keeps a catalogue of measurement units and converts values between them. The static constructor
 * builds one list per group, indexed like UnitGroup.UnitGroups. Each unit carries a coefficient
 * that gives its size in the group's reference unit. Convert scales a value linearly through those
 * coefficients, except for groups named "Temperature", which it routes by unit name to an
 * offset-based conversion. ConvertString chains Convert with ToSuperscriptScientificNotation,
 * which writes very large or very small results as a coefficient with a superscript exponent built
 * by ConvertToSuperscript.
 */
namespace ValdaLor.Classes
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    /// <summary>
    /// One instance describes a single unit: its group, English and Persian names, display symbol
    /// and scale factor.
    /// </summary>
    public class UnitConverter
    {
        // Fields
        private UnitGroup group;
        private string unitName;
        private string unitPersianName;
        private string unitSymbol;
        /// <summary>
        /// This is the number of reference units in one of this unit. Conversions divide by it, so
        /// a zero here would make every conversion into this unit yield an infinity or NaN.
        /// </summary>
        private double coefficient;

        /// <summary>
        /// This runs once, before Units or any static member is first used. It reads
        /// UnitGroup.UnitGroups[0] through [6], so that collection must already hold at least seven
        /// groups. If it doesn't, the indexer throws and the type fails to initialise with a
        /// TypeInitializationException.
        /// </summary>
        static UnitConverter()
        {
            // Slot i of this array holds the units of UnitGroup.UnitGroups[i], so the group order
            // and this array's order must stay in step.
            List<UnitConverter>[] temp1 = new List<UnitConverter>[7];

            #region طول
            List<UnitConverter> list = new List<UnitConverter>();
            // Each list starts with an entry named after the group itself, with coefficient 1, so
            // that it converts like the reference unit (here the meter).
            list.Add(new UnitConverter(UnitGroup.UnitGroups[0], "Length", "طول", "L", 1d));
            list.Add(new UnitConverter(UnitGroup.UnitGroups[0], "Meter", "متر", "m", 1d));
            list.Add(new UnitConverter(UnitGroup.UnitGroups[0], "Decimeter", "دسی تر", "dm", 0.1d));
            list.Add(new UnitConverter(UnitGroup.UnitGroups[0], "Centimeter", "سانتی متر", "cm", 0.01d));
            list.Add(new UnitConverter(UnitGroup.UnitGroups[0], "Millimeter", "میلی متر", "mm", 0.001d));
            list.Add(new UnitConverter(UnitGroup.UnitGroups[0], "Micrometer", "میکرونmetr", "μm", 0.000001d));
            list.Add(new UnitConverter(UnitGroup.UnitGroups[0], "Nanometer", "نانومتر", "nm", 0.000000001d));
            list.Add(new UnitConverter(UnitGroup.UnitGroups[0], "Picometer", "پیکومتر", "pm", 0.000000000001d));
            list.Add(new UnitConverter(UnitGroup.UnitGroups[0], "Angstrom", "آنگسترر", "Å", 0.0000000001d));
            // The mile is 5280 ft × 0.3048 m = 1609.344 m, and the yard below is 3 × 0.3048 =
            // 0.9144 m.
            list.Add(new UnitConverter(UnitGroup.UnitGroups[0], "Mile", "مایل", "mi", 1609.344d));
            list.Add(new UnitConverter(UnitGroup.UnitGroups[0], "Yard", "یارد", "yd", 0.9144d));
            list.Add(new UnitConverter(UnitGroup.UnitGroups[0], "Feet", "فوت", "ft", 0.3048d));
            list.Add(new UnitConverter(UnitGroup.UnitGroups[0], "Inch", "اینچ", "in", 0.0254d));
            temp1[0] = list;
            #endregion

            #region جرم
            List<UnitConverter> list2 = new List<UnitConverter>();
            list2.Add(new UnitConverter(UnitGroup.UnitGroups[1], "Mass", "جرم", "M", 1d));
            list2.Add(new UnitConverter(UnitGroup.UnitGroups[1], "Kilogram", "کیلوگرم", "kg", 1d));
            list2.Add(new UnitConverter(UnitGroup.UnitGroups[1], "Gram", "گرم", "g", 0.001d));
            list2.Add(new UnitConverter(UnitGroup.UnitGroups[1], "Milligram", "میلی گرم", "mg", 0.000001d));
            list2.Add(new UnitConverter(UnitGroup.UnitGroups[1], "Microgram", "میکروگرم", "μg", 0.000000001d));
            list2.Add(new UnitConverter(UnitGroup.UnitGroups[1], "pound", "پوند", "lbs", 0.45359237d));
            list2.Add(new UnitConverter(UnitGroup.UnitGroups[1], "ounce", "اونس", "oz", 0.02834952d));
            list2.Add(new UnitConverter(UnitGroup.UnitGroups[1], "Ton", "تن", "t", 1000d));
            list2.Add(new UnitConverter(UnitGroup.UnitGroups[1], "Carat", "قیراط", "ct", 0.0002d));
            list2.Add(new UnitConverter(UnitGroup.UnitGroups[1], "Grain", "گرین", "gr", 0.00006479891d));
            temp1[1] = list2;
            #endregion

            #region حجم
            List<UnitConverter> list3 = new List<UnitConverter>();
            list3.Add(new UnitConverter(UnitGroup.UnitGroups[2], "Volume", "حجم", "V", 1d));
            list3.Add(new UnitConverter(UnitGroup.UnitGroups[2], "Cubic Meter", "متر مکعب", "m3", 1d));
            list3.Add(new UnitConverter(UnitGroup.UnitGroups[2], "Cubic Centimeter", "سانتی متر مکعب", "cm3", 0.000001d));
            list3.Add(new UnitConverter(UnitGroup.UnitGroups[2], "Cubic Millimeter", "میلی متر مکعب", "mm3", 0.000000001d));
            list3.Add(new UnitConverter(UnitGroup.UnitGroups[2], "Liter", "لیتر", "L", 0.001d));
            list3.Add(new UnitConverter(UnitGroup.UnitGroups[2], "Acre Foot", "ایکر فوت", "ac ft", 1233.48183754752d));
            // This is the cube of the mile in meters: 1609.344³ ≈ 4168181825.44 m³.
            list3.Add(new UnitConverter(UnitGroup.UnitGroups[2], "Cubic Mile", "مایل مکعب", "mi3", 4168181825.440579584d));
            list3.Add(new UnitConverter(UnitGroup.UnitGroups[2], "Us Fluid Ounce", "اونس مایع ایالات متحده", "fl oz25", 0.0000295735295625d));
            list3.Add(new UnitConverter(UnitGroup.UnitGroups[2], "Gallon", "گالن", "gal", 0.003785411784d));
            list3.Add(new UnitConverter(UnitGroup.UnitGroups[2], "Quart", "واحد حجم", "qt", 0.000946352946d));
            temp1[2] = list3;
            #endregion

            #region سرعت
            List<UnitConverter> list4 = new List<UnitConverter>();
            list4.Add(new UnitConverter(UnitGroup.UnitGroups[3], "Speed", "سرعت", "S", 1d));
            list4.Add(new UnitConverter(UnitGroup.UnitGroups[3], "Centimeter Per Second", "سانتی متر بر ثانیه", "cm/s", 0.01d));
            // Speeds are scaled to meters per second, so 1 km/h = 1000 m / 3600 s ≈ 0.2778 m/s.
            // For example, 36 km/h converts to 10 m/s.
            list4.Add(new UnitConverter(UnitGroup.UnitGroups[3], "Kilometer Per Hour", "کیلومتر بر ساعت", "km/h", 1000d / 3600d));
            list4.Add(new UnitConverter(UnitGroup.UnitGroups[3], "Mile Per Hr", "مایل بر ساعت", "mi/h", 0.44704d));
            // A knot is one nautical mile (1852 m) per hour, divided here by 3600 to give meters
            // per second.
            list4.Add(new UnitConverter(UnitGroup.UnitGroups[3], "Knot", "گره", "knot", 1852d / 3600d));
            list4.Add(new UnitConverter(UnitGroup.UnitGroups[3], "Mega Centimeter Per Second", "مگا سانتی متر در ثانیه", "Mcm/s", 10000d));
            temp1[3] = list4;
            #endregion

            #region زمان
            List<UnitConverter> list5 = new List<UnitConverter>();
            list5.Add(new UnitConverter(UnitGroup.UnitGroups[4], "Time", "زمان", "t", 1d));
            list5.Add(new UnitConverter(UnitGroup.UnitGroups[4], "Second", "دقیقه", "s", 1d));
            list5.Add(new UnitConverter(UnitGroup.UnitGroups[4], "Minute", "دقیقه", "min", 60d));
            list5.Add(new UnitConverter(UnitGroup.UnitGroups[4], "Hour", "ساعت", "hr", 3600d));
            list5.Add(new UnitConverter(UnitGroup.UnitGroups[4], "Day", "روز", "d", 86400d));
            list5.Add(new UnitConverter(UnitGroup.UnitGroups[4], "Week", "هفته", "wk", 604800d));
            // This is an average month in seconds: 365.2425 days × 86400 s / 12 = 2629746 s.
            list5.Add(new UnitConverter(UnitGroup.UnitGroups[4], "Month", "ماه", "mo", 2629746d));
            temp1[4] = list5;
            #endregion

            #region فشار
            List<UnitConverter> list6 = new List<UnitConverter>();
            list6.Add(new UnitConverter(UnitGroup.UnitGroups[5], "Pressure", "فشار", "p", 1d));
            list6.Add(new UnitConverter(UnitGroup.UnitGroups[5], "Hectopascal", "هکتوپاسکال", "hPa", 100d));
            list6.Add(new UnitConverter(UnitGroup.UnitGroups[5], "Mmhg", "میلی متر جیوه", "mmHg", 133.322387415d));
            list6.Add(new UnitConverter(UnitGroup.UnitGroups[5], "psi", "رطل بر اینچ مربع", " Psi", 6894.7572931d));
            list6.Add(new UnitConverter(UnitGroup.UnitGroups[5], "bar", "بار", "bar", 100000d));
            list6.Add(new UnitConverter(UnitGroup.UnitGroups[5], "Mm H2O", "میلی متر آب", "mmH2O", 9.80665d));
            list6.Add(new UnitConverter(UnitGroup.UnitGroups[5], "kPa", "کیلو پاسکال", "kPa", 1000d));
            list6.Add(new UnitConverter(UnitGroup.UnitGroups[5], "atm", "اتمسفر", "atm", 101325d));
            list6.Add(new UnitConverter(UnitGroup.UnitGroups[5], "torr", "تور", "torr", 133.32238742d));
            list6.Add(new UnitConverter(UnitGroup.UnitGroups[5], "Torr", "تورر", "Torr", 133.32236842d));
            temp1[5] = list6;
            #endregion

            #region زاویه
            List<UnitConverter> list7 = new List<UnitConverter>();
            list7.Add(new UnitConverter(UnitGroup.UnitGroups[6], "Angle", "زاویه", "α", 1d));
            list7.Add(new UnitConverter(UnitGroup.UnitGroups[6], "Degree", "درجه", "degree", 1d));
            // Degrees are the reference unit here, so one radian counts as 180/π ≈ 57.2958
            // degrees. Converting π radians to degrees gives π × (180/π) / 1 = 180.
            list7.Add(new UnitConverter(UnitGroup.UnitGroups[6], "Radian", "رادیان", "rad", 180d / Math.PI));
            temp1[6] = list7;
            #endregion

            // The array is published only after every list is filled, so readers never see a
            // partly built catalogue.
            Units = temp1;
        }

        // Methods
        public static double Convert(double value, UnitConverter fromUnit, UnitConverter toUnit)
        {
            double unitValue;

            // Only fromUnit's group is checked, so toUnit is assumed to be in the same group.
            // Otherwise the value goes through the reference unit: multiply by the source
            // coefficient, then divide by the target's. For example, 2 mi → ft gives 2 × 1609.344
            // / 0.3048 = 10560. A null fromUnit, or a null toUnit on this path, throws
            // NullReferenceException.
            if (fromUnit.Group.Name == "Temperature")
                unitValue = ConvertTemperature(value, fromUnit.UnitName, toUnit.UnitName);
            else
                unitValue = value * fromUnit.Coefficient / toUnit.Coefficient;

            return unitValue;
        }

        public UnitConverter(UnitGroup group, string unitName, string unitPersianName, string unitSymbol, double coefficient)
        {
            this.Group = group;
            this.UnitName = unitName;
            this.UnitPersianName = unitPersianName;
            this.UnitSymbol = unitSymbol;
            this.Coefficient = coefficient;
        }

        public override string ToString()
        {
            // The display text joins the Persian name, the English name and the symbol, with
            // looked-up separators between and after them.
            return UnitPersianName + StringTable.StringDecoder.Lookup(-1365633708 ^ -1365526686) + UnitName + StringTable.StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326739691) + UnitSymbol + StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -549266472);
        }

        public static string ConvertString(double value, UnitConverter fromUnit, UnitConverter toUnit)
        {
            // The numeric result is rendered with the default seven decimal places.
            var theValue = Convert(value, fromUnit, toUnit);
            return ToSuperscriptScientificNotation(theValue);
        }

        public static string ToSuperscriptScientificNotation(double value, int decimalPlaces = 7)
        {
            var number = value;
            // Scientific form is used only when the magnitude is above one million or is nonzero
            // and below one millionth. Zero and everything in between take the plain branch.
            if (Math.Abs(number) > 1000000 || (Math.Abs(number) < 0.000001 && number != 0))
            {
                // The format pattern is a looked-up string with decimalPlaces placed into it
                // through string.Format. The split below expects the result to mark its exponent
                // with 'E'.
                var scientificString = number.ToString(string.Format(StringTable.StringDecoder.Lookup(347487813 >> 3 ^ 43078360), decimalPlaces));

                var eIndex = scientificString.IndexOf('E');
                // Without an 'E' there is nothing to superscript, so the formatted text is
                // returned as it stands.
                if (eIndex == -1) return scientificString; // No exponent part

                var coefficientPart = scientificString.Substring(0, eIndex);
                var exponentPart = scientificString.Substring(eIndex + 1);

                // int.TryParse accepts a leading sign and leading zeros, so an exponent written as
                // "-007" becomes -7 and is rendered "⁻⁷". Any sign written as "+" and any padding
                // are dropped.
                if (!int.TryParse(exponentPart, out int exponentValue)) return scientificString; // Invalid exponent

                var superscriptExponent = ConvertToSuperscript(exponentValue);

                // The mantissa text is kept as formatted and joined to the superscript exponent
                // with a looked-up separator.
                return coefficientPart + StringTable.StringDecoder.Lookup(604594785 ^ 604960637) + superscriptExponent;
            }
            else
            {
                // In the non-scientific range, trailing zeros are trimmed first and then a
                // dangling '.', so a formatted "2.5000000" becomes "2.5".
                return number.ToString(string.Format(StringTable.StringDecoder.Lookup(unchecked(-(235476944)) ^ -235832042), decimalPlaces)).TrimEnd('0').TrimEnd('.');
            }
        }

        public static string ConvertToSuperscript(int exponent)
        {
            // int.ToString uses the current culture's negative sign, and any character the switch
            // doesn't map is copied through unchanged.
            var exponentString = exponent.ToString();
            var superscriptBuilder = new StringBuilder();

            // Each ASCII sign or digit maps to its Unicode superscript form, one character at a
            // time. For example, 12 becomes "¹²" and -3 becomes "⁻³".
            foreach (char c in exponentString)
                switch (c)
                {
                    case '-':
                        superscriptBuilder.Append('⁻');
                        break;
                    case '+':
                        superscriptBuilder.Append('⁺');
                        break;
                    case '0':
                        superscriptBuilder.Append('⁰');
                        break;
                    case '1':
                        superscriptBuilder.Append('¹');
                        break;
                    case '2':
                        superscriptBuilder.Append('²');
                        break;
                    case '3':
                        superscriptBuilder.Append('³');
                        break;
                    case '4':
                        superscriptBuilder.Append('⁴');
                        break;
                    case '5':
                        superscriptBuilder.Append('⁵');
                        break;
                    case '6':
                        superscriptBuilder.Append('⁶');
                        break;
                    case '7':
                        superscriptBuilder.Append('⁷');
                        break;
                    case '8':
                        superscriptBuilder.Append('⁸');
                        break;
                    case '9':
                        superscriptBuilder.Append('⁹');
                        break;
                    default:
                        superscriptBuilder.Append(c);
                        break;
                }

            return superscriptBuilder.ToString();
        }

        private static double ConvertTemperature(double value, string fromUnitName, string toUnitName)
        {
            double num;

            // The conversion takes two steps. It first brings the value onto one intermediate
            // scale, and then leaves that scale for the target. The first matching name passes the
            // value through, the second applies (v − 32) × 5/9, so 212 gives 100, and the third
            // subtracts 273.15. Any other source name throws ArgumentException with that name
            // appended.
            if (fromUnitName == StringTable.StringDecoder.Lookup(unchecked(-(-151670346)) ^ 151674710))
                num = value;
            else if (fromUnitName == StringTable.StringDecoder.Lookup(1224177223 ^ 1224173527))
                num = (value - 32d) * 5d / 9d;
            else if (fromUnitName == StringTable.StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 884824724))
                num = value - 273.15;
            else
                throw new ArgumentException(StringTable.StringDecoder.Lookup(-435594563 << 1 ^ -871030712) + fromUnitName);

            // The three target branches undo the source step. One returns the intermediate value
            // as is, one applies n × 9/5 + 32, so 100 gives 212, and one adds 273.15, so 0 gives
            // 273.15.
            if (toUnitName == StringTable.StringDecoder.Lookup(~1455519614 ^ -1455515235))
                return num;
            if (toUnitName == StringTable.StringDecoder.Lookup(~1455519614 ^ -1455515375))
                return num * 9d / 5d + 32d;
            if (toUnitName == StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1538899060))
                return num + 273.15;

            // A target name that matches none of the three throws ArgumentException carrying that
            // name.
            throw new ArgumentException(StringTable.StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 533779727) + toUnitName);
        }
        
        // Properties
        public UnitGroup Group
        {
            get { return group; }
            set { this.group = value; }
        }

        public string UnitName
        {
            get { return unitName; }
            set { this.unitName = value; }
        }

        public string UnitPersianName
        {
            get { return unitPersianName; }
            set { this.unitPersianName = value; }
        }

        public string UnitSymbol
        {
            get { return unitSymbol; }
            set { this.unitSymbol = value; }
        }

        /// <summary>
        /// Convert reads this for both units, so changing it on a shared instance from Units
        /// changes every later conversion that uses it.
        /// </summary>
        public double Coefficient
        {
            get { return coefficient; }
            set { this.coefficient = value; }
        }
        
        // Static Fields
        public static List<UnitConverter>[] Units;
    }
}
