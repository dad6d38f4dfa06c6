/*
 * Checks that Program.TestValueCbk writes one "Item: n Value: v" line per call and returns true
 * for item 9999 but false for item 10000, by capturing console output.
 */
using System;
using System.IO;
using Xunit;

namespace Using_BS_CombinList_API.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void TestValueCbkPrintsEachItemAndStopsTheRunAtItem10000()
        {
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                object value = "ABCDEF";
                Assert.True(Program.TestValueCbk(ref value, 9999));
                Assert.False(Program.TestValueCbk(ref value, 10000));
            }
            finally
            {
                // Restored in finally so a failed assertion cannot leave later tests writing into
                // this buffer.
                Console.SetOut(console);
            }

            Assert.Equal(
                "Item: 9999 Value: ABCDEF" + Environment.NewLine +
                "Item: 10000 Value: ABCDEF" + Environment.NewLine,
                output.ToString());
        }
    }
}
