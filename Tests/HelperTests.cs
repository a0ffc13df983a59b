/*
 * Runs one set of packing checks against two plug-in assemblies that each define
 * PelroTra.Pelrotra_Helper under the same full name. The extern aliases are what let both copies
 * be referenced side by side. Each Helper row binds one copy's methods to delegates, and every
 * theory runs once per row. A packing rule that differs between the copies therefore fails only on
 * that copy's row.
 */
extern alias Oculus;
extern alias SteamVR;

using System;
using Xunit;
using OculusHelper = Oculus::PelroTra.Pelrotra_Helper;
using SteamVRHelper = SteamVR::PelroTra.Pelrotra_Helper;

namespace Tests
{
    /// <summary>
    /// The packing rules of Pelrotra_Helper, one set of cases run against each plug-in's copy.
    /// </summary>
    public class HelperTests
    {
        /// <summary>
        /// One row per copy. Each delegate field fixes a signature, and that signature picks the
        /// matching overload of the copy's methods.
        /// </summary>
        public class Helper
        {
            public string Name;
            /// <summary>
            /// Takes the text and the most characters to pack, and gives back one int per four
            /// characters.
            /// </summary>
            public Func<string, int, int[]> PackString;
            /// <summary>
            /// Takes the packed ints, a start index and a count of ints to read.
            /// </summary>
            public Func<int[], int, int, string> UnpackString;
            public Func<long, int[]> PackLong;
            public Func<float, byte, int[]> PackFloat;
            public Func<double[], byte, int[]> PackDoubles;
            public Func<int[], int, int[]> ToInts;
            public Func<int[], byte, object[]> ToAll;
            public Func<int[][], int[]> ResultAll;

            /// <summary>
            /// xUnit shows this text as the row's label, so a failure names "002" or "003" rather
            /// than a type name.
            /// </summary>
            public override string ToString()
            {
                return Name;
            }
        }

        /// <summary>
        /// Every ConvertResult delegate below is bound to the same method group. The compiler
        /// chooses the overload from the delegate's parameter types.
        /// </summary>
        public static TheoryData<Helper> Copies = new TheoryData<Helper>
        {
            new Helper
            {
                Name = "002",
                PackString = OculusHelper.Pelrotra_ConvertResult, UnpackString = OculusHelper.Pelrotra_ToString,
                PackLong = OculusHelper.Pelrotra_ConvertResult, PackFloat = OculusHelper.Pelrotra_ConvertResult,
                PackDoubles = OculusHelper.Pelrotra_ConvertResult, ToInts = OculusHelper.Pelrotra_ToInts,
                ToAll = OculusHelper.Pelrotra_ToAll, ResultAll = OculusHelper.ResultAll
            },
            new Helper
            {
                Name = "003",
                PackString = SteamVRHelper.Pelrotra_ConvertResult, UnpackString = SteamVRHelper.Pelrotra_ToString,
                PackLong = SteamVRHelper.Pelrotra_ConvertResult, PackFloat = SteamVRHelper.Pelrotra_ConvertResult,
                PackDoubles = SteamVRHelper.Pelrotra_ConvertResult, ToInts = SteamVRHelper.Pelrotra_ToInts,
                ToAll = SteamVRHelper.Pelrotra_ToAll, ResultAll = SteamVRHelper.ResultAll
            }
        };

        [Theory, MemberData(nameof(Copies))]
        public void String_PacksFourCharsAnInt_LastOneLeftAligned_AndBack(Helper h)
        {
            // The length 5 caps the text at "ABCDE". The characters go in big-endian order, four
            // to an int: 'A'..'D' give 0x41424344. 'E' alone fills the top byte of the second int,
            // and the bytes below it are zero.
            int[] packed = h.PackString("ABCDEF", 5);
            Assert.Equal(new[] { 0x41424344, 0x45000000 }, packed);
            // Reads two ints from index 0. The zero padding bytes are dropped, so the result is
            // "ABCDE" and not "ABCDE" followed by three NUL characters.
            Assert.Equal("ABCDE", h.UnpackString(packed, 0, 2));
            // A length above the text's own length is only a cap: four characters still give one
            // int, with no padding int added.
            Assert.Equal(new[] { 0x41424344 }, h.PackString("ABCD", 8));
            // Two characters still fill a whole int, left-aligned, with zeros in the low half.
            Assert.Equal(new[] { 0x41420000 }, h.PackString("AB", 8));
        }

        [Theory, MemberData(nameof(Copies))]
        public void String_NullOrZeroLengthGivesNull_EmptyGivesZero(Helper h)
        {
            // Null text and a zero length both give null rather than an empty array.
            Assert.Null(h.PackString(null, 4));
            Assert.Null(h.PackString("ABC", 0));
            // Empty text still gives one int, which is zero.
            Assert.Equal(new[] { 0 }, h.PackString("", 4));
        }

        [Theory, MemberData(nameof(Copies))]
        public void Long_SplitsHighWordFirst(Helper h)
        {
            // 0x100000002 splits into a high word of 1 and a low word of 2, and the high word
            // comes first.
            Assert.Equal(new[] { 1, 2 }, h.PackLong(0x100000002L));
            // The low 32 bits are all ones, so they read back as the signed int -1. The high word
            // is 0.
            Assert.Equal(new[] { 0, -1 }, h.PackLong(0xFFFFFFFFL));
        }

        [Theory, MemberData(nameof(Copies))]
        public void Scaling_ByPowerOfTen_TruncatesTowardZero(Helper h)
        {
            // 3.14159 × 10² = 314.159, which is cut to 314. The second argument is the power of
            // ten.
            Assert.Equal(new[] { 314 }, h.PackFloat(3.14159f, 2));
            // -1.5 × 10⁰ is cut toward zero to -1. Rounding to even or flooring would both give -2
            // here.
            Assert.Equal(new[] { -1 }, h.PackFloat(-1.5f, 0));
            // 1.9999 × 1000 = 1999.9 gives 1999, and -0.0259 × 1000 = -25.9 gives -25. Each double
            // is scaled on its own, and the order is kept.
            Assert.Equal(new[] { 1999, -25 }, h.PackDoubles(new[] { 1.9999, -0.0259 }, 3));
        }

        [Theory, MemberData(nameof(Copies))]
        public void ToInts_CopiesFromTheStartIndexToTheEnd(Helper h)
        {
            // Start index 2 of [1,2,3,4] keeps [3,4].
            Assert.Equal(new[] { 3, 4 }, h.ToInts(new[] { 1, 2, 3, 4 }, 2));
            // A start index equal to the length gives an empty array, not null.
            Assert.Empty(h.ToInts(new[] { 1, 2 }, 2));
        }

        [Theory, MemberData(nameof(Copies))]
        public void ToAll_Type0ReadsSixtyFourIntsAsText_OtherTypesGiveNull(Helper h)
        {
            // A 64-int buffer with "dllPath" packed into its first two ints and zeros after them.
            // The zeros end the text.
            int[] data = new int[64];
            Array.Copy(h.PackString("dllPath", 7), data, 2);
            Assert.Equal(new object[] { "dllPath" }, h.ToAll(data, 0));
            // Any type other than 0 gives null, even for the same buffer.
            Assert.Null(h.ToAll(data, 1));
        }

        [Theory, MemberData(nameof(Copies))]
        public void ResultAll_JoinsInOrder(Helper h)
        {
            // Arrays are joined in the order given, with no sorting: [3] then [1,2] gives [3,1,2].
            Assert.Equal(new[] { 3, 1, 2 }, h.ResultAll(new[] { new[] { 3 }, new[] { 1, 2 } }));
            Assert.Null(h.ResultAll(null));
        }
    }
}
