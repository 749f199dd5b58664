/*
 * Builds and checks the byte frames exchanged with the radio. PackDatas writes the header, the
 * payload and a big-endian CRC-16 over everything before the checksum. UnpackDatas runs the same
 * CRC over a received buffer. Only when the sync byte, the length and the CRC all match does it
 * replace the stored command and payload, which GetCmd and GetDatas then return. After a failed
 * unpack, those getters still return the last good frame's values, so callers must check the bool
 * first.
 */
using System;

namespace DRAVERIX
{
    /// <summary>
    /// 数据包的组包与解包。
    /// 帧格式: 0xA5, 指令, 序号(2字节,高位在前), 数据长度(2字节,高位在前), 数据, 校验(2字节,高位在前)。
    /// 校验为 CRC-16/CCITT (多项式 0x1021, 初值 0xFFFF)，覆盖从 0xA5 到数据末尾的所有字节。
    /// </summary>
    public class ProgramTools
    {
        #region 常量
        public const byte SYNC = 0xA5;
        private const int HEAD_LEN = 6;
        private const int CHECK_LEN = 2;
        #endregion

        #region 解包结果
        private byte cmd = 0;
        private byte[] datas = new byte[0];
        #endregion

        /// <summary>
        /// 组包
        /// </summary>
        public byte[] PackDatas(ENUM_COMMAND cmd, int seq, int len, byte[] data)
        {
            // The frame size is 6 + len + 2, so a 1024-byte payload gives a 1032-byte frame.
            byte[] frame = new byte[HEAD_LEN + len + CHECK_LEN];
            frame[0] = SYNC;
            frame[1] = (byte)cmd;
            // Only the low 16 bits of seq are kept, so 65536 is sent as 0.
            frame[2] = (byte)(seq >> 8);
            frame[3] = (byte)seq;
            frame[4] = (byte)(len >> 8);
            frame[5] = (byte)len;
            // Array.Copy throws if data is null or shorter than len; extra bytes in data are
            // ignored.
            Array.Copy(data, 0, frame, HEAD_LEN, len);
            ushort crc = Crc16(frame, HEAD_LEN + len);
            frame[HEAD_LEN + len] = (byte)(crc >> 8);
            frame[HEAD_LEN + len + 1] = (byte)crc;
            return frame;
        }

        /// <summary>
        /// 解包：同步字节、长度、校验均正确时保存指令和数据并返回 true，否则返回 false。
        /// rx 可以比帧长（接收缓冲区），多余的字节不参与。
        /// </summary>
        public bool UnpackDatas(byte[] rx)
        {
            if (rx == null || rx.Length < HEAD_LEN + CHECK_LEN || rx[0] != SYNC)
            {
                return false;
            }
            // The length is read big-endian from bytes 4 and 5; for example, 0x04, 0x00 gives
            // 1024.
            int len = (rx[4] << 8) | rx[5];
            if (rx.Length < HEAD_LEN + len + CHECK_LEN)
            {
                return false;
            }
            // The CRC is recomputed over the header and payload and compared byte by byte with the
            // two trailing bytes, so any bytes past the frame in rx are ignored.
            ushort crc = Crc16(rx, HEAD_LEN + len);
            if (rx[HEAD_LEN + len] != (byte)(crc >> 8) || rx[HEAD_LEN + len + 1] != (byte)crc)
            {
                return false;
            }
            cmd = rx[1];
            datas = new byte[len];
            Array.Copy(rx, HEAD_LEN, datas, 0, len);
            return true;
        }

        public byte GetCmd()
        {
            return cmd;
        }

        public byte[] GetDatas()
        {
            return datas;
        }

        private static ushort Crc16(byte[] buf, int count)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < count; i++)
            {
                crc ^= (ushort)(buf[i] << 8);
                for (int k = 0; k < 8; k++)
                {
                    // This is an MSB-first CRC with no reflection and no final XOR. Each bit
                    // shifts left, and the polynomial is XORed in when the top bit was set before
                    // the shift.
                    crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
                }
            }
            return crc;
        }
    }
}
