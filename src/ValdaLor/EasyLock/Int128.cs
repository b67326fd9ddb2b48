using System;
using System.Globalization;
using System.Numerics;

namespace ValdaLor.EasyLock
{
    /// <summary>A whole number wider than long, for the mod-97 check of a Sheba (IBAN) number.</summary>
    public struct Int128
    {
        private readonly BigInteger value;

        private Int128(BigInteger value)
        {
            this.value = value;
        }

        public static Int128 Parse(string s)
        {
            return Parse(s, NumberStyles.Integer);
        }

        public static Int128 Parse(string s, NumberStyles style)
        {
            return new Int128(BigInteger.Parse(s, style, CultureInfo.InvariantCulture));
        }

        public static implicit operator Int128(int value) { return new Int128(value); }
        public static explicit operator int(Int128 value) { return (int)value.value; }
        public static explicit operator long(Int128 value) { return (long)value.value; }
        public static Int128 operator %(Int128 a, Int128 b) { return new Int128(a.value % b.value); }
        public static Int128 operator /(Int128 a, Int128 b) { return new Int128(a.value / b.value); }
        public static Int128 operator *(Int128 a, Int128 b) { return new Int128(a.value * b.value); }
        public static bool operator ==(Int128 a, Int128 b) { return a.value == b.value; }
        public static bool operator !=(Int128 a, Int128 b) { return a.value != b.value; }
        public static bool operator <(Int128 a, Int128 b) { return a.value < b.value; }
        public static bool operator >(Int128 a, Int128 b) { return a.value > b.value; }

        public override bool Equals(object obj) { return obj is Int128 && ((Int128)obj).value == value; }
        public override int GetHashCode() { return value.GetHashCode(); }
        public override string ToString() { return value.ToString(CultureInfo.InvariantCulture); }
    }
}
