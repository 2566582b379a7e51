/*
 * Checks rules that need no window: CommandList frames, the query queue and hex text parsing. The
 * assembly attribute turns off parallel runs for every test here, because each Session changes the
 * process's working directory and serves the same COM1 link.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FCB_AtoC.Tests
{
    public class CommandListTests
    {
        [Fact]
        public void SelectCameraReaddressesEveryFrameButTheBroadcasts()
        {
            var list = new CommandList();
            // After selecting camera 2, every public frame field starts with 0x82, except ifClear
            // and addrSet, which keep 0x88. All frames still end with 0xFF.
            list.selectCamera(2);
            foreach (FieldInfo f in typeof(CommandList).GetFields())
            {
                byte[] frame = (byte[])f.GetValue(list);
                byte expected = (f.Name == "ifClear" || f.Name == "addrSet") ? (byte)0x88 : (byte)0x82;
                Assert.True(expected == frame[0], f.Name + " is addressed " + frame[0].ToString("X2"));
                Assert.Equal(0xFF, frame[frame.Length - 1]);
            }
        }

        [Fact]
        public void DirectValueSettersSplitIntoNibbles()
        {
            var list = new CommandList();
            // Each hex digit takes its own byte: 0x1234 gives 01 02 03 04, and 0x1AB gives 00 00
            // 0A 0B.
            list.setZoomVal(0x1234);
            Assert.Equal(new byte[] { 0x81, 0x01, 0x04, 0x47, 0x01, 0x02, 0x03, 0x04, 0xFF }, list.directZoom);
            list.setIrisVal(0x1AB);
            Assert.Equal(new byte[] { 0x81, 0x01, 0x04, 0x4B, 0x00, 0x00, 0x0A, 0x0B, 0xFF }, list.directIris);
            list.setMemWriteVal(0x12, 0xABCD);
            Assert.Equal(new byte[] { 0x81, 0x01, 0x04, 0x23, 0x12, 0x0A, 0x0B, 0x0C, 0x0D, 0xFF }, list.memWrite);
            list.setactIntAFVal(0x12, 0x34);
            Assert.Equal(new byte[] { 0x81, 0x01, 0x04, 0x27, 0x01, 0x02, 0x03, 0x04, 0xFF }, list.actIntAF);
        }

        [Fact]
        public void SpeedSettersKeepTheDirectionNibble()
        {
            var list = new CommandList();
            // The speed is added to the direction nibble: in and far use 0x20 (7 gives 0x27), out
            // and near use 0x30 (5 gives 0x35).
            list.setZoomInSpeed(7);
            list.setZoomOutSpeed(0);
            list.setNearSpeed(5);
            list.setFarSpeed(2);
            Assert.Equal(0x27, list.zoomInStart[4]);
            Assert.Equal(0x30, list.zoomOutStart[4]);
            Assert.Equal(0x35, list.nearStart[4]);
            Assert.Equal(0x22, list.farStart[4]);
        }
    }

    public class QueryQueueTests
    {
        [Fact]
        public void KeepsOrderRefusesThe33rdAndClears()
        {
            var q = new QueryQueue();
            Assert.Equal(Camera.QueryMode.Q_NONE, q.top());
            // Holds 32 entries. add returns 0 for each of them and -1 for the 33rd, and first in
            // is first out.
            for (int i = 0; i < 32; i++)
            {
                Assert.Equal(0, q.add(i % 2 == 0 ? Camera.QueryMode.Q_LENSE : Camera.QueryMode.Q_CAMERA));
            }
            Assert.Equal(-1, q.add(Camera.QueryMode.Q_MISC));
            Assert.Equal(Camera.QueryMode.Q_LENSE, q.top());
            q.consume();
            Assert.Equal(Camera.QueryMode.Q_CAMERA, q.top());
            q.clear();
            Assert.Equal(Camera.QueryMode.Q_NONE, q.top());
            // consume on an empty queue must leave it usable for the next add.
            q.consume();
            q.add(Camera.QueryMode.Q_EXT);
            Assert.Equal(Camera.QueryMode.Q_EXT, q.top());
        }
    }

    public class StrToBytesTests
    {
        static byte[] Parse(string s)
        {
            // Created without running the constructor, so no window opens and no port is used just
            // to call strToBytes.
            object dlg = FormatterServices.GetUninitializedObject(typeof(mainDialog));
            MethodInfo m = typeof(mainDialog).GetMethod("strToBytes", BindingFlags.Instance | BindingFlags.NonPublic);
            return (byte[])m.Invoke(dlg, new object[] { s });
        }

        [Fact]
        public void ParsesHexPairsAndRejectsEmptyOrOddText()
        {
            // Lower-case digits and a trailing new line are accepted. Empty text, a lone new line
            // or an odd digit count give null.
            Assert.Equal(new byte[] { 0x81, 0x01, 0x04, 0x00, 0x02, 0xFF }, Parse("8101040002ff\n"));
            Assert.Null(Parse(""));
            Assert.Null(Parse("\n"));
            Assert.Null(Parse("81010"));
        }
    }
}
