/*
 * Tests the GWSetup _Extensions helpers and an InnerDisplayFlow row's save into an
 * InnerConfigFlow. The helpers are reached by reflection using the type's full name and NonPublic
 * binding flags. TryConvertExpressionToBytes has out parameters, so each call passes an args array
 * and then reads the results that Invoke writes back into positions 3 (bytes) and 4 (message).
 * ToExpressionString turns the bytes back into infix text for a given gateway ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Config;
using A2300SetupManager.Modbus.A2300.UserExpr;
using A2300SetupManager.View.A2300Wide.GWSetup;
using Xunit;

namespace A2300SetupManager.Tests
{
    public class GWTempRulesTests
    {
        /// <summary>
        /// The type is looked up by full name in the assembly that holds InnerDisplayFlow.
        /// </summary>
        static readonly Type Ext = typeof(InnerDisplayFlow).Assembly.GetType("A2300SetupManager.View.A2300Wide.GWSetup._Extensions");

        /// <summary>
        /// The method is matched by name alone and invoked statically with a null target; an
        /// overloaded name would make GetMethod throw AmbiguousMatchException.
        /// </summary>
        static object Call(string name, params object[] args) =>
            Ext.GetMethod(name, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(null, args);

        [Fact]
        public void InfixTextAndBytesConvertBothWays()
        {
            var channels = new Dictionary<ushort, UserExprDataType> { { 3, UserExprDataType.FLOAT32 }, { 4, UserExprDataType.INT16 } };
            // The args are the text, gateway ID 5, the channel data types, and two nulls that the
            // call fills as out results.
            var args = new object[] { "(T3 + T4) * 300", (byte)5, channels, null, null };
            Assert.True((bool)Call("TryConvertExpressionToBytes", args));
            var bytes = (byte[])args[3];
            // The encoding is compared byte for byte, so any change in encoded order or width
            // fails here.
            Assert.Equal(new byte[] { 2, 4, 1, 5, 1, 0, 3, 8, 2, 0, 1, 5, 1, 0, 4, 2, 2, 5, 2, 2, 3, 3, 1, 44, 0 }, bytes);
            // Tokens come back separated by single spaces, so "(T3 + T4)" is read back as "( T3 +
            // T4 )".
            Assert.Equal("( T3 + T4 ) * 300", Call("ToExpressionString", bytes, (ushort)5));
            // A channel of another gateway gives no text; a missing linked channel is reported.
            Assert.Equal("", Call("ToExpressionString", bytes, (ushort)6));
            // T4 is in the channel list, but this expression never uses it, so the conversion
            // fails and the message in args[4] names T4.
            args = new object[] { "T3 * 2", (byte)5, channels, null, null };
            Assert.False((bool)Call("TryConvertExpressionToBytes", args));
            Assert.Contains("T4", (string)args[4]);
        }

        [Fact]
        public void InfixTextReadsAMinusAfterAParenthesisAndADotFraction()
        {
            var channels = new Dictionary<ushort, UserExprDataType> { { 3, UserExprDataType.FLOAT32 }, { 4, UserExprDataType.INT16 } };
            // "-5" right after ")" must be read as subtraction rather than a negative literal,
            // giving "( T3 + T4 ) - 5".
            var args = new object[] { "(T3 + T4)-5", (byte)5, channels, null, null };
            Assert.True((bool)Call("TryConvertExpressionToBytes", args));
            Assert.Equal("( T3 + T4 ) - 5", Call("ToExpressionString", (byte[])args[3], (ushort)5));

            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // de-DE uses a comma as its decimal separator, so this checks that "1.5" parses and
            // prints independently of the current culture; the finally block restores the culture
            // for other tests.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                args = new object[] { "T3 * 1.5 + T4", (byte)5, channels, null, null };
                Assert.True((bool)Call("TryConvertExpressionToBytes", args));
                Assert.Equal("T3 * 1.5 + T4", Call("ToExpressionString", (byte[])args[3], (ushort)5));
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void VolumeConversionSetsFinalScaleAndExpressionType()
        {
            var config = new InnerConfigFlow
            {
                ListExpr = new List<ItemA2300UserExprAlter> { new ItemA2300UserExprAlter { Index = 2 } },
                ListChnl = new List<ConfigGWChannel> { new ConfigGWChannel { SubunitID = 5, ChannelID = 3 } },
            };
            // The row's arguments match the expression's Index 2 and the channel's SubunitID 5 and
            // ChannelID 3.
            var row = new InnerDisplayFlow(2, 5, 3)
            {
                VolumeIntegrate = UserExprVolumeType.Litre,
                VolumeGather = UserExprVolumeType.Gallon,
                Expression = new byte[] { 0 },
            };
            row.UpdateLinkedChannels(new List<ushort> { 3 });
            Assert.True(row.TrySaveTo(config));
            var expr = config.ListExpr[0];
            Assert.Equal(3.785411784, BitConverter.ToDouble(expr.BytesFinalScale.Reverse().ToArray(), 0), 9);
            Assert.Equal(UserExpressionType.CalcFatherToCalcChildren, expr.ExpressionType);
            // Saving also enables the linked channel in ListChnl.
            Assert.Equal(EnableState.Enable, config.ListChnl[0].Validity);

            // With the same unit on both sides, the scale drops to 1.0 and the type switches to
            // MeasuredToMeasured.
            row.VolumeGather = UserExprVolumeType.Litre;
            row.TrySaveTo(config);
            Assert.Equal(1.0, BitConverter.ToDouble(expr.BytesFinalScale.Reverse().ToArray(), 0));
            Assert.Equal(UserExpressionType.MeasuredToMeasured, expr.ExpressionType);
        }
    }
}
