using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public partial class ExpressionValues
{
	private ByteReader codeReader;

	private OperandStack operandStack = new OperandStack();

	private RegionStack regionStack = new RegionStack();

	private Exception pendingException;

	private HandlerInfo currentHandler;

	private List<IntPtr> allocatedBuffers = new List<IntPtr>();

	/// <summary>
	/// The handlers, indexed by opcode.
	/// </summary>
	private Action[] opcodeHandlers;

	public ExpressionValues(byte[] code)
	{
		codeReader = new ByteReader(code);
		opcodeHandlers = new Action[]
		{
			StoreConvertedValue, ShiftIntLeft, RemainderNatives, DivideInts, MultiplyDoubles,
			OrNatives, CompareInts, RethrowPendingException, ThrowObjectException, PushInt64Constant,
			StoreIndirect, DiscardTopValue, PushSlotReference, DivideDoubles, ToNativeUInt,
			CompareLongs, NorInts, PushDoubleConstant, CastToType, CompareObjects,
			ShiftNativeLeft, MultiplyInts, ToLong, SubtractNatives, NegateNative,
			PushFieldReference, LoadLocal, LoadArgument, DeclareHandler, LeaveRegion, EndFinally, EndFilter, MarkUnsigned,
			CheckOverflow, AllocateBuffer, AddLongs, MultiplyLongs, NandLongs, ShiftLongRight, DivideLongs,
			RemainderLongs, ShiftLongLeft, NorLongs, AddDoubles, RemainderDoubles, NegateDouble, CompareDoubles,
			ConvertDoubleToLong, ToDouble, IntegerToDouble, IntegerToSingle, ToSingle, AddSingles, DivideSingle,
			DivideSingles, ModuloSingles, NegateSingle, CompareSingles, ShiftIntRight, UIntToInt, ULongToLong
		};
	}

	/// <summary>
	/// The type with that metadata token in the program's own module.
	/// </summary>
	private Type ResolveType(int token)
	{
		return typeof(ExpressionValues).Module.ResolveType(token);
	}

	/// <summary>
	/// Pushes a reference to an InterpreterPart field of this interpreter, stored through as its int.
	/// </summary>
	private void PushFieldReference()
	{
		operandStack.AddItem(new FieldRef(typeof(ExpressionValues).Module.ResolveField(codeReader.ReadDecodedInt32()), this));
	}

	private void LoadLocal()
	{
		operandStack.AddItem(operandStack.GetItem(codeReader.ReadDecodedInt16()).Duplicate());
	}

	private void LoadArgument()
	{
		object[] arguments = (object[])operandStack.GetItem(0).GetValue();
		operandStack.AddItem(NumericValue.Wrap(arguments[codeReader.ReadDecodedInt32()]));
	}

	private void StoreConvertedValue()
	{
		int index = codeReader.ReadDecodedInt16();
		NumericValue value = operandStack.PopItem();
		// A negative index counts back from the stack top. With a count of 5, index -1 stores into
		// slot 4.
		if (index < 0)
		{
			operandStack.SetItem(index + operandStack.GetInt(), value);
			return;
		}
		NumericValue target = operandStack.GetItem(index);
		// An unset slot only takes a reference. Otherwise the value is converted to the slot's
		// type and written into it.
		if (target == null)
		{
			if (!value.IsReference())
			{
				throw new ArgumentException();
			}
			operandStack.SetItem(index, value);
			return;
		}
		target.SetValue(value.ConvertToType(target.GetUnderlyingType()).GetValue());
	}

	private void ShiftIntLeft()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(IntValue.ShiftLeftBy(left, right));
	}

	private void RemainderNatives()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(NativeIntValue.Remainder(left, right));
	}

	private void DivideInts()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(IntValue.DivideInts(left, right));
	}

	private void MultiplyDoubles()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(DoubleValue.Multiply(left, right));
	}

	private void OrNatives()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(NativeIntValue.Or(left, right));
	}

	private void CompareInts()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(IntValue.CompareInts(left, right));
	}

	private void RethrowPendingException()
	{
		if (pendingException == null)
		{
			throw new InvalidOperationException();
		}
		throw pendingException;
	}

	private void ThrowObjectException()
	{
		Exception exception = operandStack.PopItem().GetValue() as Exception;
		if (exception == null)
		{
			throw new ArgumentException();
		}
		throw exception;
	}

	private void PushInt64Constant()
	{
		operandStack.AddItem(new LongValue(codeReader.ReadInt64()));
	}

	private void StoreIndirect()
	{
		Type type = ResolveType(codeReader.ReadDecodedInt32());
		NumericValue value = operandStack.PopItem();
		NumericValue target = operandStack.PopItem();
		value = value.ConvertToType(type);
		// A target that is not a reference is read as an address and written as the requested type.
		if (target.IsReference())
		{
			if (target.GetUnderlyingType() != type)
			{
				value = value.ConvertToType(target.GetUnderlyingType());
			}
		}
		else
		{
			target = new PointerValue(target.GetAddress(), type);
		}
		target.SetValue(value.GetValue());
	}

	private void DiscardTopValue()
	{
		operandStack.PopItem();
	}

	private void PushSlotReference()
	{
		short index = codeReader.ReadDecodedInt16();
		NumericValue value = operandStack.GetItem(index);
		// A slot that is itself a reference cannot be referenced again.
		if (value.IsReference())
		{
			throw new ArgumentException();
		}
		operandStack.AddItem(new ValueReference(value));
	}

	private void DivideDoubles()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(DoubleValue.Divide(left, right));
	}

	private void ToNativeUInt()
	{
		NumericValue value = operandStack.PopItem();
		operandStack.AddItem(NativeUIntValue.WrapForPlatform(value));
	}

	private void CompareLongs()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(LongValue.Compare(left, right));
	}

	private void NorInts()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(IntValue.BitwiseNor(left, right));
	}

	private void PushDoubleConstant()
	{
		operandStack.AddItem(new DoubleValue(codeReader.ReadDouble()));
	}

	private void CastToType()
	{
		Type type = ResolveType(codeReader.ReadDecodedInt32());
		NumericValue value = operandStack.PopItem();
		operandStack.AddItem(NumericValue.CastTo(value, type));
	}

	private void CompareObjects()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(ObjectValue.CompareValues(left, right));
	}

	public object RunWithArguments(object[] arguments, int offset)
	{
		codeReader.SetInt(offset);
		operandStack.AddItem(new ObjectValue(arguments));
		try
		{
			while (true)
			{
				try
				{
					opcodeHandlers[codeReader.ReadByte()]();
					// Position zero after an instruction means the routine has returned.
					if (codeReader.GetInt() == 0)
					{
						break;
					}
				}
				catch (Exception exception)
				{
					// An exception raised while a filter runs leaves the one being filtered as the
					// pending exception.
					if (currentHandler == null)
					{
						pendingException = exception;
					}
					UnwindExceptionHandlers();
				}
			}
			return operandStack.PopItem().GetValue();
		}
		finally
		{
			foreach (IntPtr buffer in allocatedBuffers)
			{
				Marshal.FreeHGlobal(buffer);
			}
			allocatedBuffers.Clear();
		}
	}

	private void ShiftNativeLeft()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(NativeIntValue.ShiftLeft(left, right));
	}

	private void MultiplyInts()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(IntValue.Multiply(left, right));
	}

	/// <summary>
	/// Clears the operand stack and the queued handler positions, then searches enclosing protected
	/// regions from the innermost outward.
	/// </summary>
	private void UnwindExceptionHandlers()
	{
		operandStack.TrimToCount();
		codeReader.Reset();
		while (regionStack.GetDepth() != 0)
		{
			List<HandlerInfo> handlers = regionStack.PeekRegion().GetHandlers();
			// When a filter was running, the search resumes with the handler after it, so earlier
			// handlers of the same region are not tried again.
			int index = currentHandler == null ? 0 : handlers.IndexOf(currentHandler) + 1;
			currentHandler = null;
			for (; index < handlers.Count; index++)
			{
				HandlerInfo handler = handlers[index];
				byte flags = handler.GetFlags();
				// A typed catch whose type token is in the start offset. It matches the exact type
				// or a subclass, pushes the exception and continues at the end offset.
				if (flags == 0)
				{
					Type exceptionType = pendingException.GetType();
					Type catchType = ResolveType(handler.GetStartOffset());
					if (exceptionType == catchType || exceptionType.IsSubclassOf(catchType))
					{
						regionStack.PopRegion();
						operandStack.AddItem(new ObjectValue(pendingException));
						codeReader.SetInt(handler.GetEndOffset());
						return;
					}
				}
				else if (flags == 1)
				{
					currentHandler = handler;
					operandStack.AddItem(new ObjectValue(pendingException));
					codeReader.SetInt(handler.GetStartOffset());
					return;
				}
			}
			regionStack.PopRegion();
			// Finally and fault handlers are queued in reverse, so the first one declared is
			// popped and run first.
			for (int remaining = handlers.Count; remaining > 0; remaining--)
			{
				HandlerInfo handler = handlers[remaining - 1];
				byte flags = handler.GetFlags();
				if (flags == 2 || flags == 4)
				{
					codeReader.PushPosition(handler.GetEndOffset());
				}
			}
			if (codeReader.GetStackDepth() != 0)
			{
				codeReader.PopPosition();
				return;
			}
		}
		// No region handled the exception, so it leaves the interpreter.
		throw pendingException;
	}

	private void ToLong()
	{
		NumericValue value = operandStack.PopItem();
		operandStack.AddItem(LongValue.FromValue(value));
	}

	private void SubtractNatives()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(NativeIntValue.Subtract(left, right));
	}

	private void NegateNative()
	{
		NumericValue value = operandStack.PopItem();
		operandStack.AddItem(NativeIntValue.Negate(value));
	}

	private void DeclareHandler()
	{
		int regionStart = codeReader.ReadDecodedInt32();
		int regionEnd = codeReader.ReadDecodedInt32();
		byte flags = (byte)codeReader.ReadDecodedInt32();
		int startOffset = codeReader.ReadDecodedInt32();
		regionStack.AddHandler(regionStart, regionEnd, flags, startOffset, codeReader.ReadDecodedInt32());
	}

	/// <summary>
	/// Leaves the innermost region normally: its finally handlers run, first declared first, then
	/// the code goes on at the target.
	/// </summary>
	private void LeaveRegion()
	{
		codeReader.PushPosition(codeReader.ReadDecodedInt32());
		List<HandlerInfo> handlers = regionStack.PopRegion().GetHandlers();
		for (int remaining = handlers.Count; remaining > 0; remaining--)
		{
			if (handlers[remaining - 1].GetFlags() == 2)
			{
				codeReader.PushPosition(handlers[remaining - 1].GetEndOffset());
			}
		}
		codeReader.PopPosition();
	}

	/// <summary>
	/// Goes on at the next queued position, or, when none is left, takes the exception being
	/// unwound on outward.
	/// </summary>
	private void EndFinally()
	{
		if (codeReader.GetStackDepth() == 0)
		{
			throw pendingException;
		}
		codeReader.PopPosition();
	}

	/// <summary>
	/// A true verdict runs the filter's handler with the exception; a false one goes on searching
	/// after the filter.
	/// </summary>
	private void EndFilter()
	{
		if (!operandStack.PopItem().AsBoolean())
		{
			UnwindExceptionHandlers();
			return;
		}
		regionStack.PopRegion();
		operandStack.TrimToCount();
		operandStack.AddItem(new ObjectValue(pendingException));
		codeReader.SetInt(currentHandler.GetEndOffset());
		currentHandler = null;
	}

	private void MarkUnsigned()
	{
		NumericValue value = operandStack.PopItem();
		value.SetTag(value.GetTag() | 1);
		operandStack.AddItem(value);
	}

	/// <summary>
	/// Throws when the top value carries the signed (8) or unsigned (32) overflow flag.
	/// </summary>
	private void CheckOverflow()
	{
		if ((operandStack.GetItem(operandStack.GetInt() - 1).GetTag() & 40) != 0)
		{
			throw new OverflowException();
		}
	}

	private void AllocateBuffer()
	{
		IntPtr buffer = Marshal.AllocHGlobal(operandStack.PopItem().AsInt32());
		allocatedBuffers.Add(buffer);
		operandStack.AddItem(new NativeIntValue(buffer));
	}

	private void AddLongs()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(LongValue.Add(left, right));
	}

	private void MultiplyLongs()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(LongValue.Multiply(left, right));
	}

	private void NandLongs()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(LongValue.Nand(left, right));
	}

	private void ShiftLongRight()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(LongValue.ShiftRight(left, right));
	}

	private void DivideLongs()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(LongValue.Divide(left, right));
	}

	private void RemainderLongs()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(LongValue.Remainder(left, right));
	}

	private void ShiftLongLeft()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(LongValue.ShiftLeft(left, right));
	}

	private void NorLongs()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(LongValue.BitwiseNor(left, right));
	}

	private void AddDoubles()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(DoubleValue.Add(left, right));
	}

	private void RemainderDoubles()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(DoubleValue.Remainder(left, right));
	}

	private void NegateDouble()
	{
		NumericValue value = operandStack.PopItem();
		operandStack.AddItem(DoubleValue.Negate(value));
	}

	private void CompareDoubles()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(DoubleValue.CompareDoubles(left, right));
	}

	private void ConvertDoubleToLong()
	{
		NumericValue value = operandStack.PopItem();
		operandStack.AddItem(DoubleValue.ConvertFromDouble(value));
	}

	private void ToDouble()
	{
		NumericValue value = operandStack.PopItem();
		operandStack.AddItem(DoubleValue.WrapDouble(value));
	}

	private void IntegerToDouble()
	{
		NumericValue value = operandStack.PopItem();
		operandStack.AddItem(DoubleValue.WrapNumeric(value));
	}

	private void IntegerToSingle()
	{
		NumericValue value = operandStack.PopItem();
		operandStack.AddItem(FloatValue.FromInteger(value));
	}

	private void ToSingle()
	{
		NumericValue value = operandStack.PopItem();
		operandStack.AddItem(FloatValue.Copy(value));
	}

	private void AddSingles()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(FloatValue.AddSingles(left, right));
	}

	private void DivideSingle()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(FloatValue.Divide(left, right));
	}

	private void DivideSingles()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(FloatValue.DivideSingles(left, right));
	}

	private void ModuloSingles()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(FloatValue.Modulo(left, right));
	}

	private void NegateSingle()
	{
		NumericValue value = operandStack.PopItem();
		operandStack.AddItem(FloatValue.Negate(value));
	}

	private void CompareSingles()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(FloatValue.CompareSingles(left, right));
	}

	private void ShiftIntRight()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(IntValue.ShiftRight(left, right));
	}

	private void UIntToInt()
	{
		NumericValue value = operandStack.PopItem();
		operandStack.AddItem(UIntValue.CreateIntResult(value));
	}

	private void ULongToLong()
	{
		NumericValue value = operandStack.PopItem();
		operandStack.AddItem(ULongValue.ToSignedNumber(value));
	}
}
