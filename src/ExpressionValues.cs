using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BRAMETO.ExamClient;

public partial class ExpressionValues
{
	private ByteReader codeReader;

	private OperandStack operandStack = new OperandStack();

	private BranchEmitter branchEmitter = new BranchEmitter();

	private Exception pendingException;

	private ErrorInfo currentHandler;

	private List<IntPtr> allocatedBuffers = new List<IntPtr>();

	/// <summary>
	/// The handlers, indexed by opcode.
	/// </summary>
	private Action[] bytecodeBlocks;

	public ExpressionValues(byte[] code)
	{
		codeReader = new ByteReader(code);
		bytecodeBlocks = new Action[]
		{
			StoreConvertedValue, ApplyBinaryOperator, ApplyOperatorPair, ApplyCombinedOperator, ApplyTernaryOperator,
			ApplyComparison, ApplyShiftOperator, RethrowPendingException, ThrowObjectException, PushInt64Constant,
			PushTypedPointer, DiscardTopValue, PushObjectRef, ApplyBitwiseOperator, ApplyArrayOperator,
			ApplyLongOperator, ApplyCompoundOperator, PushNativeConstant, PushTypeCheck, PushWrappedCall,
			ApplyConcatOperator, ApplyMergeOperator, PushLongFromValue, ApplyReductionOperator, ApplyUnaryValueOperator,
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
	/// Pushes a reference to an IFragmentStack field of this interpreter, stored through as its int.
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
		// An unset slot only takes an empty value. Otherwise the value is converted to the slot's
		// type and written into it.
		if (target == null)
		{
			if (!value.IsEmpty())
			{
				throw new ArgumentException();
			}
			operandStack.SetItem(index, value);
			return;
		}
		target.SetValue(value.ConvertToType(target.GetUnderlyingType()).GetValue());
	}

	private void ApplyBinaryOperator()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(BinaryOps2.ShiftLeftBy(left, right));
	}

	private void ApplyOperatorPair()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(ElementOps.Remainder(left, right));
	}

	private void ApplyCombinedOperator()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(BinaryOps2.DivideInts(left, right));
	}

	private void ApplyTernaryOperator()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(ConditionOps.Multiply(left, right));
	}

	private void ApplyComparison()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(ElementOps.Or(left, right));
	}

	private void ApplyShiftOperator()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(BinaryOps2.CompareInts(left, right));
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

	private void PushTypedPointer()
	{
		Type type = ResolveType(codeReader.ReadDecodedInt32());
		NumericValue value = operandStack.PopItem();
		NumericValue target = operandStack.PopItem();
		value = value.ConvertToType(type);
		// A non-empty target is read as an address and written as the requested type.
		if (target.IsEmpty())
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

	private void PushObjectRef()
	{
		short index = codeReader.ReadDecodedInt16();
		NumericValue value = operandStack.GetItem(index);
		// An empty slot cannot be referenced.
		if (value.IsEmpty())
		{
			throw new ArgumentException();
		}
		operandStack.AddItem(new ValueReference(value));
	}

	private void ApplyBitwiseOperator()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(ConditionOps.Divide(left, right));
	}

	private void ApplyArrayOperator()
	{
		NumericValue value = operandStack.PopItem();
		operandStack.AddItem(ArrayOperators.WrapForPlatform(value));
	}

	private void ApplyLongOperator()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(LongValue.Compare(left, right));
	}

	private void ApplyCompoundOperator()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(BinaryOps2.BitwiseNor(left, right));
	}

	private void PushNativeConstant()
	{
		operandStack.AddItem(new ConditionOps(codeReader.ReadDouble()));
	}

	private void PushTypeCheck()
	{
		Type type = ResolveType(codeReader.ReadDecodedInt32());
		NumericValue value = operandStack.PopItem();
		operandStack.AddItem(NumericValue.CastTo(value, type));
	}

	private void PushWrappedCall()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(ArrayAllocation.CompareValues(left, right));
	}

	public object RunWithArguments(object[] arguments, int offset)
	{
		codeReader.SetInt(offset);
		operandStack.AddItem(new ArrayAllocation(arguments));
		try
		{
			while (true)
			{
				try
				{
					bytecodeBlocks[codeReader.ReadByte()]();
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
						this.pendingException = exception;
					}
					this.UnwindExceptionHandlers();
				}
			}
			return operandStack.PopItem().GetValue();
		}
		finally
		{
			using (List<IntPtr>.Enumerator enumerator = allocatedBuffers.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Marshal.FreeHGlobal(enumerator.Current);
				}
			}
			allocatedBuffers.Clear();
		}
	}

	private void ApplyConcatOperator()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(ElementOps.ShiftLeft(left, right));
	}

	private void ApplyMergeOperator()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(BinaryOps2.Multiply(left, right));
	}

	/// <summary>
	/// Clears the operand stack and the queued handler positions, then searches enclosing protected
	/// regions from the innermost outward.
	/// </summary>
	private void UnwindExceptionHandlers()
	{
		operandStack.TrimToCount();
		codeReader.Reset();
		while (branchEmitter.GetDepth() != 0)
		{
			List<ErrorInfo> handlers = branchEmitter.PeekEntry().GetInstructions();
			// When a filter was running, the search resumes with the handler after it, so earlier
			// handlers of the same region are not tried again.
			int index = currentHandler == null ? 0 : handlers.IndexOf(currentHandler) + 1;
			currentHandler = null;
			for (; index < handlers.Count; index++)
			{
				ErrorInfo handler = handlers[index];
				byte flags = handler.GetFlags();
				// A typed catch whose type token is in the start offset. It matches the exact type
				// or a subclass, pushes the exception and continues at the end offset.
				if (flags == 0)
				{
					Type exceptionType = pendingException.GetType();
					Type catchType = ResolveType(handler.GetStartOffset());
					if (exceptionType == catchType || exceptionType.IsSubclassOf(catchType))
					{
						branchEmitter.PopEntry();
						operandStack.AddItem(new ArrayAllocation(pendingException));
						codeReader.SetInt(handler.GetEndOffset());
						return;
					}
				}
				else if (flags == 1)
				{
					currentHandler = handler;
					operandStack.AddItem(new ArrayAllocation(pendingException));
					codeReader.SetInt(handler.GetStartOffset());
					return;
				}
			}
			branchEmitter.PopEntry();
			// Finally and fault handlers are queued in reverse, so the first one declared is
			// popped and run first.
			for (int remaining = handlers.Count; remaining > 0; remaining--)
			{
				ErrorInfo handler = handlers[remaining - 1];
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

	private void PushLongFromValue()
	{
		NumericValue value = operandStack.PopItem();
		operandStack.AddItem(LongValue.FromValue(value));
	}

	private void ApplyReductionOperator()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(ElementOps.Subtract(left, right));
	}

	private void ApplyUnaryValueOperator()
	{
		NumericValue value = operandStack.PopItem();
		operandStack.AddItem(ElementOps.Negate(value));
	}

	private void DeclareHandler()
	{
		int regionStart = codeReader.ReadDecodedInt32();
		int regionEnd = codeReader.ReadDecodedInt32();
		byte flags = (byte)codeReader.ReadDecodedInt32();
		int startOffset = codeReader.ReadDecodedInt32();
		branchEmitter.AddFragment(regionStart, regionEnd, flags, startOffset, codeReader.ReadDecodedInt32());
	}

	/// <summary>
	/// Leaves the innermost region normally: its finally handlers run, first declared first, then
	/// the code goes on at the target.
	/// </summary>
	private void LeaveRegion()
	{
		codeReader.PushPosition(codeReader.ReadDecodedInt32());
		List<ErrorInfo> handlers = branchEmitter.PopEntry().GetInstructions();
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
		branchEmitter.PopEntry();
		operandStack.TrimToCount();
		operandStack.AddItem(new ArrayAllocation(pendingException));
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
		operandStack.AddItem(new ElementOps(buffer));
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
		operandStack.AddItem(LongValue.Add2(left, right));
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
		operandStack.AddItem(ConditionOps.Add(left, right));
	}

	private void RemainderDoubles()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(ConditionOps.Remainder(left, right));
	}

	private void NegateDouble()
	{
		NumericValue value = operandStack.PopItem();
		operandStack.AddItem(ConditionOps.Negate(value));
	}

	private void CompareDoubles()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(ConditionOps.CompareDoubles(left, right));
	}

	private void ConvertDoubleToLong()
	{
		NumericValue value = operandStack.PopItem();
		operandStack.AddItem(ConditionOps.ConvertFromDouble(value));
	}

	private void ToDouble()
	{
		NumericValue value = operandStack.PopItem();
		operandStack.AddItem(ConditionOps.WrapDouble(value));
	}

	private void IntegerToDouble()
	{
		NumericValue value = operandStack.PopItem();
		operandStack.AddItem(ConditionOps.WrapNumeric(value));
	}

	private void IntegerToSingle()
	{
		NumericValue value = operandStack.PopItem();
		operandStack.AddItem(BinaryOps.FromInteger(value));
	}

	private void ToSingle()
	{
		NumericValue value = operandStack.PopItem();
		operandStack.AddItem(BinaryOps.Copy(value));
	}

	private void AddSingles()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(BinaryOps.AddSingles(left, right));
	}

	private void DivideSingle()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(BinaryOps.Divide(left, right));
	}

	private void DivideSingles()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(BinaryOps.DivideSingles(left, right));
	}

	private void ModuloSingles()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(BinaryOps.Modulo(left, right));
	}

	private void NegateSingle()
	{
		NumericValue value = operandStack.PopItem();
		operandStack.AddItem(BinaryOps.Negate(value));
	}

	private void CompareSingles()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(BinaryOps.CompareSingles(left, right));
	}

	private void ShiftIntRight()
	{
		NumericValue right = operandStack.PopItem();
		NumericValue left = operandStack.PopItem();
		operandStack.AddItem(BinaryOps2.ShiftRight(left, right));
	}

	private void UIntToInt()
	{
		NumericValue value = operandStack.PopItem();
		operandStack.AddItem(MemberLoader.CreateIntResult(value));
	}

	private void ULongToLong()
	{
		NumericValue value = operandStack.PopItem();
		operandStack.AddItem(ConversionOps.ToSignedNumber(value));
	}
}
