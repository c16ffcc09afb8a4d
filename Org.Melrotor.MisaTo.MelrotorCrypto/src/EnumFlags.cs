using System;
using System.Collections;
using System.Collections.Generic;

namespace Org.Melrotor.MisaTo.MelrotorCrypto
{
    /// <summary>
    /// A set of bits of a flags enum; enumerating it yields each single bit that is set.
    /// </summary>
    public class EnumFlags<T> : IEnumerable<T> where T : struct, Enum
    {
        private ulong value;

        public EnumFlags()
        {
        }

        public EnumFlags(T flags)
        {
            set(flags);
        }

        private static readonly ulong mask = ulong.MaxValue >> (64 - 8 * System.Runtime.InteropServices.Marshal.SizeOf(Enum.GetUnderlyingType(typeof(T))));

        private static ulong Bits(T flags)
        {
            IConvertible c = flags;
            ulong v = Type.GetTypeCode(typeof(T)) == TypeCode.UInt64 ? c.ToUInt64(null) : unchecked((ulong)c.ToInt64(null));
            return v & mask;
        }

        public T enumValue
        {
            get { return (T)Enum.ToObject(typeof(T), value); }
            set { this.value = Bits(value); }
        }

        public void set(T flags) { value = Bits(flags); }

        public void add(T flags) { value |= Bits(flags); }

        public void delete(T flags) { value &= ~Bits(flags); }

        public void intersec(T flags) { value &= Bits(flags); }

        /// <summary>True when all the bits of flags are set.</summary>
        public bool checkFlag(T flags) { return checkFlag(flags, false); }

        /// <summary>With any, true when at least one bit of flags is set; else all of them.</summary>
        public bool checkFlag(T flags, bool any)
        {
            ulong f = Bits(flags);
            return any ? (value & f) != 0 : (value & f) == f;
        }

        public bool hasFlags() { return value != 0; }

        public IEnumerator<T> GetEnumerator()
        {
            for (int i = 0; i < 64; i++)
                if ((value & (1UL << i)) != 0)
                    yield return (T)Enum.ToObject(typeof(T), 1UL << i);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
