using System;
using PABCSystem;
namespace PABCExtensions
{
    /// <summary>
    /// Wraps a NewSet&lt;byte&gt; and answers whether an int is in it. Only values 0 to 255 can
    /// pass the test.
    /// </summary>
    public class ByteSetChecker
    {
        static ByteSetChecker()
        {
        }
        public NewSet<byte> values;
        public void ResetSet()
        {
            values.ar();
        }
        /// <summary>
        /// ResetSet runs first. Then op_Assign takes the values field by reference, together with
        /// source.
        /// </summary>
        public ByteSetChecker(NewSet<byte> source)
        {
            ResetSet();
            NewSet<byte>.op_Assign(ref this.values, source);
        }
        /// <summary>
        /// The range check comes before the cast, and &amp;&amp; stops at the first false.
        /// Contains(300) therefore returns false at once, instead of casting to (byte)44 and
        /// testing 44 against the set.
        /// </summary>
        public bool Contains(int value)
        {
            return value >= 0 && value <= 255 && NewSet<byte>.@in((byte)value, this.values);
        }
        /// <summary>
        /// Only calls ResetSet and never receives a source set.
        /// </summary>
        protected internal ByteSetChecker()
        {
            ResetSet();
        }
    }
    public class IntSetChecker
    {
        static IntSetChecker()
        {
        }
        public NewSet<int> values;
        public void ResetSet()
        {
            values.ar();
        }
        public IntSetChecker(NewSet<int> source)
        {
            ResetSet();
            NewSet<int>.op_Assign(ref this.values, source);
        }
        /// <summary>
        /// Accepts a long but keeps the same 0 to 255 bounds. Contains(1000) returns false whatever
        /// the int set holds, and only in-range values reach the (int) cast.
        /// </summary>
        public bool Contains(long value)
        {
            return value >= 0 && value <= 255 && NewSet<int>.@in((int)value, this.values);
        }
        protected internal IntSetChecker()
        {
            ResetSet();
        }
    }
    public class ByteSetValidator
    {
        static ByteSetValidator()
        {
        }
        public NewSet<byte> values;
        public void ResetSet()
        {
            values.ar();
        }
        public ByteSetValidator(NewSet<byte> source)
        {
            ResetSet();
            NewSet<byte>.op_Assign(ref this.values, source);
        }
        public bool Contains(int value)
        {
            return value >= 0 && value <= 255 && NewSet<byte>.@in((byte)value, this.values);
        }
        protected internal ByteSetValidator()
        {
            ResetSet();
        }
    }
    public class LongSetChecker
    {
        static LongSetChecker()
        {
        }
        public NewSet<long> values;
        public void ResetSet()
        {
            values.ar();
        }
        public LongSetChecker(NewSet<long> source)
        {
            ResetSet();
            NewSet<long>.op_Assign(ref this.values, source);
        }
        public bool Contains(int value)
        {
            // The int argument widens to long implicitly, so no cast is needed. The 0 to 255
            // bounds still apply.
            return value >= 0 && value <= 255 && NewSet<long>.@in(value, this.values);
        }
        protected internal LongSetChecker()
        {
            ResetSet();
        }
    }
}
namespace PABCSystem
{
    /// <summary>
    /// Declares no members, so applying it carries no data.
    /// </summary>
    public class MarkerAttribute : Attribute { }
}
