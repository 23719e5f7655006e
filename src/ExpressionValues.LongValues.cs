#region

using System;
using System.Collections.Generic;

#endregion

// ReSharper disable once CheckNamespace

public partial class ExpressionValues {
    private sealed partial class UInt64Pair {
        public ulong Low;

        public ulong High;

        public void MultiplyUnsigned(ulong left, ulong right) {
            uint[] leftParts = new uint[2];
            uint[] rightParts = new uint[2];
            uint[] result = new uint[4];
            leftParts[0] = (uint)left;
            leftParts[1] = (uint)(left >> 32);
            rightParts[0] = (uint)right;
            rightParts[1] = (uint)(right >> 32);
            for (int i = 0; i < 2; i++) {
                for (int j = 0; j < 2; j++) {
                    ulong product = (ulong)leftParts[i] * rightParts[j];
                    int index = i + j;
                    uint carry = AddWithCarry(ref result[index++], (uint)product);
                    // The high half of a 32x32 product is at most 0xFFFFFFFE, so adding a carry of
                    // 1 still fits in a uint and cannot overflow here.
                    carry = AddWithCarry(ref result[index++], (uint)(product >> 32) + carry);
                    while (index < 4 && carry != 0u) {
                        carry = AddWithCarry(ref result[index++], carry);
                    }
                }
            }

            Low = result[0] + ((ulong)result[1] << 32);
            // The full 128-bit product is split into its low 64 bits and its high 64 bits.
            // in High.
            High = result[2] + ((ulong)result[3] << 32);
        }

        public void MultiplySigned(long left, long right) {
            bool leftNegative = left < 0;
            if (leftNegative) {
                // long.MinValue negates to itself, but the later ulong cast reads it as 2^63,
                // which is still the correct magnitude.
                left = -left;
            }

            bool rightNegative = right < 0;
            if (rightNegative) {
                right = -right;
            }

            MultiplyUnsigned((ulong)left, (ulong)right);
            if (leftNegative ^ rightNegative) {
                Negate();
            }
        }

        public void Negate() {
            ulong low = Low;
            Low = (ulong)(-(long)Low);
            // This is a 128-bit two's complement. The borrow from a zero low half turns ~High
            // into -High, and otherwise the upper half is just inverted.
            if (low == 0ul) {
                High -= 1ul;
            }

            High = ~High;
        }

        private uint AddWithCarry(ref uint target, uint addend) {
            uint previous = target;
            target = previous + addend;
            // A wrapped sum is smaller than the old value, which is the only case that yields a
            // carry of 1.
            if (target >= previous) {
                return 0u;
            }

            return 1u;
        }
    }

    private sealed class ByteReader : InterpreterPart {
        private int position;

        private byte[] buffer;

        private Stack<int> positions = new Stack<int>();

        public ByteReader(byte[] buffer) {
            this.buffer = buffer;
        }

        public override int GetInt() {
            return position;
        }

        public override void SetInt(int value) {
            position = value;
        }

        public int ReadDecodedInt32() {
            return (int)ReadUInt32();
        }

        public short ReadDecodedInt16() {
            return (short)ReadUInt32();
        }

        public long ReadInt64() {
            position += 8;
            return BitConverter.ToInt64(buffer, position - 8);
        }

        public double ReadDouble() {
            position += 8;
            return BitConverter.ToDouble(buffer, position - 8);
        }

        public void PushPosition(int value) {
            positions.Push(value);
        }

        public void PopPosition() {
            position = positions.Pop();
        }

        public int GetStackDepth() {
            return positions.Count;
        }

        public void Reset() {
            positions.Clear();
        }

        public uint ReadUInt32() {
            uint result;
            byte first = buffer[position];
            // A prefix of 0 uses one byte (0..127), 10 uses two bytes (14 bits), and 11 uses four
            // bytes keeping only the low 5 bits of the first. For example, 0x81 0x02 reads as 258.
            if ((first & 0x80) == 0) {
                result = buffer[position] & 0x7Fu;
                position += 1;
            } else if ((first & 0x40) == 0) {
                result = ((buffer[position] & 0x3Fu) << 8) + buffer[position + 1];
                position += 2;
            } else {
                result = (uint)(((buffer[position] & 0x1F) << 24)
                                + (buffer[position + 1] << 16)
                                + (buffer[position + 2] << 8)
                                + buffer[position + 3]);
                position += 4;
            }

            return result;
        }

        public byte ReadByte() {
            return buffer[position++];
        }

        private enum ElementKind : int {
            Kind32 = 32,

            Kind19 = 19,

            Kind22 = 22,

            Kind28 = 28,

            Kind24 = 24,

            Kind11 = 11,

            Kind16 = 16,

            Kind4 = 4,

            Kind15 = 15,

            Kind6 = 6,

            Kind1 = 1,

            Kind8 = 8,

            Kind31 = 31,

            Kind0 = 0,

            Kind2 = 2,

            Kind29 = 29,

            Kind69 = 69,

            Kind65 = 65,

            Kind25 = 25,

            Kind10 = 10,

            Kind5 = 5,

            Kind23 = 23,

            Kind27 = 27,

            Kind26 = 26,

            Kind21 = 21,

            Kind7 = 7,

            Kind14 = 14,

            Kind9 = 9,

            Kind12 = 12,

            Kind30 = 30,

            Kind20 = 20,

            Kind13 = 13,

            Kind3 = 3,

            Kind17 = 17,

            Kind18 = 18,
        }
    }

    private sealed class ULongValue : NumericValue {
        private ulong value;

        public override object GetValue() {
            return value;
        }

        public override int AsInt32() {
            return (int)value;
        }

        public override sbyte AsSByte() {
            return (sbyte)value;
        }

        public override uint AsUInt32() {
            return (uint)value;
        }

        public override void SetValue(object newValue) {
            value = Convert.ToUInt64(newValue);
        }

        public override ushort AsUInt16() {
            return (ushort)value;
        }

        public override long AsInt64() {
            return (long)value;
        }

        public override NumericValue Duplicate() {
            return new ULongValue(value);
        }

        public static NumericValue ToSignedNumber(NumericValue source) {
            return new LongValue((long)source.AsUInt64());
        }

        public override AccessorBase AsAccessor() {
            return new LongValue(AsInt64());
        }

        public override ulong AsUInt64() {
            return value;
        }

        public override short AsInt16() {
            return (short)value;
        }

        public override byte AsByte() {
            return (byte)value;
        }

        public ULongValue(ulong value) {
            this.value = value;
        }
    }

    private sealed partial class LongValue : AccessorBase {
        private long longValue;

        public LongValue(long value) {
            longValue = value;
        }

        public override Type GetUnderlyingType() {
            return typeof(long);
        }

        public override long AsInt64() {
            return longValue;
        }

        public static NumericValue Multiply(NumericValue left, NumericValue right) {
            UInt64Pair product = new UInt64Pair();
            LongValue result;
            // Tag bit 1 on the right operand selects the unsigned form of the operation.
            if ((right.GetTag() & UnsignedTag) != 0) {
                product.MultiplyUnsigned(left.AsUInt64(), right.AsUInt64());
                result = new LongValue((long)product.Low);
                // Any nonzero upper half means the unsigned product did not fit in 64 bits. For
                // example, 2^32 * 2^32 leaves High = 1.
                if (product.High != 0ul) {
                    result.SetTag(32);
                }

                return result;
            }

            product.MultiplySigned(left.AsInt64(), right.AsInt64());
            result = new LongValue((long)product.Low);
            long signExtension = (long)product.Low >= 0 ? 0 : -1;
            // Signed overflow means the upper half is not just the sign extension of the lower
            // half. For example, 2^62 * 2 gives a lower half of 0x8000000000000000 and an upper
            // half of 0, which is not -1, so the product is flagged.
            if ((long)product.High != signExtension) {
                result.SetTag(OverflowFlag);
            }

            return result;
        }

        public static NumericValue Nand(NumericValue left, NumericValue right) {
            ulong invertedLeft = ~left.AsUInt64();
            ulong invertedRight = ~right.AsUInt64();
            // By De Morgan's law this equals ~(left & right).
            return new LongValue((long)(invertedLeft | invertedRight));
        }

        public static NumericValue ShiftRight(NumericValue left, NumericValue right) {
            if ((right.GetTag() & UnsignedTag) != 0) {
                // The count is masked to 0..63. The unsigned form shifts in zeros, and the signed
                // form copies the sign bit.
                return new LongValue((long)(left.AsUInt64() >> (right.AsInt32() & 63)));
            }

            return new LongValue(left.AsInt64() >> (right.AsInt32() & 63));
        }

        public static NumericValue Divide(NumericValue left, NumericValue right) {
            if ((right.GetTag() & UnsignedTag) != 0) {
                return new LongValue((long)(left.AsUInt64() / right.AsUInt64()));
            }

            // A zero divisor throws, and long.MinValue / -1 throws OverflowException.
            return new LongValue(left.AsInt64() / right.AsInt64());
        }

        public override object GetValue() {
            return longValue;
        }

        public override double AsDouble() {
            return longValue;
        }

        public static NumericValue Remainder(NumericValue left, NumericValue right) {
            if ((right.GetTag() & UnsignedTag) != 0) {
                return new LongValue((long)(left.AsUInt64() % right.AsUInt64()));
            }

            return new LongValue(left.AsInt64() % right.AsInt64());
        }

        public override NumericValue Duplicate() {
            LongValue copy = new LongValue(longValue);
            // The tag is copied so the copy keeps its signed or unsigned handling.
            copy.SetTag(GetTag());
            return copy;
        }

        public override uint AsUInt32() {
            return (uint)longValue;
        }

        public override char AsChar() {
            return (char)longValue;
        }

        public override UIntPtr AsNativeUInt() {
            long nativeValue;
            // On a 32-bit process the value is cut to its low 32 bits first, because UIntPtr
            // rejects larger values there.
            if (UIntPtr.Size != 4) {
                nativeValue = longValue;
            } else {
                nativeValue = (uint)longValue;
            }

            return new UIntPtr((ulong)nativeValue);
        }

        public override void SetValue(object newValue) {
            longValue = Convert.ToInt64(newValue);
        }

        public override ulong AsUInt64() {
            return (ulong)longValue;
        }
    }
}
