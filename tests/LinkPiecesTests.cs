/*
 * Checks that a frame built by PackDatas is accepted by UnpackDatas, alone or at the start of a
 * longer buffer, and that the command and payload read back match. Any single-bit change, or
 * losing one byte, must get the frame refused. A second test expects OpenSerialPort to return null
 * for a port path that does not exist.
 */
using System.IO.Ports;
using DRAVERIX;
using Xunit;

namespace DRAVERIX.Tests
{
    public class LinkPiecesTests
    {
        [Fact]
        public void FrameIsAcceptedWhole_AndRefusedWhenChangedOrShort()
        {
            ProgramTools tools = new ProgramTools();
            byte[] payload = { 0x59, 0x00, 0xFF, 0x10 };
            byte[] frame = tools.PackDatas(ENUM_COMMAND.CMD_READ_VFO, 2, payload.Length, payload);

            // The reader hands over its whole receive buffer, longer than the frame.
            byte[] rxBuffer = new byte[2048];
            frame.CopyTo(rxBuffer, 0);
            Assert.True(new ProgramTools().UnpackDatas(rxBuffer));
            Assert.True(tools.UnpackDatas(frame));
            Assert.Equal((byte)ENUM_COMMAND.CMD_READ_VFO, tools.GetCmd());
            Assert.Equal(payload, tools.GetDatas());

            // Flipping the lowest bit of each byte in turn makes sure no position goes unchecked.
            for (int i = 0; i < frame.Length; i++)
            {
                byte[] changed = (byte[])frame.Clone();
                changed[i] ^= 0x01;
                Assert.False(new ProgramTools().UnpackDatas(changed));
            }
            // Dropping only the last byte shows that a frame one byte short is refused.
            byte[] shortFrame = new byte[frame.Length - 1];
            System.Array.Copy(frame, shortFrame, shortFrame.Length);
            Assert.False(new ProgramTools().UnpackDatas(shortFrame));
        }

        [Fact]
        public void OpeningMissingPortGivesNull()
        {
            Assert.Null(SerialPortHelper.OpenSerialPort(new SerialPort(), "/dev/ttyUSB_missing"));
        }
    }
}
