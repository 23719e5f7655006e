using System;
using System.Collections.Generic;
using System.Reflection;
using Xunit;

public class ExpressionValuesTests
{
    private const byte Store = 0, DivInt = 3, MulDouble = 4, Throw = 8, PushLong = 9, StoreTyped = 10, Ref = 12,
        CmpLong = 15, PushDouble = 17, Cast = 18, MulInt = 21, SubNative = 23, FieldRef = 25, LoadLocal = 26, LoadArg = 27;

    private static readonly Module Program = typeof(ExpressionValues).Module;

    /// <summary>
    /// The token of a type that the program's module references.
    /// </summary>
    private static int Token(Type type)
    {
        for (int token = 0x01000001; ; token++)
        {
            if (Program.ResolveType(token) == type)
            {
                return token;
            }
        }
    }

    private static int Field(string name)
    {
        return typeof(ExpressionValues).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).MetadataToken;
    }

    /// <summary>
    /// Assembles opcodes and their compressed operands; a long or double operand is 8 raw bytes.
    /// </summary>
    private sealed class Asm
    {
        public readonly List<byte> Code = new List<byte> { 0 };

        public Asm Op(byte opcode, params int[] operands)
        {
            Code.Add(opcode);
            foreach (int value in operands)
            {
                uint bits = (uint)value;
                if (bits < 0x80) Code.Add((byte)bits);
                else if (bits < 0x4000) Code.AddRange(new[] { (byte)(0x80 | bits >> 8), (byte)bits });
                else Code.AddRange(new[] { (byte)(0xC0 | (bits >> 24 & 0x1F)), (byte)(bits >> 16), (byte)(bits >> 8), (byte)bits });
            }
            return this;
        }

        public Asm Long(long value)
        {
            Code.Add(PushLong);
            Code.AddRange(BitConverter.GetBytes(value));
            return this;
        }

        public Asm Double(double value)
        {
            Code.Add(PushDouble);
            Code.AddRange(BitConverter.GetBytes(value));
            return this;
        }

        /// <summary>
        /// Stores a position into codeReader through PushFieldReference: 0 returns the value below.
        /// </summary>
        public Asm Jump(int position)
        {
            return Op(FieldRef, Field("codeReader")).Long(position).Op(StoreTyped, Token(typeof(int)));
        }

        public object Run(params object[] arguments)
        {
            Jump(0);
            return new ExpressionValues(Code.ToArray()).RunWithArguments(arguments, 1);
        }
    }

    [Fact]
    public void RoutineReturnsAResultComputedFromItsArguments()
    {
        Assert.Equal(42, new Asm().Op(LoadArg, 0).Op(LoadArg, 1).Op(MulInt).Run(6, 7));
    }

    [Fact]
    public void OperationsGiveTheRightValue()
    {
        Assert.Equal(3, new Asm().Op(LoadArg, 0).Op(LoadArg, 1).Op(DivInt).Run(7, 2));
        Assert.Equal(4, new Asm().Op(LoadArg, 0).Op(LoadArg, 1).Op(CmpLong).Run(2L, 5L));
        Assert.Equal(6.0, new Asm().Double(1.5).Double(4).Op(MulDouble).Run());
        Assert.Equal((IntPtr)7, new Asm().Op(LoadArg, 0).Op(LoadArg, 1).Op(SubNative).Run((IntPtr)10, (IntPtr)3));
    }

    [Fact]
    public void StoresConvertToTheSlotAndReachItThroughAReference()
    {
        Assert.Equal((byte)44, new Asm().Op(LoadArg, 0).Long(300).Op(Store, 1).Op(LoadLocal, 1).Run((byte)0));
        Assert.Equal(9, new Asm().Op(LoadArg, 0).Op(Ref, 1).Long(9).Op(Store, 2).Op(LoadLocal, 1).Run(5));
    }

    [Fact]
    public void TypeCheckPassesAMatchingObjectAndRejectsAnother()
    {
        Asm check = new Asm().Op(LoadArg, 0).Op(Cast, Token(typeof(Exception)));
        Exception exception = new ArgumentException();
        Assert.Same(exception, check.Run(exception));
        Assert.Throws<InvalidCastException>(() => check.Run("text"));
    }

    [Fact]
    public void ThrowingSomethingThatIsNotAnExceptionThrowsArgumentException()
    {
        Assert.Throws<ArgumentException>(() => new Asm().Op(LoadArg, 0).Op(Throw).Run("text"));
    }

    [Fact]
    public void AJumpThroughTheFieldReferenceSkipsCode()
    {
        Asm routine = new Asm().Op(LoadArg, 0);
        int jump = routine.Code.Count;
        routine.Jump(0).Op(LoadArg, 0).Op(Throw);
        routine.Code[jump + 6] = (byte)routine.Code.Count;
        Assert.Equal("kept", routine.Run("kept"));
    }
}
