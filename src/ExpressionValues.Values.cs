using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

public partial class ExpressionValues
{
    private sealed partial class BoxedPointerValue : NumericValue
    {
        private object boxedValue;

        private Type valueType;

        public BoxedPointerValue(object boxedValue, Type valueType)
        {
            this.boxedValue = boxedValue;
            this.valueType = valueType;
        }

        public override Type GetUnderlyingType()
        {
            return valueType;
        }

        public override unsafe AccessorBase AsAccessor()
        {
            IntPtr address;
            if (boxedValue == null)
            {
                address = IntPtr.Zero;
            }
            else
            {
                // The boxed value must be a System.Reflection.Pointer, and null maps to a zero
                // address.
                void* p = Pointer.Unbox(boxedValue);
                address = new IntPtr(p);
            }
            return new NativeIntValue(address);
        }

        public override NumericValue Duplicate()
        {
            return new BoxedPointerValue(boxedValue, valueType);
        }

        public override void SetValue(object v)
        {
            boxedValue = v;
        }

        public override object GetValue()
        {
            return boxedValue;
        }
    }

    private sealed class HandlerInfo
    {
        private int startOffset;

        private int endOffset;

        private byte flags;

        public HandlerInfo(byte flags, int startOffset, int endOffset)
        {
            this.flags = flags;
            this.startOffset = startOffset;
            this.endOffset = endOffset;
        }

        public int GetStartOffset()
        {
            return startOffset;
        }

        public int GetEndOffset()
        {
            return endOffset;
        }

        public byte GetFlags()
        {
            return flags;
        }
    }

    private sealed class UIntValue : NumericValue
    {
        private uint value;

        public UIntValue(uint initialValue)
        {
            value = initialValue;
        }

        public override byte AsByte()
        {
            // Narrowing keeps the low bits: 300 gives 44. The casts to sbyte, ushort and short
            // keep the low bits in the same way.
            return (byte)value;
        }

        public override NumericValue Duplicate()
        {
            return new UIntValue(value);
        }

        public override int AsInt32()
        {
            // Reinterprets the bits: 4294967295 gives -1. CreateIntResult and AsAccessor rely on
            // the same cast.
            return (int)value;
        }

        public static NumericValue CreateIntResult(NumericValue operand)
        {
            return new IntValue((int)operand.AsUInt32());
        }

        public override uint AsUInt32()
        {
            return value;
        }

        public override object GetValue()
        {
            return value;
        }

        public override AccessorBase AsAccessor()
        {
            return new IntValue(AsInt32());
        }

        public override sbyte AsSByte()
        {
            return (sbyte)value;
        }

        public override ushort AsUInt16()
        {
            return (ushort)value;
        }

        public override void SetValue(object input)
        {
            // Convert throws OverflowException for negative or too-large numbers and
            // FormatException for non-numeric strings. The UShortValue and ByteValue setters
            // behave the same way.
            value = Convert.ToUInt32(input);
        }

        public override short AsInt16()
        {
            return (short)value;
        }
    }

    private sealed partial class LinkedValue : ReferenceBase
    {
        private NumericValue target;

        private NumericValue source;

        public LinkedValue(NumericValue source, NumericValue target)
        {
            this.source = source;
            this.target = target;
        }

        public override NumericValue Duplicate()
        {
            return new LinkedValue(source, target);
        }

        public override Type GetUnderlyingType()
        {
            return source.GetUnderlyingType();
        }

        public override object GetValue()
        {
            return source.GetValue();
        }

        public override void SetValue(object input)
        {
            // Order matters: target receives the value after source has applied its own
            // conversion, so both hold the same stored value.
            source.SetValue(input);
            target.SetValue(source.GetValue());
        }
    }

    private sealed partial class UShortValue : NumericValue
    {
        private ushort value;

        public UShortValue(ushort value)
        {
            this.value = value;
        }

        public override ushort AsUInt16()
        {
            return value;
        }

        public override object GetValue()
        {
            return value;
        }

        public override uint AsUInt32()
        {
            return value;
        }

        public override int AsInt32()
        {
            return value;
        }

        public override AccessorBase AsAccessor()
        {
            return new IntValue(AsInt32());
        }

        public override void SetValue(object input)
        {
            value = Convert.ToUInt16(input);
        }

        public override byte AsByte()
        {
            return (byte)value;
        }

        public override NumericValue Duplicate()
        {
            return new UShortValue(value);
        }

        public override sbyte AsSByte()
        {
            // 65535 becomes -1 here and in AsInt16.
            return (sbyte)value;
        }

        public override short AsInt16()
        {
            return (short)value;
        }
    }

    private sealed partial class DoubleValue : AccessorBase
    {
        private double value;

        public DoubleValue(double value)
        {
            this.value = value;
        }

        public override ushort AsUInt16()
        {
            return (ushort)value;
        }

        public static NumericValue ConvertFromDouble(NumericValue operand)
        {
            double number = operand.AsDouble();
            ulong result = (ulong)(long)number;
            int flags = 0;
            // An unsigned tag accepts the range (-1, 2^64). Fractions above -1 truncate to zero,
            // and anything outside sets OverflowFlag.
            if ((operand.GetTag() & UnsignedTag) != 0)
            {
                if (number > -1d && number < 1.8446744073709552E+19)
                {
                    // Values of 2^63 or more do not fit in long, so 2^63 is taken off before the
                    // cast and added back as ulong. For 1.5e19, the cast gets 6.276627963145224e18
                    // and 9223372036854775808 is added.
                    if (number >= 9.223372036854776E+18)
                    {
                        result = (ulong)(long)(number - 9.223372036854776E+18) + 9223372036854775808UL;
                    }
                }
                else
                {
                    flags |= OverflowFlag;
                }
            }
            else if (!(number > -9.223372036854778E+18 && number < 9.223372036854776E+18))
            {
                flags |= OverflowFlag;
            }
            // A result is returned even when overflowed. Callers must read the tag to tell a valid
            // conversion from a flagged one.
            NumericValue converted = new LongValue((long)result);
            converted.SetTag(flags);
            return converted;
        }

        public static NumericValue WrapDouble(NumericValue operand)
        {
            return new DoubleValue(operand.AsDouble());
        }

        public override Type GetUnderlyingType()
        {
            return typeof(double);
        }

        public static NumericValue CompareDoubles(NumericValue left, NumericValue right)
        {
            double first = left.AsDouble();
            double second = right.AsDouble();
            int flags = 0;
            // Only equal (16) or less (4) is flagged. Greater and any comparison involving NaN
            // both yield 0.
            if (first == second)
            {
                flags |= EqualFlag;
            }
            else if (first < second)
            {
                flags |= LessFlag;
            }
            return new IntValue(flags);
        }

        public override void SetValue(object input)
        {
            // This is an unboxing cast, so input must be a boxed double. A boxed int or float
            // throws InvalidCastException, unlike the Convert-based setters.
            value = (double)input;
        }

        public static NumericValue WrapNumeric(NumericValue operand)
        {
            // The same 64 bits read two ways. All ones gives 1.8446744073709552E+19 with the
            // unsigned tag and -1 without it.
            ulong bits = operand.AsUInt64();
            double result;
            if ((operand.GetTag() & UnsignedTag) != 0)
            {
                result = bits;
            }
            else
            {
                result = (long)bits;
            }
            return new DoubleValue(result);
        }

        public static NumericValue Multiply(NumericValue left, NumericValue right)
        {
            return new DoubleValue(left.AsDouble() * right.AsDouble());
        }

        public override double AsDouble()
        {
            return value;
        }

        public override char AsChar()
        {
            // Goes through ushort so the char takes the low 16 bits of the integer part.
            return (char)(ushort)value;
        }

        public static NumericValue Remainder(NumericValue left, NumericValue right)
        {
            // The double remainder takes the sign of the dividend. Division by zero here and in
            // Divide yields NaN or infinity instead of throwing.
            return new DoubleValue(left.AsDouble() % right.AsDouble());
        }

        public static NumericValue Negate(NumericValue operand)
        {
            return new DoubleValue(-operand.AsDouble());
        }

        public override long AsInt64()
        {
            return (long)value;
        }

        public override object GetValue()
        {
            return value;
        }

        public override ulong AsUInt64()
        {
            return (ulong)value;
        }

        public static NumericValue Add(NumericValue left, NumericValue right)
        {
            return new DoubleValue(left.AsDouble() + right.AsDouble());
        }

        public static NumericValue Divide(NumericValue left, NumericValue right)
        {
            return new DoubleValue(left.AsDouble() / right.AsDouble());
        }

        public override NumericValue Duplicate()
        {
            return new DoubleValue(value);
        }

        public override UIntPtr AsNativeUInt()
        {
            // The width follows the process, so a 32-bit process truncates through uint before
            // building the UIntPtr.
            if (IntPtr.Size == 4)
            {
                return new UIntPtr((uint)value);
            }
            return new UIntPtr((ulong)value);
        }

        public override sbyte AsSByte()
        {
            return (sbyte)value;
        }

        public override int AsInt32()
        {
            return (int)value;
        }

        public override short AsInt16()
        {
            return (short)value;
        }

        public override IntPtr AsNativeInt()
        {
            // Same rule as AsNativeUInt: 32-bit processes narrow through int.
            if (IntPtr.Size == 4)
            {
                return new IntPtr((int)value);
            }
            return new IntPtr((long)value);
        }

        public override bool AsBoolean()
        {
            // Any nonzero value, NaN included, converts to true.
            return Convert.ToBoolean(value);
        }

        public override float AsSingle()
        {
            return (float)value;
        }

        public override byte AsByte()
        {
            return (byte)value;
        }

        public override uint AsUInt32()
        {
            return (uint)value;
        }
    }

    /// <summary>
    /// A part of the interpreter that FieldRef reads and writes as one int.
    /// </summary>
    private abstract class InterpreterPart
    {
        public abstract int GetInt();

        public abstract void SetInt(int value);
    }

    /// <summary>
    /// The operand stack, counted from the bottom. Its int is the number of items; setting it
    /// sets how many bottom slots TrimToCount keeps.
    /// </summary>
    private sealed class OperandStack : InterpreterPart
    {
        private List<NumericValue> items = new List<NumericValue>();

        private int keepCount;

        public override int GetInt()
        {
            return items.Count;
        }

        public override void SetInt(int count)
        {
            keepCount = count;
        }

        public void AddItem(NumericValue value)
        {
            items.Add(value);
        }

        public NumericValue PopItem()
        {
            NumericValue value = items[items.Count - 1];
            items.RemoveAt(items.Count - 1);
            return value;
        }

        public NumericValue GetItem(int index)
        {
            return index < items.Count ? items[index] : null;
        }

        public void SetItem(int index, NumericValue value)
        {
            while (items.Count <= index)
            {
                items.Add(null);
            }
            items[index] = value;
        }

        public void TrimToCount()
        {
            if (items.Count > keepCount)
            {
                items.RemoveRange(keepCount, items.Count - keepCount);
            }
        }
    }

    /// <summary>
    /// Keeps regions ordered by ProtectedRegion.CompareTo. The stack holds positions into that list,
    /// not entries.
    /// </summary>
    private sealed class RegionStack : InterpreterPart
    {
        private Stack<int> indexStack;

        private List<ProtectedRegion> entries;

        public RegionStack()
        {
            entries = new List<ProtectedRegion>();
            indexStack = new Stack<int>();
        }

        public int GetDepth()
        {
            return indexStack.Count;
        }

        public override int GetInt()
        {
            // Always 0 for this stack.
            return 0;
        }

        public override void SetInt(int key)
        {
            // Every entry with the key is pushed in ascending position, so PopRegion returns the
            // highest matching position first.
            for (int i = 0; i < entries.Count; i++)
            {
                if (entries[i].GetStart() == key)
                {
                    indexStack.Push(i);
                }
            }
        }

        public ProtectedRegion PeekRegion()
        {
            // Peek and Pop throw InvalidOperationException on an empty stack. Pushed positions
            // become stale if AddHandler later inserts ahead of them.
            return entries[indexStack.Peek()];
        }

        public ProtectedRegion PopRegion()
        {
            return entries[indexStack.Pop()];
        }

        public void AddHandler(int start, int end, byte flags, int startOffset, int endOffset)
        {
            ProtectedRegion entry = null;
            // A region is identified by the (start, end) pair. A repeated pair appends its
            // handler to the existing entry instead of creating a second one.
            for (int i = 0; i < entries.Count; i++)
            {
                ProtectedRegion candidate = entries[i];
                if (candidate.GetStart() == start && candidate.GetEnd() == end)
                {
                    entry = candidate;
                    break;
                }
            }

            if (entry == null)
            {
                entry = new ProtectedRegion(start, end);
                bool inserted = false;
                for (int i = 0; i < entries.Count; i++)
                {
                    // Inserting before the first strictly greater entry places a new entry after
                    // any that compare equal.
                    if (entry.CompareTo(entries[i]) < 0)
                    {
                        entries.Insert(i, entry);
                        inserted = true;
                        break;
                    }
                }
                if (!inserted)
                {
                    entries.Add(entry);
                }
            }

            entry.AddHandler(flags, startOffset, endOffset);
        }
    }

    private sealed partial class ObjectValue : AccessorBase
    {
        private object storedValue;

        public ObjectValue(object storedValue)
        {
            this.storedValue = storedValue;
        }

        public override long AsInt64()
        {
            return Convert.ToInt64(storedValue);
        }

        public override double AsDouble()
        {
            return Convert.ToDouble(storedValue);
        }

        public override NumericValue Duplicate()
        {
            return new ObjectValue(storedValue);
        }

        public override void SetValue(object input)
        {
            storedValue = input;
        }

        public static NumericValue CompareValues(NumericValue left, NumericValue right)
        {
            object first = left.GetValue();
            object second = right.GetValue();
            // == on object compares references. Two boxes holding equal numbers are not equal
            // here, only the same instance or two nulls are.
            int flags = 0;
            if (first == second)
            {
                flags |= EqualFlag;
            }
            else if (first == null)
            {
                flags |= LessFlag;
            }
            return new IntValue(flags);
        }

        public override object GetValue()
        {
            return storedValue;
        }
    }

    private sealed partial class ByteValue : NumericValue
    {
        private byte value;

        public ByteValue(byte value)
        {
            this.value = value;
        }

        public override byte AsByte()
        {
            return value;
        }

        public override int AsInt32()
        {
            return value;
        }

        public override ushort AsUInt16()
        {
            return value;
        }

        public override AccessorBase AsAccessor()
        {
            return new IntValue(AsInt32());
        }

        public override void SetValue(object input)
        {
            value = Convert.ToByte(input);
        }

        public override short AsInt16()
        {
            return value;
        }

        public override object GetValue()
        {
            return value;
        }

        public override uint AsUInt32()
        {
            return value;
        }

        public override sbyte AsSByte()
        {
            // Values above 127 wrap: 200 gives -56.
            return (sbyte)value;
        }

        public override NumericValue Duplicate()
        {
            return new ByteValue(value);
        }
    }

    private sealed partial class NativeUIntValue : AccessorBase
    {
        private NumericValue baseValue;

        private UIntPtr address;

        public NativeUIntValue(UIntPtr address)
        {
            this.address = address;
        }

        public static NumericValue WrapForPlatform(NumericValue value)
        {
            NativeUIntValue result = new NativeUIntValue(value.AsNativeUInt());
            result.baseValue = value;
            return result;
        }

        public override long AsInt64()
        {
            return (long)address.ToUInt64();
        }

        public override object GetValue()
        {
            return address;
        }

        public override void SetValue(object input)
        {
            address = (UIntPtr)input;
        }

        public override NumericValue Duplicate()
        {
            return new NativeUIntValue(address);
        }
    }

    /// <summary>
    /// The base of every value. Holders that are not an accessor convert through AsAccessor.
    /// </summary>
    private abstract class NumericValue
    {
        protected const int UnsignedTag = 1;

        protected const int OverflowFlag = 8;

        protected const int LessFlag = 4;

        protected const int EqualFlag = 16;

        private int tag;

        public abstract object GetValue();

        public abstract void SetValue(object value);

        public abstract NumericValue Duplicate();

        public virtual Type GetUnderlyingType()
        {
            object value = GetValue();
            return value == null ? typeof(object) : value.GetType();
        }

        public virtual AccessorBase AsAccessor()
        {
            return Wrap(GetValue()).AsAccessor();
        }

        public virtual byte AsByte()
        {
            return AsAccessor().AsByte();
        }

        public virtual sbyte AsSByte()
        {
            return AsAccessor().AsSByte();
        }

        public virtual short AsInt16()
        {
            return AsAccessor().AsInt16();
        }

        public virtual ushort AsUInt16()
        {
            return AsAccessor().AsUInt16();
        }

        public virtual int AsInt32()
        {
            return AsAccessor().AsInt32();
        }

        public virtual uint AsUInt32()
        {
            return AsAccessor().AsUInt32();
        }

        public virtual long AsInt64()
        {
            return AsAccessor().AsInt64();
        }

        public virtual ulong AsUInt64()
        {
            return AsAccessor().AsUInt64();
        }

        public virtual float AsSingle()
        {
            return AsAccessor().AsSingle();
        }

        public virtual double AsDouble()
        {
            return AsAccessor().AsDouble();
        }

        public virtual char AsChar()
        {
            return AsAccessor().AsChar();
        }

        public virtual bool AsBoolean()
        {
            return AsAccessor().AsBoolean();
        }

        public virtual IntPtr AsNativeInt()
        {
            return AsAccessor().AsNativeInt();
        }

        public virtual UIntPtr AsNativeUInt()
        {
            return AsAccessor().AsNativeUInt();
        }

        public void SetTag(int value)
        {
            tag = value;
        }

        public int GetTag()
        {
            return tag;
        }

        public int GetFlags()
        {
            return tag;
        }

        /// <summary>
        /// True for values that only refer to storage elsewhere.
        /// </summary>
        public virtual bool IsReference()
        {
            return false;
        }

        public IntPtr GetAddress()
        {
            return AsNativeInt();
        }

        /// <summary>
        /// A new holder of the type with the value converted. For a value that only refers to
        /// storage, a LinkedValue passes stores through to it.
        /// </summary>
        public unsafe NumericValue ConvertToType(Type type)
        {
            NumericValue converted;
            if (type == typeof(byte)) converted = new ByteValue(AsByte());
            else if (type == typeof(sbyte)) converted = new ObjectValue(AsSByte());
            else if (type == typeof(short)) converted = new ObjectValue(AsInt16());
            else if (type == typeof(bool)) converted = new ObjectValue(AsBoolean());
            else if (type == typeof(ushort)) converted = new UShortValue(AsUInt16());
            else if (type == typeof(char)) converted = new CharValue(AsChar());
            else if (type == typeof(int)) converted = new IntValue(AsInt32());
            else if (type == typeof(uint)) converted = new UIntValue(AsUInt32());
            else if (type == typeof(long)) converted = new LongValue(AsInt64());
            else if (type == typeof(ulong)) converted = new ULongValue(AsUInt64());
            else if (type == typeof(float)) converted = new FloatValue(AsSingle());
            else if (type == typeof(double)) converted = new DoubleValue(AsDouble());
            else if (type == typeof(IntPtr)) converted = new NativeIntValue(AsNativeInt());
            else if (type == typeof(UIntPtr)) converted = new NativeUIntValue(AsNativeUInt());
            else if (type.IsPointer) converted = new BoxedPointerValue(Pointer.Box(AsNativeInt().ToPointer(), type), type);
            else converted = new ObjectValue(GetValue());
            return IsReference() ? new LinkedValue(converted, this) : converted;
        }

        public static NumericValue CastTo(NumericValue value, Type type)
        {
            object obj = value.GetValue();
            if (obj != null && !type.IsInstanceOfType(obj))
            {
                throw new InvalidCastException();
            }
            return value;
        }

        /// <summary>
        /// A holder of the object's own type.
        /// </summary>
        public static NumericValue Wrap(object value)
        {
            if (value is byte) return new ByteValue((byte)value);
            if (value is ushort) return new UShortValue((ushort)value);
            if (value is char) return new CharValue((char)value);
            if (value is int) return new IntValue((int)value);
            if (value is uint) return new UIntValue((uint)value);
            if (value is long) return new LongValue((long)value);
            if (value is ulong) return new ULongValue((ulong)value);
            if (value is float) return new FloatValue((float)value);
            if (value is double) return new DoubleValue((double)value);
            if (value is IntPtr) return new NativeIntValue((IntPtr)value);
            if (value is UIntPtr) return new NativeUIntValue((UIntPtr)value);
            return new ObjectValue(value);
        }
    }

    /// <summary>
    /// A value in the form the operations work on. Conversions it does not write come from its
    /// own value, narrowing to the low bits.
    /// </summary>
    private abstract class AccessorBase : NumericValue
    {
        public override AccessorBase AsAccessor()
        {
            return this;
        }

        public abstract override long AsInt64();

        public override byte AsByte()
        {
            return (byte)AsInt64();
        }

        public override sbyte AsSByte()
        {
            return (sbyte)AsInt64();
        }

        public override short AsInt16()
        {
            return (short)AsInt64();
        }

        public override ushort AsUInt16()
        {
            return (ushort)AsInt64();
        }

        public override int AsInt32()
        {
            return (int)AsInt64();
        }

        public override uint AsUInt32()
        {
            return (uint)AsInt64();
        }

        public override ulong AsUInt64()
        {
            return (ulong)AsInt64();
        }

        public override char AsChar()
        {
            return (char)AsInt64();
        }

        public override double AsDouble()
        {
            return AsInt64();
        }

        public override float AsSingle()
        {
            return (float)AsDouble();
        }

        public override bool AsBoolean()
        {
            return AsInt64() != 0;
        }

        public override IntPtr AsNativeInt()
        {
            return new IntPtr(AsInt64());
        }

        public override UIntPtr AsNativeUInt()
        {
            return new UIntPtr(AsUInt64());
        }
    }

    /// <summary>
    /// A value that holds nothing of its own but refers to storage elsewhere.
    /// </summary>
    private abstract class ReferenceBase : NumericValue
    {
        public override bool IsReference()
        {
            return true;
        }
    }

    private sealed class NativeIntValue : AccessorBase
    {
        private IntPtr value;

        public NativeIntValue(IntPtr value)
        {
            this.value = value;
        }

        public override long AsInt64()
        {
            return value.ToInt64();
        }

        public override object GetValue()
        {
            return value;
        }

        public override void SetValue(object input)
        {
            value = (IntPtr)input;
        }

        public override NumericValue Duplicate()
        {
            return new NativeIntValue(value);
        }

        public static NumericValue Remainder(NumericValue left, NumericValue right)
        {
            if ((right.GetTag() & UnsignedTag) != 0)
            {
                return new NativeIntValue((IntPtr)(long)(left.AsUInt64() % right.AsUInt64()));
            }
            return new NativeIntValue((IntPtr)(left.AsInt64() % right.AsInt64()));
        }

        public static NumericValue Or(NumericValue left, NumericValue right)
        {
            return new NativeIntValue((IntPtr)(left.AsInt64() | right.AsInt64()));
        }

        public static NumericValue ShiftLeft(NumericValue value, NumericValue count)
        {
            return new NativeIntValue((IntPtr)(value.AsInt64() << (count.AsInt32() & 63)));
        }

        public static NumericValue Subtract(NumericValue left, NumericValue right)
        {
            return new NativeIntValue((IntPtr)(left.AsInt64() - right.AsInt64()));
        }

        public static NumericValue Negate(NumericValue value)
        {
            return new NativeIntValue((IntPtr)(-value.AsInt64()));
        }
    }

    /// <summary>
    /// Refers to native memory, read and written as the type.
    /// </summary>
    private sealed class PointerValue : NumericValue
    {
        private IntPtr address;

        private Type type;

        public PointerValue(IntPtr address, Type type)
        {
            this.address = address;
            this.type = type;
        }

        public override object GetValue()
        {
            return Marshal.PtrToStructure(address, type);
        }

        public override void SetValue(object value)
        {
            // Marshalling would narrow a char to one ANSI byte, so its two bytes are written as is.
            if (value is char)
            {
                Marshal.WriteInt16(address, (char)value);
                return;
            }
            Marshal.StructureToPtr(value, address, false);
        }

        public override NumericValue Duplicate()
        {
            return new PointerValue(address, type);
        }

        public override Type GetUnderlyingType()
        {
            return type;
        }

        public override bool IsReference()
        {
            return true;
        }
    }

    /// <summary>
    /// Refers to a slot's value, reading and writing it.
    /// </summary>
    private sealed class ValueReference : NumericValue
    {
        private NumericValue value;

        public ValueReference(NumericValue value)
        {
            this.value = value;
        }

        public override object GetValue()
        {
            return value.GetValue();
        }

        public override void SetValue(object input)
        {
            value.SetValue(input);
        }

        public override NumericValue Duplicate()
        {
            return new ValueReference(value);
        }

        public override Type GetUnderlyingType()
        {
            return value.GetUnderlyingType();
        }

        public override bool IsReference()
        {
            return true;
        }
    }
}
