/*
 * Configures a caller-supplied SerialPort for 115200 baud, 8 data bits, no parity, one stop bit
 * and no handshake, then opens it. Failure is reported as null rather than as an exception.
 * Closing is a separate call that tolerates null or already-closed ports.
 */
using System;
using System.IO.Ports;

namespace DRAVERIX
{
    /// <summary>
    /// 打开、关闭与电台通讯的串口 (115200, 8N1, 无流控)。
    /// </summary>
    public static class SerialPortHelper
    {
        public const int BAUD_RATE = 115200;

        /// <summary>
        /// 打开成功返回串口，失败返回 null。
        /// </summary>
        public static SerialPort OpenSerialPort(SerialPort sp, string portName)
        {
            // Any exception, from a property setter or from Open (for example, an unknown or busy
            // port name), is swallowed and gives null. The caller's object may keep the new
            // settings.
            try
            {
                sp.PortName = portName;
                sp.BaudRate = BAUD_RATE;
                sp.DataBits = 8;
                sp.Parity = Parity.None;
                sp.StopBits = StopBits.One;
                sp.Handshake = Handshake.None;
                sp.Open();
                return sp;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 关闭串口；串口为空或已关闭时不做任何事。
        /// </summary>
        public static void CloseSerialPort(SerialPort sp)
        {
            // Checking IsOpen first makes repeated closes harmless.
            if (sp != null && sp.IsOpen)
            {
                sp.Close();
            }
        }
    }
}
