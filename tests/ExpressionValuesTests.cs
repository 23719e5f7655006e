/*
 * Tests that drive the ExpressionValues interpreter with hand-assembled bytecode. Asm emits
 * opcodes, compressed int operands and eight-byte constants, and records labels. Run patches the
 * labels, appends a closing jump through the interpreter's codeReader field and executes the bytes
 * with given arguments. Token and Field turn types and private interpreter fields into metadata
 * tokens for operands. Each test checks one result or exception: arithmetic, store conversions,
 * casts, throw and rethrow, catch, filter and finally regions, unsigned and overflow-checked
 * forms, and native memory writes.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

public class ExpressionValuesTests
{
    /// <summary>
    /// Opcode bytes the interpreter dispatches on. EachOperationGivesItsValue also addresses
    /// opcodes by raw number, where 35, 36 and 47 are AddLongs, MulLongs and ToLongFromDouble.
    /// </summary>
    private const byte Store = 0, CmpInt = 6, DivInt = 3, MulDouble = 4, Rethrow = 7, Throw = 8, PushLong = 9, StoreTyped = 10,
        Pop = 11, Ref = 12, CmpLong = 15, PushDouble = 17, Cast = 18, MulInt = 21, SubNative = 23, FieldRef = 25,
        LoadLocal = 26, LoadArg = 27, Declare = 28, Leave = 29, EndFinally = 30, EndFilter = 31, Unsigned = 32,
        CheckOverflow = 33, Allocate = 34, AddLongs = 35, MulLongs = 36, ToLongFromDouble = 47;

    /// <summary>
    /// Module whose metadata tokens every operand uses, so Token and Field resolve against it.
    /// </summary>
    private static readonly Module Program = typeof(ExpressionValues).Module;

    /// <summary>
    /// The token of a type that the program's module references.
    /// </summary>
    private static int Token(Type type)
    {
        // 0x01 is the ECMA-335 TypeRef table, so the scan walks referenced-type rows from the
        // first. A type defined in this module is a TypeDef row and is never matched.
        for (int token = 0x01000001; ; token++)
        {
            if (Program.ResolveType(token) == type)
            {
                return token;
            }
        }
    }

    /// <summary>
    /// GetField returns null for a misspelled name, which makes this throw NullReferenceException.
    /// </summary>
    private static int Field(string name)
    {
        return typeof(ExpressionValues).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).MetadataToken;
    }

    /// <summary>
    /// Assembles opcodes and their compressed operands; a long or double operand is 8 raw bytes.
    /// </summary>
    private sealed class Asm
    {
        /// <summary>
        /// Starts with one byte, so positions that Label records and fixups patch already count it.
        /// </summary>
        public readonly List<byte> Code = new List<byte> { 0 };

        /// <summary>
        /// Label name to code position; defining a name again moves it, and Run patches every use
        /// with the last position.
        /// </summary>
        private readonly Dictionary<string, int> labels = new Dictionary<string, int>();

        /// <summary>
        /// Each entry holds the index of a placeholder's 0xC0 byte and a label name. Patching waits
        /// until Run, so a use may come before its label.
        /// </summary>
        private readonly List<KeyValuePair<int, string>> fixups = new List<KeyValuePair<int, string>>();

        public Asm Label(string name)
        {
            // The label marks the next byte to be emitted.
            labels[name] = Code.Count;
            return this;
        }

        /// <summary>
        /// An int operand is compressed; a label's name takes four bytes, filled in by Run.
        /// </summary>
        public Asm Op(byte opcode, params object[] operands)
        {
            Code.Add(opcode);
            foreach (object operand in operands)
            {
                if (operand is string)
                {
                    fixups.Add(new KeyValuePair<int, string>(Code.Count, (string)operand));
                    // 0xC0 marks the four-byte compressed form, so once Run fills the zeros the
                    // operand reads as a position of up to 24 bits.
                    Code.AddRange(new byte[] { 0xC0, 0, 0, 0 });
                    continue;
                }
                // Non-string operands must be boxed ints; unboxing a long or a byte here throws
                // InvalidCastException.
                uint bits = (uint)(int)operand;
                // ECMA-335 compressed unsigned integer: below 0x80 one byte, below 0x4000 two
                // bytes flagged 0x80, else four flagged 0xC0. For example, 200 gives 0x80 0xC8,
                // and field token 0x04000005 gives 0xC4 0x00 0x00 0x05.
                if (bits < 0x80) Code.Add((byte)bits);
                else if (bits < 0x4000) Code.AddRange(new[] { (byte)(0x80 | bits >> 8), (byte)bits });
                else Code.AddRange(new[] { (byte)(0xC0 | (bits >> 24 & 0x1F)), (byte)(bits >> 16), (byte)(bits >> 8), (byte)bits });
            }
            return this;
        }

        public Asm Long(long value)
        {
            Code.Add(PushLong);
            // BitConverter writes in machine byte order, low byte first on x86 and x64; the jump
            // test relies on this when it patches the first value byte.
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
            // Emits FieldRef, a four-byte field token, PushLong and eight value bytes, so the
            // target's low byte sits 6 bytes past the jump's start.
            return Store("codeReader", position);
        }

        /// <summary>
        /// Stores a value into one of the interpreter's parts through PushFieldReference.
        /// </summary>
        public Asm Store(string part, long value)
        {
            // The interpreter's own fields are reached this way, which is how tests set
            // codeReader, operandStack and regionStack.
            return Op(FieldRef, Field(part)).Long(value).Op(StoreTyped, Token(typeof(int)));
        }

        public object Run(params object[] arguments)
        {
            // Appended on every call, after all other code, so a routine that falls through ends
            // with this returning jump.
            Jump(0);
            // A label name that was never defined throws KeyNotFoundException here.
            foreach (KeyValuePair<int, string> fixup in fixups)
            {
                int position = labels[fixup.Value];
                // Big-endian 24 bits after the kept 0xC0; position 300 becomes 0xC0 0x00 0x01
                // 0x2C.
                Code[fixup.Key + 1] = (byte)(position >> 16);
                Code[fixup.Key + 2] = (byte)(position >> 8);
                Code[fixup.Key + 3] = (byte)position;
            }
            // ToArray copies the bytes, so later changes to Code don't reach this run.
            return new ExpressionValues(Code.ToArray()).RunWithArguments(arguments, 1);
        }
    }

    [Fact]
    public void RoutineReturnsAResultComputedFromItsArguments()
    {
        // Both arguments are pushed and multiplied as ints: 6 × 7 = 42.
        Assert.Equal(42, new Asm().Op(LoadArg, 0).Op(LoadArg, 1).Op(MulInt).Run(6, 7));
    }

    [Fact]
    public void OperationsGiveTheRightValue()
    {
        // 7 / 2 truncates to 3. Comparing 2L with 5L yields 4, the value CmpInt gives for -1
        // against 1 in the unsigned-tag test.
        Assert.Equal(3, new Asm().Op(LoadArg, 0).Op(LoadArg, 1).Op(DivInt).Run(7, 2));
        Assert.Equal(4, new Asm().Op(LoadArg, 0).Op(LoadArg, 1).Op(CmpLong).Run(2L, 5L));
        Assert.Equal(6.0, new Asm().Double(1.5).Double(4).Op(MulDouble).Run());
        Assert.Equal((IntPtr)7, new Asm().Op(LoadArg, 0).Op(LoadArg, 1).Op(SubNative).Run((IntPtr)10, (IntPtr)3));
    }

    [Fact]
    public void StoresConvertToTheSlotAndReachItThroughAReference()
    {
        // The argument takes slot 1, and a store converts to the type held there: 300 as a byte is
        // 300 − 256 = 44.
        Assert.Equal((byte)44, new Asm().Op(LoadArg, 0).Long(300).Op(Store, 1).Op(LoadLocal, 1).Run((byte)0));
        // Ref 1 puts a reference to slot 1 into slot 2; storing 9 into slot 2 writes through it,
        // so slot 1 reads 9.
        Assert.Equal(9, new Asm().Op(LoadArg, 0).Op(Ref, 1).Long(9).Op(Store, 2).Op(LoadLocal, 1).Run(5));
        // 70000 as a short wraps to 70000 − 65536 = 4464.
        Assert.Equal((short)4464, new Asm().Op(LoadArg, 0).Long(70000).Op(Store, 1).Op(LoadLocal, 1).Run((short)0));
        // A non-zero value stored into a bool slot reads as true.
        Assert.Equal(true, new Asm().Op(LoadArg, 0).Long(2).Op(Store, 1).Op(LoadLocal, 1).Run(false));
    }

    [Fact]
    public void TypeCheckPassesAMatchingObjectAndRejectsAnother()
    {
        // The token names Exception, so any Exception subclass passes through unchanged.
        Asm check = new Asm().Op(LoadArg, 0).Op(Cast, Token(typeof(Exception)));
        Exception exception = new ArgumentException();
        Assert.Same(exception, check.Run(exception));
        // Running again appends a second closing jump, but the cast throws before reaching it.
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
        // Index where the jump starts; the target's low byte lies 6 bytes on (FieldRef 1, token 4,
        // PushLong 1).
        int jump = routine.Code.Count;
        routine.Jump(0).Op(LoadArg, 0).Op(Throw);
        // Targets the closing jump Run will append, skipping LoadArg and Throw. The position must
        // fit one byte, so the code before it stays under 256 bytes.
        routine.Code[jump + 6] = (byte)routine.Code.Count;
        Assert.Equal("kept", routine.Run("kept"));
    }

    [Theory]
    [InlineData(typeof(ArgumentException))]
    [InlineData(typeof(ArgumentNullException))]
    [InlineData(typeof(InvalidOperationException))]
    public void TypedCatchTakesItsTypeAndSubclassesOnly(Type thrown)
    {
        // Setting operandStack and regionStack around the Declare puts the throw inside the catch
        // region. The handler pops the exception and pushes 7, which returns as 7L.
        Asm routine = new Asm().Store("operandStack", 1).Op(Declare, 1, 2, 0, Token(typeof(ArgumentException)), "catch")
            .Store("regionStack", 1).Op(LoadArg, 0).Op(Throw).Label("catch").Op(Pop).Long(7);
        Exception exception = (Exception)Activator.CreateInstance(thrown);
        // InvalidOperationException does not derive from ArgumentException, so it leaves the
        // routine as the same object; ArgumentNullException derives and is caught.
        if (thrown == typeof(InvalidOperationException))
        {
            Assert.Same(exception, Assert.Throws<InvalidOperationException>(() => routine.Run(exception)));
            return;
        }
        Assert.Equal(7L, routine.Run(exception));
    }

    [Fact]
    public void FilterThatSaysNoPassesTheSearchOnAndOneThatSaysYesRunsItsHandler()
    {
        // Filters run in declared order. "no" ends with 0, so the search moves on. "yes" ends with
        // 1, so handler "second" runs and returns 2L; "first" would have returned 1L.
        Asm routine = new Asm().Store("operandStack", 1).Op(Declare, 1, 2, 1, "no", "first").Op(Declare, 1, 2, 1, "yes", "second")
            .Store("regionStack", 1).Op(LoadArg, 0).Op(Throw)
            .Label("no").Op(Pop).Long(0).Op(EndFilter).Label("yes").Op(Pop).Long(1).Op(EndFilter)
            .Label("first").Op(Pop).Long(1).Jump(0).Label("second").Op(Pop).Long(2);
        Assert.Equal(2L, routine.Run(new Exception()));
    }

    /// <summary>
    /// Each finally appends its digit to slot 1; an outer catch returns the slot after a throw.
    /// </summary>
    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void FinallyHandlersRunFirstDeclaredFirstOnLeaveAndOnTheWayOut(bool throws)
    {
        // Slot 1 starts at 0; a catch for Exception and two finally handlers, a then b, are
        // declared.
        Asm routine = new Asm().Store("operandStack", 2).Long(0).Op(Declare, 1, 4, 0, Token(typeof(Exception)), "catch")
            .Op(Declare, 2, 3, 2, 0, "a").Op(Declare, 2, 3, 2, 0, "b").Store("regionStack", 1).Store("regionStack", 2);
        // Without a throw, Leave runs both finally handlers before out. With one, they run as the
        // exception passes, and the catch pops it.
        routine = throws ? routine.Op(LoadArg, 0).Op(Throw) : routine.Op(Leave, "out");
        foreach (string digit in new[] { "1", "2" })
        {
            // Each handler computes slot 1 × 10 + digit, so a then b gives (0 × 10 + 1) × 10 + 2 =
            // 12; the reverse order would give 21.
            routine.Label(digit == "1" ? "a" : "b").Op(LoadLocal, 1).Long(10).Op(MulLongs).Long(int.Parse(digit))
                .Op(AddLongs).Op(Store, 1).Op(EndFinally);
        }
        routine.Label("catch").Op(Pop).Label("out").Op(LoadLocal, 1);
        Assert.Equal(12L, routine.Run(new Exception()));
    }

    [Fact]
    public void RethrowInsideACatchThrowsTheCaughtExceptionAgain()
    {
        Exception exception = new InvalidOperationException();
        // The handler rethrows the object it caught, so the caller sees the very same instance.
        Asm routine = new Asm().Op(Declare, 1, 2, 0, Token(typeof(Exception)), "catch").Store("regionStack", 1)
            .Op(LoadArg, 0).Op(Throw).Label("catch").Op(Rethrow);
        Assert.Same(exception, Assert.Throws<InvalidOperationException>(() => routine.Run(exception)));
    }

    /// <summary>
    /// -1 against 1 gives 4 signed, but 0 unsigned, where -1 is 0xFFFFFFFF. -2 / 2 is -1 signed,
    /// but unsigned 0xFFFFFFFE / 2 = 0x7FFFFFFF = int.MaxValue.
    /// </summary>
    [Theory]
    [InlineData(CmpInt, false, 4)]
    [InlineData(CmpInt, true, 0)]
    [InlineData(DivInt, false, -1)]
    [InlineData(DivInt, true, int.MaxValue)]
    public void UnsignedTagSelectsTheUnsignedForm(byte opcode, bool unsigned, int expected)
    {
        Asm routine = new Asm().Op(LoadArg, 0).Op(LoadArg, 1);
        routine = unsigned ? routine.Op(Unsigned) : routine;
        Assert.Equal(expected, routine.Op(opcode).Run(opcode == CmpInt ? -1 : -2, opcode == CmpInt ? 1 : 2));
    }

    /// <summary>
    /// 65536 × 32768 = 2^31 exceeds int.MaxValue, (1 &lt;&lt; 62) × 2 = 2^63 exceeds long.MaxValue,
    /// and 1e19 exceeds long.MaxValue (about 9.22e18). The other rows stay in range.
    /// </summary>
    [Theory]
    [InlineData(MulInt, 65536, 32768, true)]
    [InlineData(MulInt, 2, 3, false)]
    [InlineData(MulLongs, 1L << 62, 2L, true)]
    [InlineData(MulLongs, 2L, 3L, false)]
    [InlineData(ToLongFromDouble, 1e19, null, true)]
    [InlineData(ToLongFromDouble, 1.5, null, false)]
    public void CheckOverflowThrowsOnlyAfterAnOverflow(byte opcode, object left, object right, bool overflows)
    {
        Asm routine = new Asm().Op(LoadArg, 0);
        // A null right operand marks a one-value operation; Run still receives null as the second
        // argument.
        routine = right == null ? routine : routine.Op(LoadArg, 1);
        routine.Op(opcode).Op(CheckOverflow);
        if (overflows)
        {
            Assert.Throws<OverflowException>(() => routine.Run(left, right));
            return;
        }
        Assert.NotNull(routine.Run(left, right));
    }

    [Theory]
    [InlineData(typeof(ushort))]
    [InlineData(typeof(short))]
    [InlineData(typeof(char))]
    public void TypedPointerWritesTheRequestedTypeAtANativeAddress(Type type)
    {
        // The 8 bytes are zeroed first, so bytes the two-byte store leaves alone read back as 0.
        IntPtr buffer = Marshal.AllocHGlobal(8);
        try
        {
            Marshal.WriteInt64(buffer, 0);
            // ushort, short and char are each 2 bytes, so 0x10203 is cut to 0x0203. The trailing
            // Long(0) gives the routine a value to return.
            new Asm().Op(LoadArg, 0).Long(0x10203).Op(StoreTyped, Token(type)).Long(0).Run(buffer);
            Assert.Equal(0x203L, Marshal.ReadInt64(buffer));
        }
        finally
        {
            // The finally block frees the buffer even when an assertion fails.
            Marshal.FreeHGlobal(buffer);
        }
        // Allocate takes 8 as a byte count, and the address it yields is read from slot 1 and
        // written through; the result must not be IntPtr.Zero.
        object allocated = new Asm().Long(8).Op(Allocate).Op(LoadLocal, 1).Long(0x203).Op(StoreTyped, Token(typeof(ushort))).Run();
        Assert.NotEqual(IntPtr.Zero, allocated);
    }

    /// <summary>
    /// Each row gives an opcode number, its operands and the value it must return. Assert.Equal
    /// compares boxed values by type, so a row expecting 4 needs an int back, not a long.
    /// </summary>
    [Theory]
    [InlineData(35, 2L, 3L, 5L)]
    [InlineData(36, 4L, 5L, 20L)]
    [InlineData(37, 12L, 10L, ~8L)]
    [InlineData(38, -8L, 1, -4L)]
    [InlineData(39, 7L, 2L, 3L)]
    [InlineData(40, 7L, 2L, 1L)]
    [InlineData(41, 1L, 65, 2L)]
    [InlineData(42, 1L, 2L, ~3L)]
    [InlineData(43, 1.5, 2.0, 3.5)]
    [InlineData(44, -5.5, 2.0, -1.5)]
    [InlineData(45, 2.0, null, -2.0)]
    [InlineData(46, 1.0, 2.0, 4)]
    [InlineData(47, 2.7, null, 2L)]
    [InlineData(48, 3, null, 3.0)]
    [InlineData(49, 5L, null, 5.0)]
    [InlineData(50, 3L, null, 3f)]
    [InlineData(51, 2.5, null, 2.5f)]
    [InlineData(52, 1f, 2f, 3f)]
    [InlineData(53, 1f, 4f, 0.25f)]
    [InlineData(54, 1f, 2f, 0.5f)]
    [InlineData(55, -5.5f, 2f, -1.5f)]
    [InlineData(56, 1f, null, -1f)]
    [InlineData(57, 2f, 2f, 16)]
    [InlineData(58, -8, 1, -4)]
    [InlineData(59, uint.MaxValue, null, -1)]
    [InlineData(60, ulong.MaxValue, null, -1L)]
    public void EachOperationGivesItsValue(byte opcode, object left, object right, object expected)
    {
        Asm routine = new Asm().Op(LoadArg, 0);
        routine = right == null ? routine : routine.Op(LoadArg, 1);
        Assert.Equal(expected, routine.Op(opcode).Run(left, right));
    }
}
