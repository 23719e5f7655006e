using System;
using System.Collections.Generic;
using System.Reflection;

public partial class ExpressionValues
{
	private sealed partial class LongValue : AccessorBase
	{
		/// <summary>
		/// Bit 1 in the right operand's flags selects unsigned comparison, so that operand alone
		/// decides the mode. The result sets 16 when equal and 4 when less than. Neither bit set
		/// means greater.
		/// </summary>
		public static NumericValue Compare(NumericValue left, NumericValue right)
		{
			int flags = 0;
			if ((right.GetFlags() & UnsignedTag) != 0)
			{
				ulong leftValue = left.AsUInt64();
				ulong rightValue = right.AsUInt64();
				if (leftValue == rightValue)
				{
					flags |= EqualFlag;
				}
				else if (leftValue < rightValue)
				{
					flags |= LessFlag;
				}
			}
			else
			{
				long leftValue = left.AsInt64();
				long rightValue = right.AsInt64();
				if (leftValue == rightValue)
				{
					flags |= EqualFlag;
				}
				else if (leftValue < rightValue)
				{
					flags |= LessFlag;
				}
			}
			return new IntValue(flags);
		}

		public override byte AsByte()
		{
			return (byte)longValue;
		}

		public override sbyte AsSByte()
		{
			return (sbyte)longValue;
		}

		public static NumericValue BitwiseNor(NumericValue left, NumericValue right)
		{
			// By De Morgan, ~a & ~b equals ~(a | b). For example, with a = 0b01 and b = 0b10, only
			// the low two bits end up clear.
			ulong leftInverted = ~left.AsUInt64();
			ulong rightInverted = ~right.AsUInt64();
			return new LongValue((long)(leftInverted & rightInverted));
		}

		public override short AsInt16()
		{
			return (short)longValue;
		}

		/// <summary>
		/// Adding in ulong wraps, giving the same bits as signed addition, so long.MaxValue + 1
		/// gives long.MinValue.
		/// </summary>
		public static NumericValue Add(NumericValue left, NumericValue right)
		{
			ulong leftValue = left.AsUInt64();
			ulong rightValue = right.AsUInt64();
			return new LongValue((long)(leftValue + rightValue));
		}

		/// <summary>
		/// The count is masked to 0..63, so a count of 65 shifts by 1.
		/// </summary>
		public static NumericValue ShiftLeft(NumericValue value, NumericValue count)
		{
			long number = value.AsInt64();
			int shift = count.AsInt32();
			return new LongValue(number << (shift & 63));
		}

		public static NumericValue FromValue(NumericValue value)
		{
			return new LongValue(value.AsInt64());
		}

		public override ushort AsUInt16()
		{
			return (ushort)longValue;
		}

		public override float AsSingle()
		{
			return longValue;
		}

		/// <summary>
		/// On a 32-bit process, new IntPtr(long) throws for values outside the int range. Casting
		/// to int first keeps the low 32 bits instead.
		/// </summary>
		public override IntPtr AsNativeInt()
		{
			if (IntPtr.Size != 4)
			{
				return new IntPtr(longValue);
			}
			return new IntPtr((int)longValue);
		}

		public override bool AsBoolean()
		{
			return longValue != 0;
		}

		public override int AsInt32()
		{
			return (int)longValue;
		}
	}

	private sealed class ProtectedRegion
	{
		private List<HandlerInfo> handlers;

		private int end;

		private int start;

		public ProtectedRegion(int start, int end)
		{
			this.start = start;
			this.end = end;
			handlers = new List<HandlerInfo>();
		}

		/// <summary>
		/// A null argument sorts before any instance. Otherwise the start sorts ascending, and ties
		/// sort by end descending, because the operands are swapped.
		/// </summary>
		public int CompareTo(ProtectedRegion other)
		{
			if (other == null)
			{
				return 1;
			}
			int result = start.CompareTo(other.GetStart());
			if (result == 0)
			{
				result = other.GetEnd().CompareTo(end);
			}
			return result;
		}

		public int GetStart()
		{
			return start;
		}

		public List<HandlerInfo> GetHandlers()
		{
			return handlers;
		}

		public void AddHandler(byte flags, int startOffset, int endOffset)
		{
			handlers.Add(new HandlerInfo(flags, startOffset, endOffset));
		}

		public int GetEnd()
		{
			return end;
		}
	}

	private sealed partial class FloatValue : AccessorBase
	{
		private float floatValue;

		public FloatValue(float value)
		{
			floatValue = value;
		}

		public override float AsSingle()
		{
			return floatValue;
		}

		/// <summary>
		/// An unsigned source goes through double so the high bit counts as magnitude. For example,
		/// 2^63 becomes about 9.22e18, not -9.22e18.
		/// </summary>
		public static NumericValue FromInteger(NumericValue value)
		{
			ulong number = value.AsUInt64();
			float result;
			if ((value.GetFlags() & UnsignedTag) != 0)
			{
				result = (float)(double)number;
			}
			else
			{
				result = (long)number;
			}
			return new FloatValue(result);
		}

		public static NumericValue AddSingles(NumericValue left, NumericValue right)
		{
			return new FloatValue(left.AsSingle() + right.AsSingle());
		}

		public override byte AsByte()
		{
			return (byte)floatValue;
		}

		/// <summary>
		/// Float division by zero gives infinity or NaN rather than throwing.
		/// </summary>
		public static NumericValue DivideSingles(NumericValue left, NumericValue right)
		{
			return new FloatValue(left.AsSingle() / right.AsSingle());
		}

		public static NumericValue Copy(NumericValue value)
		{
			return new FloatValue(value.AsSingle());
		}

		public override int AsInt32()
		{
			return (int)floatValue;
		}

		public override ushort AsUInt16()
		{
			return (ushort)floatValue;
		}

		public static NumericValue Divide(NumericValue left, NumericValue right)
		{
			return new FloatValue(left.AsSingle() / right.AsSingle());
		}

		public static NumericValue Negate(NumericValue value)
		{
			return new FloatValue(-value.AsSingle());
		}

		public override double AsDouble()
		{
			return floatValue;
		}

		public override NumericValue Duplicate()
		{
			return new FloatValue(floatValue);
		}

		public override ulong AsUInt64()
		{
			return (ulong)floatValue;
		}

		public override sbyte AsSByte()
		{
			return (sbyte)floatValue;
		}

		public override char AsChar()
		{
			return (char)(ushort)floatValue;
		}

		public override object GetValue()
		{
			return floatValue;
		}

		/// <summary>
		/// NaN compares neither equal nor less, so it yields 0, the same as greater.
		/// </summary>
		public static NumericValue CompareSingles(NumericValue left, NumericValue right)
		{
			float first = left.AsSingle();
			float second = right.AsSingle();
			int flags = 0;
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

		public override long AsInt64()
		{
			return (long)floatValue;
		}

		public override UIntPtr AsNativeUInt()
		{
			if (IntPtr.Size == 4)
			{
				return new UIntPtr((uint)floatValue);
			}
			return new UIntPtr((ulong)floatValue);
		}

		public override IntPtr AsNativeInt()
		{
			if (IntPtr.Size == 4)
			{
				return new IntPtr((int)floatValue);
			}
			return new IntPtr((long)floatValue);
		}

		/// <summary>
		/// The result takes the sign of the dividend, so -5.5 % 2 gives -1.5.
		/// </summary>
		public static NumericValue Modulo(NumericValue left, NumericValue right)
		{
			return new FloatValue(left.AsSingle() % right.AsSingle());
		}

		public override short AsInt16()
		{
			return (short)floatValue;
		}

		public override uint AsUInt32()
		{
			return (uint)floatValue;
		}

		public override void SetValue(object obj)
		{
			floatValue = Convert.ToSingle(obj);
		}

		/// <summary>
		/// Any nonzero value is true, and NaN is true as well.
		/// </summary>
		public override bool AsBoolean()
		{
			return Convert.ToBoolean(floatValue);
		}
	}

	private sealed class CharValue : NumericValue
	{
		private char charValue;

		public override byte AsByte()
		{
			return (byte)charValue;
		}

		public override Type GetUnderlyingType()
		{
			return typeof(char);
		}

		public override int AsInt32()
		{
			return charValue;
		}

		public override sbyte AsSByte()
		{
			return (sbyte)charValue;
		}

		public override ushort AsUInt16()
		{
			return charValue;
		}

		public override void SetValue(object obj)
		{
			charValue = Convert.ToChar(obj);
		}

		public override short AsInt16()
		{
			return (short)charValue;
		}

		public override uint AsUInt32()
		{
			return charValue;
		}

		public override object GetValue()
		{
			return charValue;
		}

		public override NumericValue Duplicate()
		{
			return new CharValue(charValue);
		}

		/// <summary>
		/// Widens the char to an int value, so 'A' becomes 65.
		/// </summary>
		public override AccessorBase AsAccessor()
		{
			return new IntValue(AsInt32());
		}

		public CharValue(char value)
		{
			charValue = value;
		}
	}

	private sealed partial class FieldRef : ReferenceBase
	{
		private object target;

		private FieldInfo field;

		public FieldRef(FieldInfo field, object target)
		{
			this.field = field;
			this.target = target;
		}

		/// <summary>
		/// The field holds an InterpreterPart, and reads and writes go through its int. Copies from
		/// Duplicate share the same target, so they change the same storage.
		/// </summary>
		public override object GetValue()
		{
			return ((InterpreterPart)field.GetValue(target)).GetInt();
		}

		/// <summary>
		/// obj must be a boxed int, otherwise the unboxing cast throws InvalidCastException.
		/// </summary>
		public override void SetValue(object obj)
		{
			((InterpreterPart)field.GetValue(target)).SetInt((int)obj);
		}

		public override NumericValue Duplicate()
		{
			return new FieldRef(field, target);
		}
	}

	private sealed partial class IntValue : AccessorBase
	{
		private int intValue;

		public IntValue(int value)
		{
			intValue = value;
		}

		public override void SetValue(object input)
		{
			intValue = Convert.ToInt32(input);
		}

		public override NumericValue Duplicate()
		{
			return new IntValue(intValue);
		}

		/// <summary>
		/// The 32-bit form of LongValue.ShiftLeft: the count is masked to 0..31.
		/// </summary>
		public static NumericValue ShiftLeftBy(NumericValue value, NumericValue count)
		{
			return new IntValue(value.AsInt32() << (count.AsInt32() & 31));
		}

		public static NumericValue BitwiseNor(NumericValue left, NumericValue right)
		{
			return new IntValue((int)(~left.AsUInt32() & ~right.AsUInt32()));
		}

		public override int AsInt32()
		{
			return intValue;
		}

		public override double AsDouble()
		{
			return intValue;
		}

		public override Type GetUnderlyingType()
		{
			return typeof(int);
		}

		/// <summary>
		/// Bit 1 in the count's flags selects a logical shift, otherwise the shift is arithmetic.
		/// The count is masked to 0..31, so 33 shifts by 1.
		/// </summary>
		public static NumericValue ShiftRight(NumericValue value, NumericValue count)
		{
			if ((count.GetFlags() & UnsignedTag) != 0)
			{
				return new IntValue((int)(value.AsUInt32() >> (count.AsInt32() & 0x1F)));
			}
			return new IntValue(value.AsInt32() >> (count.AsInt32() & 0x1F));
		}

		public override object GetValue()
		{
			return intValue;
		}

		/// <summary>
		/// Both operands are widened to 64 bits so overflow can be detected. An unsigned product
		/// above 32 bits is tagged 32, for example 0x10000 * 0x10000 = 2^32, which stores 0. A
		/// signed product outside the int range is tagged 8, for example 65536 * 32768 = 2^31,
		/// which stores int.MinValue.
		/// </summary>
		public static NumericValue Multiply(NumericValue left, NumericValue right)
		{
			if ((right.GetFlags() & UnsignedTag) != 0)
			{
				ulong leftValue = left.AsUInt32();
				ulong rightValue = right.AsUInt32();
				ulong product = leftValue * rightValue;
				IntValue result = new IntValue((int)product);
				if (product != (uint)product)
				{
					result.SetTag(32);
				}
				return result;
			}
			long signedProduct = (long)left.AsInt32() * right.AsInt32();
			IntValue signedResult = new IntValue((int)signedProduct);
			if (signedProduct != (int)signedProduct)
			{
				signedResult.SetTag(OverflowFlag);
			}
			return signedResult;
		}

		/// <summary>
		/// A zero divisor throws DivideByZeroException. In signed mode, int.MinValue / -1 throws
		/// OverflowException.
		/// </summary>
		public static NumericValue DivideInts(NumericValue left, NumericValue right)
		{
			if ((right.GetFlags() & UnsignedTag) != 0)
			{
				return new IntValue((int)(left.AsUInt32() / right.AsUInt32()));
			}
			return new IntValue(left.AsInt32() / right.AsInt32());
		}

		public override uint AsUInt32()
		{
			return (uint)intValue;
		}

		public override IntPtr AsNativeInt()
		{
			return new IntPtr(intValue);
		}

		public override long AsInt64()
		{
			return intValue;
		}

		public override sbyte AsSByte()
		{
			return (sbyte)intValue;
		}

		/// <summary>
		/// Same flag rules as the 64-bit Compare: 16 means equal, 4 means less than, and bit 1 of
		/// right selects unsigned mode.
		/// </summary>
		public static NumericValue CompareInts(NumericValue left, NumericValue right)
		{
			int flags = 0;
			if ((right.GetFlags() & UnsignedTag) != 0)
			{
				uint leftValue = left.AsUInt32();
				uint rightValue = right.AsUInt32();
				if (leftValue == rightValue)
				{
					flags |= EqualFlag;
				}
				else if (leftValue < rightValue)
				{
					flags |= LessFlag;
				}
			}
			else
			{
				int leftValue = left.AsInt32();
				int rightValue = right.AsInt32();
				if (leftValue == rightValue)
				{
					flags |= EqualFlag;
				}
				else if (leftValue < rightValue)
				{
					flags |= LessFlag;
				}
			}
			return new IntValue(flags);
		}
	}
}
