// Stand-in for the radio. The real radio is a device this machine lacks; this console program
// sits on the far end of the virtual cable (see ../with-radio.sh) and answers the frames that
// RWDataOperation and ImportPicOperation send, framed with the program's own ProgramTools.
// It keeps what is written and gives it back on reads; pictures written to its flash are saved
// as files once the import ends.
//
// Usage: RadioStandIn CABLE_END PICTURE_FOLDER     (one line per frame on stderr)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DRAVERIX;

namespace RadioStandIn
{
    class Program
    {
        #region 存储区
        /// <summary>
        /// 写频存储区，按读/写指令的低4位区分：频道 4096 (4 包 × 1024)、VFO 64、功能 96、FM 64、DTMF 240、POC 224。
        /// 未写过的字节为 0xFF。
        /// </summary>
        static readonly Dictionary<int, byte[]> memory = new Dictionary<int, byte[]>
        {
            { 1, Erased(4096) }, { 2, Erased(64) }, { 3, Erased(96) }, { 4, Erased(64) }, { 5, Erased(240) }, { 6, Erased(224) }
        };
        /// <summary>
        /// 波段：下限 18 MHz、上限 1000 MHz，各 4 字节小端，单位 10 Hz (与 VFO 频率相同)。
        /// </summary>
        static readonly byte[] band = BitConverter.GetBytes(1800000).Concat(BitConverter.GetBytes(100000000)).ToArray();

        const int FLASH_BLOCK = 0x10000;
        /// <summary>
        /// 图片 Flash，按 0x10000 字节的块保存。
        /// </summary>
        static readonly Dictionary<int, byte[]> flash = new Dictionary<int, byte[]>();
        /// <summary>
        /// 本次导入中擦除过的块，以及其中写到的末尾位置。
        /// </summary>
        static readonly Dictionary<int, int> received = new Dictionary<int, int>();
        static int imageAddress = 0;
        static string picFolder;
        #endregion

        static int Main(string[] args)
        {
            picFolder = args[1];
            Directory.CreateDirectory(picFolder);
            ProgramTools programTool = new ProgramTools();
            // bufferSize 1: no buffering, every reply goes out in one write.
            using (FileStream line = new FileStream(args[0], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
            {
                Console.Error.WriteLine("ready on " + args[0]);
                while (true)
                {
                    byte[] frame = ReadFrame(line);
                    if (frame == null)
                    {
                        Console.Error.WriteLine("cable closed");
                        return 1;
                    }
                    int seq = (frame[2] << 8) | frame[3];
                    string what = ((ENUM_COMMAND)frame[1]).ToString() + " seq=" + seq + " len=" + (frame.Length - 8);
                    if (!programTool.UnpackDatas(frame))
                    {
                        Console.Error.WriteLine(Stamp() + what + " -> bad frame, no reply");
                        continue;
                    }
                    string note;
                    byte[] data = Answer((ENUM_COMMAND)programTool.GetCmd(), seq, programTool.GetDatas(), out note);
                    if (data != null)
                    {
                        byte[] reply = programTool.PackDatas((ENUM_COMMAND)frame[1], seq, data.Length, data);
                        line.Write(reply, 0, reply.Length);
                        note = "reply " + data.Length + " bytes" + (note == "" ? "" : ", " + note);
                    }
                    Console.Error.WriteLine(Stamp() + what + " -> " + note);
                }
            }
        }

        /// <summary>
        /// 像 RWDataOperation 一样读取一帧：等待 0xA5，再读 5 字节帧头，再读 数据长度+2 字节。电缆断开时返回 null。
        /// </summary>
        static byte[] ReadFrame(Stream line)
        {
            byte[] head = new byte[6];
            do
            {
                if (!ReadAll(line, head, 0, 1))
                    return null;
            } while (head[0] != ProgramTools.SYNC);
            if (!ReadAll(line, head, 1, 5))
                return null;
            int len = (head[4] << 8) | head[5];
            byte[] frame = new byte[6 + len + 2];
            Array.Copy(head, frame, 6);
            return ReadAll(line, frame, 6, len + 2) ? frame : null;
        }

        static bool ReadAll(Stream line, byte[] buf, int offset, int count)
        {
            while (count > 0)
            {
                int n = line.Read(buf, offset, count);
                if (n <= 0)
                    return false;
                offset += n;
                count -= n;
            }
            return true;
        }

        /// <summary>
        /// 处理一条指令，返回回复的数据；返回 null 表示不回复。note 为日志说明。
        /// </summary>
        static byte[] Answer(ENUM_COMMAND cmd, int seq, byte[] datas, out string note)
        {
            note = "";
            byte[] yes = { (byte)'Y' };
            switch (cmd)
            {
                case ENUM_COMMAND.CMD_HANDSHAKE:
                    // 写频用完整的握手码，导入图片的第二次握手只发前 7 个字符。
                    string code = Encoding.ASCII.GetString(datas);
                    if (code == "PROGRAM8000POCU " || code == "PROGRAM")
                        return yes;
                    note = "unknown code \"" + code + "\", no reply";
                    return null;

                case ENUM_COMMAND.CMD_GETBAND:
                    return band;

                case ENUM_COMMAND.CMD_READ_CHS:
                case ENUM_COMMAND.CMD_READ_VFO:
                case ENUM_COMMAND.CMD_READ_FUN:
                case ENUM_COMMAND.CMD_READ_FM:
                case ENUM_COMMAND.CMD_READ_DTMF:
                case ENUM_COMMAND.CMD_READ_POC:
                case ENUM_COMMAND.CMD_WRITE_CHS:
                case ENUM_COMMAND.CMD_WRITE_VFO:
                case ENUM_COMMAND.CMD_WRITE_FUN:
                case ENUM_COMMAND.CMD_WRITE_FM:
                case ENUM_COMMAND.CMD_WRITE_DTMF:
                case ENUM_COMMAND.CMD_WRITE_POC:
                    {
                        byte[] block = memory[(int)cmd & 0x0F];
                        // 频道区分 4 包，每包 1024 字节，由序号选择；其余区一包即整块。
                        int size = cmd == ENUM_COMMAND.CMD_READ_CHS || cmd == ENUM_COMMAND.CMD_WRITE_CHS ? 1024 : block.Length;
                        int offset = size == block.Length ? 0 : seq * size;
                        if (offset + size > block.Length)
                        {
                            note = "no such part, no reply";
                            return null;
                        }
                        if (((int)cmd & 0xF0) == 0x10)
                            return block.Skip(offset).Take(size).ToArray();
                        Array.Copy(datas, 0, block, offset, Math.Min(size, datas.Length));
                        note = "kept at " + offset;
                        return yes;
                    }

                case ENUM_COMMAND.CMD_OVER:
                    return yes;

                case ENUM_COMMAND.CMD_IMAGE_INTOFLASHEDITMODE:
                    note = "flash edit mode, no reply";
                    return null;

                case ENUM_COMMAND.CMD_IMAGE_ERASE:
                    {
                        // 地址 4 字节小端，块数 2 字节大端。
                        int address = BitConverter.ToInt32(datas, 0);
                        int count = (datas[4] << 8) | datas[5];
                        for (int i = 0; i < count; i++)
                        {
                            int blockAddress = address + i * FLASH_BLOCK;
                            flash[blockAddress] = Erased(FLASH_BLOCK);
                            received[blockAddress] = 0;
                        }
                        note = "erased " + count + " block(s) at 0x" + address.ToString("X");
                        return yes;
                    }

                case ENUM_COMMAND.CMD_IMAGE_SETADDRESS:
                    imageAddress = BitConverter.ToInt32(datas, 0);
                    note = "address 0x" + imageAddress.ToString("X");
                    return yes;

                case ENUM_COMMAND.CMD_IMAGE_WRITE:
                    {
                        int address = imageAddress + seq * 1024;
                        int blockAddress = address - address % FLASH_BLOCK;
                        int offset = address - blockAddress;
                        if (!flash.ContainsKey(blockAddress))
                            flash[blockAddress] = Erased(FLASH_BLOCK);
                        Array.Copy(datas, 0, flash[blockAddress], offset, Math.Min(datas.Length, FLASH_BLOCK - offset));
                        if (received.ContainsKey(blockAddress))
                            received[blockAddress] = Math.Max(received[blockAddress], Math.Min(offset + datas.Length, FLASH_BLOCK));
                        note = "kept at 0x" + address.ToString("X");
                        return yes;
                    }

                case ENUM_COMMAND.CMD_IMAGE_OVER:
                    // 每个擦除后写过的块存为一个文件，从块首到写到的末尾；先写临时文件再改名，读者不会看到半个文件。
                    foreach (KeyValuePair<int, int> pic in received.Where(p => p.Value > 0))
                    {
                        string file = Path.Combine(picFolder, "pic_" + pic.Key.ToString("x") + ".bin");
                        File.WriteAllBytes(file + ".tmp", flash[pic.Key].Take(pic.Value).ToArray());
                        File.Move(file + ".tmp", file, true);
                        note += "saved " + file + " (" + pic.Value + " bytes) ";
                    }
                    received.Clear();
                    note += "no reply";
                    return null;
            }
            note = "unknown command, no reply";
            return null;
        }

        static byte[] Erased(int length)
        {
            return Enumerable.Repeat((byte)0xFF, length).ToArray();
        }

        static string Stamp()
        {
            return DateTime.Now.ToString("HH:mm:ss.fff ");
        }
    }
}
