/*
 * Reads and writes a device's channel, VFO, function, FM, DTMF and POC settings over a serial
 * port, converting between the objects in appData and fixed-layout byte blocks. DoIt is the only
 * public method and runs a blocking loop: for each programStep it builds and sends one request,
 * then uses comStep to parse the reply in stages (sync byte, five header bytes carrying a
 * big-endian length, then payload plus two bytes), decodes or accepts it, and moves to the next
 * step until the OVER request is answered. A System.Timers.Timer started in the constructor ticks
 * every 100 ms on another thread and raises flagRetry when cntOverTime runs out; the loop then
 * resends the last txBuffer, up to timesOfRetry times in a row, before returning false. The Get*
 * helpers fill appData from a received block, and the Set* helpers fill a 0xFF-prefilled block
 * from appData, each at fixed byte offsets. Progress is pushed to UpdateProgressBar after every
 * accepted reply.
 */
using System;
using System.Linq;
using System.Globalization;
using System.Text;
using System.IO.Ports;

namespace DRAVERIX
{
    /// <summary>
    /// The retry fields are shared: DoIt's loop and the timer's Elapsed handler both read and write
    /// cntOverTime and flagRetry.
    /// </summary>
    public class RWDataOperation
    {
        /// <summary>
        /// 进度条的显示
        /// </summary>
        public ProgressBarIssue UpdateProgressBar { get; set; }
        /// <summary>
        /// 字符串：软件通讯握手字符码
        /// </summary>
        public static string strHandShakeCode = "PROGRAM8000POCU ";

        /// <summary>
        /// 通讯端口
        /// </summary>
        private SerialPort sP;
        /// <summary>
        /// 数据信息
        /// </summary>
        public AppData appData;
        /// <summary>
        /// 操作类型
        /// </summary>
        private OP_TYPE opType;

        /// <summary>
        /// 标志更新POC参数信息
        /// </summary>
        private bool flagUpdatePocInfos = false;
        /// <summary>
        /// 标志开始操作流程
        /// </summary>
        private bool flagProgram = false;
        /// <summary>
        /// 标志开始处理重试功能
        /// </summary>
        private bool flagRetry = false;
        /// <summary>
        /// 重试次数
        /// </summary>
        private byte timesOfRetry = 5;
        /// <summary>
        /// 超时次数
        /// </summary>
        private int cntOverTime = 3;

        /// <summary>
        /// 操作流程步骤
        /// </summary>
        private ENUM_PROGRAMSTEP programStep;
        /// <summary>
        /// 通讯步骤
        /// </summary>
        ENUM_COM_STEP comStep;

        /// <summary>
        /// 解包数据缓冲区
        /// </summary>
        private byte[] rxBuffer = new byte[2048];
        /// <summary>
        /// 打包数据缓冲区
        /// </summary>
        private byte[] txBuffer = new byte[1];

        /// <summary>
        /// 数据包长度
        /// </summary>
        private static int[] bytePartDataPacket = { 16, 8, 4096, 64, 96, 64, 240, 224, 1 };
        /// <summary>
        /// 数据总长度
        /// </summary>
        private int byteTotalDataPacket = bytePartDataPacket.Sum();

        // 数据包操作
        private ProgramTools programTool = new ProgramTools();
        /// <summary>
        /// 重试倒计时计数器
        /// </summary>
        private System.Timers.Timer timer;
        // 进度条参数
        /// <summary>
        /// 当前进度值
        /// </summary>
        private int progressValue = 0;
        /// <summary>
        /// 当前进度图显示文本
        /// </summary>
        private string progressCont = "";
        /// <summary>
        /// 当前进度文本
        /// </summary>
        private string progressContStart = "";

        /// <summary>
        /// The port is used exactly as passed in and is never opened here, so it must already be
        /// open before DoIt writes to it. The timer starts counting now, before DoIt runs, which is
        /// why DoIt resets the retry counters before anything else.
        /// </summary>
        public RWDataOperation(SerialPort sP, AppData appData, OP_TYPE opType, bool flagUpdatePocInfos)
        {
            this.sP = sP;
            this.appData = appData;
            this.opType = opType;
            this.flagUpdatePocInfos = flagUpdatePocInfos;

            UpdateProgressBar = new ProgressBarIssue();

            TimerInit();
        }

        /// <summary>
        /// With AutoReset set, Elapsed repeats every 100 ms until Stop is called.
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, so the handler runs
        /// alongside DoIt's loop.
        /// </summary>
        private void TimerInit()
        {
            timer = new System.Timers.Timer();

            //设置间隔时间
            timer.Interval = 100;
            //绑定Elapsed事件
            timer.Elapsed += new System.Timers.ElapsedEventHandler(Timer_Elapsed);
            //AutoReset为True表示执行多次
            timer.AutoReset = true;

            //TimerEnabled为true表述Timer可用
            timer.Enabled = true;

        }

        /// <summary>
        /// Each tick counts down by one. The tick that finds the counter at zero sets flagRetry and
        /// reloads the counter with 3. After resetRetryCount has set it to 5, the first retry comes
        /// on the sixth tick, about 600 ms without progress. Because the retry branch does not
        /// reload the counter, each later retry comes on every fourth tick, about 400 ms apart.
        /// </summary>
        private void Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (cntOverTime > 0)
            {
                cntOverTime--;
            }
            else
            {
                flagRetry = true;
                cntOverTime = 3;
            }
        }

        /// <summary>
        /// Called on every sign of progress: a packet sent, a sync byte found, a header read or a
        /// frame accepted. Each call restores five resends and the six-tick timeout.
        /// </summary>
        private void resetRetryCount()
        {
            timesOfRetry = 5;
            cntOverTime = 5;
            flagRetry = false;
        }

        /// <summary>
        /// 开始操作
        /// </summary>
        public bool DoIt()
        {
            // DoIt blocks its caller until the exchange ends. It returns true once the OVER
            // request is answered, and false after five resends in a row bring no progress.
            // Exceptions from the port or from the string conversions below are not caught in this
            // method.
            flagProgram = true;                     // 开始通讯
            resetRetryCount();

            // Every run starts with the handshake. LOADPACKAGE means the next loop pass builds and
            // sends the request for the current programStep.
            programStep = ENUM_PROGRAMSTEP.HANDSHAKE;       // 执行步骤：握手
            comStep = ENUM_COM_STEP.LOADPACKAGE;

            // 2052 is the Windows locale ID for Chinese (PRC), so it picks the Chinese label. Any
            // other locale gets English.
            if (FormMain.currentLCID == 2052)
            {
                this.progressContStart = "握手";
            }
            else
            {
                this.progressContStart = "Handshake";
            }

            this.progressCont = this.progressContStart + "...";
            this.progressValue = 0;
            this.UpdateProgressBar.IssueProgressValue(this.progressValue, this.progressCont);

            // 不同的指令系统，可能存储数据结构不同，但均使用的是copy的技术来修改不同的操作数据部分
            // bBuf keeps the last request payload after the switch. Its length sets the progress
            // step once the reply is handled.
            byte[] bBuf = { 0, 0 };
            // While a request is being built, bDatTemp holds what each Set* helper returns. While
            // a reply is being handled, it holds the payload from GetDatas.
            byte[] bDatTemp = { 0, 0 };

            // iDatLength carries the payload length from the header stage to the data stage across
            // loop passes. seq numbers the four channel blocks from 0 to 3 and is passed to
            // PackDatas for every request; it stays 0 outside the channel steps.
            int iDatLength=0;
            int seq = 0;
            // Each pass does at most one stage of work and loops straight back without sleeping,
            // so the loop keeps polling BytesToRead while it waits for bytes.
            while (flagProgram)
            {
                // A pending retry takes priority over parsing. flagRetry is only set from the
                // timer thread.
                if (!flagRetry)
                {
                    switch (comStep)
                    {
                        #region 组包通讯数据并发送
                        case ENUM_COM_STEP.LOADPACKAGE:  // 组包通讯数据并发送
                            switch (programStep)
                            {
                                case ENUM_PROGRAMSTEP.HANDSHAKE:    // 握手
                                    // The handshake payload is the 16 ASCII bytes of
                                    // strHandShakeCode.
                                    bBuf=Encoding.ASCII.GetBytes(strHandShakeCode);
                                    txBuffer = programTool.PackDatas(ENUM_COMMAND.CMD_HANDSHAKE, seq, bBuf.Length, bBuf);
                                    break;

                                // Read requests send an all-zero payload sized like the block they
                                // ask for, taken from bytePartDataPacket. The same size later sets
                                // the progress step.
                                case ENUM_PROGRAMSTEP.GETBAND:    //  获取波段指令
                                    bBuf = new byte[bytePartDataPacket[1]];
                                    txBuffer = programTool.PackDatas(ENUM_COMMAND.CMD_GETBAND, seq, bBuf.Length, bBuf);
                                    break;

                                case ENUM_PROGRAMSTEP.READ_CHS:    // 频道
                                    // A channel request covers a quarter of the 4096-byte channel
                                    // area: 1024 bytes, or 32 records of 32 bytes. Four requests
                                    // with seq 0 to 3 cover 128 channel slots.
                                    bBuf = new byte[bytePartDataPacket[2] / 4];
                                    txBuffer = programTool.PackDatas(ENUM_COMMAND.CMD_READ_CHS, seq, bBuf.Length, bBuf);
                                    break;

                                case ENUM_PROGRAMSTEP.READ_VFO:    //  VFO
                                    bBuf = new byte[bytePartDataPacket[3]];
                                    txBuffer = programTool.PackDatas(ENUM_COMMAND.CMD_READ_VFO, seq, bBuf.Length, bBuf);
                                    break;

                                case ENUM_PROGRAMSTEP.READ_FUN:    //  功能
                                    bBuf = new byte[bytePartDataPacket[4]];
                                    txBuffer = programTool.PackDatas(ENUM_COMMAND.CMD_READ_FUN, seq, bBuf.Length, bBuf);
                                    break;

                                case ENUM_PROGRAMSTEP.READ_FM:    //  FM
                                    bBuf = new byte[bytePartDataPacket[5]];
                                    txBuffer = programTool.PackDatas(ENUM_COMMAND.CMD_READ_FM, seq, bBuf.Length, bBuf);
                                    break;

                                case ENUM_PROGRAMSTEP.READ_DTMF:    //  DTMF
                                    bBuf = new byte[bytePartDataPacket[6]];
                                    txBuffer = programTool.PackDatas(ENUM_COMMAND.CMD_READ_DTMF, seq, bBuf.Length, bBuf);
                                    break;

                                case ENUM_PROGRAMSTEP.READ_POC:    //  POC
                                    bBuf = new byte[bytePartDataPacket[7]];
                                    txBuffer = programTool.PackDatas(ENUM_COMMAND.CMD_READ_POC, seq, bBuf.Length, bBuf);
                                    break;

                                // Prefilling with 0xFF means a channel that SetChannelInfos skips
                                // stays all 0xFF, and GetChannelInfos reads that back as an empty
                                // slot.
                                case ENUM_PROGRAMSTEP.WRITE_CHS:    // 频道
                                    bBuf = new byte[bytePartDataPacket[2] / 4];
                                    for (int i = 0; i < bBuf.Length; i++)
                                    {
                                        bBuf[i] = 0xff;
                                    }

                                    // Slot i of block seq maps to ChannelList[seq * 32 + i] and to
                                    // bytes i*32 to i*32+31. For example, seq 2 and i 5 give
                                    // channel 69 in bytes 160 to 191.
                                    for (int i = 0; i < 32; i++)
                                    {
                                        // Skip/Take/ToArray hands the helper a 32-byte copy. The
                                        // helper fills the copy and returns it, and Array.Copy
                                        // writes it back into place.
                                        bDatTemp = SetChannelInfos(bBuf.Skip(i * 32).Take(32).ToArray(), appData.ChannelList[seq * 32 + i]);
                                        Array.Copy(bDatTemp, 0, bBuf, i * 32, bDatTemp.Length);
                                    }
                                    txBuffer = programTool.PackDatas(ENUM_COMMAND.CMD_WRITE_CHS, seq, bBuf.Length, bBuf);
                                    break;

                                case ENUM_PROGRAMSTEP.WRITE_VFO:    // VFO
                                    bBuf = new byte[bytePartDataPacket[3]];
                                    for (int i = 0; i < bBuf.Length; i++)
                                    {
                                        bBuf[i] = 0xff;
                                    }

                                    // The 64-byte VFO block holds two 32-byte records, Vfos[0] at
                                    // offset 0 and Vfos[1] at offset 32.
                                    for (int i = 0; i < 2; i++)
                                    {
                                        bDatTemp = SetVfoInfos(bBuf.Skip(i * 32).Take(32).ToArray(), appData.Vfos[i]);
                                        Array.Copy(bDatTemp, 0, bBuf, i * 32, bDatTemp.Length);
                                    }
                                    txBuffer = programTool.PackDatas(ENUM_COMMAND.CMD_WRITE_VFO, seq, bBuf.Length, bBuf);
                                    break;

                                case ENUM_PROGRAMSTEP.WRITE_FUN:    // FUN
                                    bBuf = new byte[bytePartDataPacket[4]];
                                    for (int i = 0; i < bBuf.Length; i++)
                                    {
                                        bBuf[i] = 0xFF;
                                    }

                                    // Part1 fills a 96-byte copy, but only its bytes 0 to 61 are
                                    // copied back into bBuf.
                                    bDatTemp= SetFunInfos_Part1(bBuf.Skip(0).Take(96).ToArray(), appData.Funs);
                                    Array.Copy(bDatTemp, 0, bBuf, 0, 62);

                                    // Part2 works on a fresh copy of bBuf and only bytes 62 to 95
                                    // are copied back, so the two parts cannot overwrite each
                                    // other. Part2 itself writes only bytes 64, 65 and 74 to 78,
                                    // so bytes 62 and 63 go out as 0xFF.
                                    bDatTemp = SetFunInfos_Part2(bBuf.Skip(0).Take(96).ToArray(), appData.Dtmfs);
                                    Array.Copy(bDatTemp, 62, bBuf, 62, 34);

                                    txBuffer = programTool.PackDatas(ENUM_COMMAND.CMD_WRITE_FUN, seq, bBuf.Length, bBuf);
                                    break;

                                case ENUM_PROGRAMSTEP.WRITE_FM:    // FM
                                    bBuf = new byte[bytePartDataPacket[5]];
                                    for (int i = 0; i < bBuf.Length; i++)
                                    {
                                        bBuf[i] = 0xff;
                                    }

                                    // The FM block is 64 bytes: 31 two-byte frequencies, then the
                                    // current channel at byte 62 and the work mode at byte 63.
                                    bDatTemp = SetFmInfos(bBuf.Skip(0).Take(64).ToArray(), appData.Fms);
                                    Array.Copy(bDatTemp, 0, bBuf, 0, bDatTemp.Length);

                                    txBuffer = programTool.PackDatas(ENUM_COMMAND.CMD_WRITE_FM, seq, bBuf.Length, bBuf);
                                    break;

                                case ENUM_PROGRAMSTEP.WRITE_DTMF:    // DTMF
                                    bBuf = new byte[bytePartDataPacket[6]];
                                    for (int i = 0; i < bBuf.Length; i++)
                                    {
                                        bBuf[i] = 0xff;
                                    }

                                    // The DTMF block is 240 bytes: 15 groups of 16 bytes, of which
                                    // the first 6 bytes of each group carry digits.
                                    bDatTemp = SetDtmfInfos(bBuf.Skip(0).Take(240).ToArray(), appData.Dtmfs);
                                    Array.Copy(bDatTemp, 0, bBuf, 0, bDatTemp.Length);

                                    txBuffer = programTool.PackDatas(ENUM_COMMAND.CMD_WRITE_DTMF, seq, bBuf.Length, bBuf);
                                    break;

                                case ENUM_PROGRAMSTEP.WRITE_POC:    // POC
                                    bBuf = new byte[bytePartDataPacket[7]];
                                    for (int i = 0; i < bBuf.Length; i++)
                                    {
                                        bBuf[i] = 0xff;
                                    }

                                    // The POC block is 224 bytes. SetPocInfos writes only up to
                                    // byte 204 and leaves the rest 0xFF.
                                    bDatTemp = SetPocInfos(bBuf.Skip(0).Take(224).ToArray(), appData.Pocs);
                                    Array.Copy(bDatTemp, 0, bBuf, 0, bDatTemp.Length);

                                    txBuffer = programTool.PackDatas(ENUM_COMMAND.CMD_WRITE_POC, seq, bBuf.Length, bBuf);
                                    break;

                                case ENUM_PROGRAMSTEP.OVER:    // 结束
                                    // The closing request carries a single 0xFF byte.
                                    bBuf = new byte[bytePartDataPacket[8]];
                                    for (int i = 0; i < bBuf.Length; i++)
                                    {
                                        bBuf[i] = 0xff;
                                    }
                                    txBuffer = programTool.PackDatas(ENUM_COMMAND.CMD_OVER, seq, bBuf.Length, bBuf);
                                    break;
                            }
                            // txBuffer is sent once here, and the retry branch resends the same
                            // array. It therefore stays the last request until a reply moves the
                            // exchange on.
                            sP.Write(txBuffer, 0, txBuffer.Length);
                            // Parsing of the reply starts from the sync byte, and the counters
                            // restart so the timeout is measured from this send.
                            comStep = ENUM_COM_STEP.RECEIVEDATA_1;
                            resetRetryCount();
                            break;
                        #endregion

                        #region 数据再接收处理
                        case ENUM_COM_STEP.RECEIVEDATA_1:  // 数据再接收处理--模块必须回复数据
                            // Bytes that are not SYNC are read and dropped one per pass. Dropping
                            // them does not reset the counters, so a line carrying only noise
                            // still leads to a resend.
                            if (sP.BytesToRead >= 1)
                            {
                                rxBuffer[0] = (byte)sP.ReadByte();
                                if (rxBuffer[0] == ProgramTools.SYNC)
                                {
                                    comStep = ENUM_COM_STEP.RECEIVEDATA_2;
                                    resetRetryCount();
                                }
                            }
                            break;

                        case ENUM_COM_STEP.RECEIVEDATA_2:  // 数据再接收处理--模块必须回复数据
                            // The five bytes after the sync byte go into rxBuffer[1] to
                            // rxBuffer[5], keeping the whole frame laid out from index 0 for
                            // UnpackDatas.
                            if (sP.BytesToRead >= 5)
                            {
                                sP.Read(rxBuffer, 1, 5);    // 去除数据包中的包头和地址
                                // Header bytes 4 and 5 hold the payload length, high byte first.
                                // For example, 0x00 then 0x60 gives 96.
                                iDatLength = rxBuffer[4] << 8;
                                iDatLength |= rxBuffer[5];
                                comStep = ENUM_COM_STEP.HANDLE_DATA;
                                resetRetryCount();
                            }
                            break; 
                        #endregion

                        #region 数据处理
                        case ENUM_COM_STEP.HANDLE_DATA:        //  数据处理
                            // The payload plus two trailing bytes are read into place from index
                            // 6, so a frame spans 8 + iDatLength bytes. rxBuffer's 2048 bytes
                            // bound the payload to 2040.
                            if (sP.BytesToRead >= (iDatLength + 2))
                            {
                                sP.Read(rxBuffer, 6, iDatLength + 2);
                                // The next reply starts from its sync byte again, unless the frame
                                // below moves the exchange on. When UnpackDatas rejects the frame
                                // the retry counters are not reset, so the timer will resend the
                                // last packet.
                                comStep = ENUM_COM_STEP.RECEIVEDATA_1;
                                // A frame that UnpackDatas rejects changes nothing apart from
                                // restarting the search for a sync byte.
                                if (programTool.UnpackDatas(rxBuffer))
                                {
                                    // A reply whose command is 0xEE is not decoded and does not
                                    // advance programStep. It only restarts the counters below, so
                                    // if no other frame follows, the timer resends the same
                                    // request.
                                    if (programTool.GetCmd() != 0xEE)
                                    {
                                        // GetDatas supplies the decoded payload. The READ steps
                                        // below index into it at fixed offsets.
                                        bDatTemp = programTool.GetDatas();
                                        switch (programStep)
                                        {
                                            case ENUM_PROGRAMSTEP.HANDSHAKE:    // 握手
                                                // Only a first payload byte of 0x59 accepts the
                                                // handshake. Any other reply leaves programStep at
                                                // HANDSHAKE, and after the timeout the handshake is
                                                // sent again.
                                                if (bDatTemp[0] == 0x59)
                                                {
                                                    programStep = ENUM_PROGRAMSTEP.GETBAND;
                                                    comStep = ENUM_COM_STEP.LOADPACKAGE;

                                                    // From this point the label shows percentages under
                                                    // a progress caption instead of the handshake
                                                    // caption.
                                                    if (FormMain.currentLCID == 2052)
                                                    {
                                                        this.progressContStart = "进度";
                                                    }
                                                    else
                                                    {
                                                        this.progressContStart = "Progress";
                                                    }
                                                }
                                                break;

                                            case ENUM_PROGRAMSTEP.GETBAND:     //  获取波段
                                                // The band reply's data is not stored. opType alone
                                                // picks the next step, and any value outside these
                                                // four cases leaves programStep at GETBAND, so the
                                                // band request is sent again.
                                                switch (this.opType)
                                                {
                                                    case OP_TYPE.READ:
                                                        programStep = ENUM_PROGRAMSTEP.READ_CHS;
                                                        break;
                                                    case OP_TYPE.WRITE:
                                                        programStep = ENUM_PROGRAMSTEP.WRITE_CHS;
                                                        break;
                                                    case OP_TYPE.READ_POC:
                                                        programStep = ENUM_PROGRAMSTEP.READ_POC;
                                                        break;
                                                    case OP_TYPE.WRITE_POC:
                                                        programStep = ENUM_PROGRAMSTEP.WRITE_POC;
                                                        break;
                                                }
                                                comStep = ENUM_COM_STEP.LOADPACKAGE;
                                                break;

                                            case ENUM_PROGRAMSTEP.READ_CHS:	// 频道
                                                // This mirrors the write side: record i of this
                                                // reply goes to ChannelList[seq * 32 + i]. The ref
                                                // lets an empty record replace the array element
                                                // itself.
                                                for (int i = 0; i < 32; i++)
                                                {
                                                    GetChannelInfos(ref appData.ChannelList[seq * 32 + i],
                                                        bDatTemp.Skip(i * 32).Take(32).ToArray());
                                                }
                                                // seq counts accepted channel replies. After the
                                                // fourth (seq 3) it returns to 0 so that the later
                                                // single-block requests go out with seq 0.
                                                seq++;
                                                if (seq < 4)
                                                {
                                                    programStep = ENUM_PROGRAMSTEP.READ_CHS;
                                                }
                                                else
                                                {
                                                    seq = 0;
                                                    programStep = ENUM_PROGRAMSTEP.READ_VFO;
                                                }
                                                comStep = ENUM_COM_STEP.LOADPACKAGE;
                                                break;

                                            case ENUM_PROGRAMSTEP.READ_VFO:	// VFO
                                                // The two 32-byte VFO records sit at offsets 0 and
                                                // 32 of the reply.
                                                for (int i = 0; i < 2; i++)
                                                {
                                                    GetVfoInfos(appData.Vfos[i],
                                                        bDatTemp.Skip(i * 32).Take(32).ToArray());
                                                }
                                                programStep = ENUM_PROGRAMSTEP.READ_FUN;
                                                comStep = ENUM_COM_STEP.LOADPACKAGE;
                                                break;

                                            case ENUM_PROGRAMSTEP.READ_FUN:	// FUN
                                                // Both parts decode the same 96-byte reply: Part1
                                                // reads bytes 0 to 61, and Part2 reads bytes 64, 65
                                                // and 74 to 78 into the DTMF settings.
                                                GetFunInfos_Part1(appData.Funs, bDatTemp);
                                                GetFunInfos_Part2(appData.Dtmfs, bDatTemp);
                                                // A READ continues with the POC block whatever
                                                // flagUpdatePocInfos says. That flag only steers the
                                                // write path.
                                                programStep = ENUM_PROGRAMSTEP.READ_POC;
                                                comStep = ENUM_COM_STEP.LOADPACKAGE;
                                                break;

                                            case ENUM_PROGRAMSTEP.READ_FM:	// FM
                                                // In this chain the FM step leads to the DTMF step,
                                                // which in turn leads to POC.
                                                GetFmInfos(appData.Fms, bDatTemp);
                                                programStep = ENUM_PROGRAMSTEP.READ_DTMF;
                                                comStep = ENUM_COM_STEP.LOADPACKAGE;
                                                break;

                                            case ENUM_PROGRAMSTEP.READ_DTMF:	// DTMF
                                                GetDtmfInfos(appData.Dtmfs, bDatTemp);
                                                programStep = ENUM_PROGRAMSTEP.READ_POC;
                                                comStep = ENUM_COM_STEP.LOADPACKAGE;
                                                break;

                                            case ENUM_PROGRAMSTEP.READ_POC:	// POC
                                                // POC is the last data block of a read, so OVER
                                                // follows.
                                                GetPocInfos(appData.Pocs, bDatTemp);
                                                programStep = ENUM_PROGRAMSTEP.OVER;
                                                comStep = ENUM_COM_STEP.LOADPACKAGE;
                                                break;

                                            case ENUM_PROGRAMSTEP.WRITE_CHS:	// 频道
                                                // Write replies carry no data that gets used. An
                                                // accepted reply only advances seq and the step, in
                                                // the same 0-to-3 pattern as the read side.
                                                seq++;
                                                if (seq < 4)
                                                {
                                                    programStep = ENUM_PROGRAMSTEP.WRITE_CHS;
                                                }
                                                else
                                                {
                                                    seq = 0;
                                                    programStep = ENUM_PROGRAMSTEP.WRITE_VFO;
                                                }
                                                comStep = ENUM_COM_STEP.LOADPACKAGE;
                                                break;

                                            case ENUM_PROGRAMSTEP.WRITE_VFO:	// VFO
                                                programStep = ENUM_PROGRAMSTEP.WRITE_FUN;
                                                comStep = ENUM_COM_STEP.LOADPACKAGE;
                                                break;

                                            case ENUM_PROGRAMSTEP.WRITE_FUN:	// FUN
                                                // POC settings are written only when the constructor
                                                // was given flagUpdatePocInfos. Otherwise the
                                                // exchange goes straight to OVER.
                                                if (this.flagUpdatePocInfos)
                                                {
                                                    programStep = ENUM_PROGRAMSTEP.WRITE_POC;
                                                }
                                                else
                                                {
                                                    programStep = ENUM_PROGRAMSTEP.OVER;
                                                }
                                                comStep = ENUM_COM_STEP.LOADPACKAGE;
                                                break;

                                            case ENUM_PROGRAMSTEP.WRITE_FM:	// FM 
                                                programStep = ENUM_PROGRAMSTEP.WRITE_DTMF;
                                                comStep = ENUM_COM_STEP.LOADPACKAGE;
                                                break;

                                            case ENUM_PROGRAMSTEP.WRITE_DTMF:	// DTMF
                                                // The same POC decision as after WRITE_FUN applies
                                                // when the chain passes through the DTMF step.
                                                if (this.flagUpdatePocInfos)
                                                {
                                                    programStep = ENUM_PROGRAMSTEP.WRITE_POC;
                                                }
                                                else
                                                {
                                                    programStep = ENUM_PROGRAMSTEP.OVER;
                                                }
                                                comStep = ENUM_COM_STEP.LOADPACKAGE;
                                                break;

                                            case ENUM_PROGRAMSTEP.WRITE_POC:	// POC
                                                programStep = ENUM_PROGRAMSTEP.OVER;
                                                comStep = ENUM_COM_STEP.LOADPACKAGE;
                                                break;

                                            case ENUM_PROGRAMSTEP.OVER:	// 结束
                                                // The pair OVER plus HANDLE_DATA is the exit signal
                                                // checked below. It cannot occur anywhere else,
                                                // because every other accepted reply sets comStep to
                                                // LOADPACKAGE.
                                                flagProgram = false;
                                                programStep = ENUM_PROGRAMSTEP.OVER;
                                                comStep = ENUM_COM_STEP.HANDLE_DATA;
                                                break;
                                        }

                                        // 更新进度条
                                        progressValue += (bBuf.Length * 100 / byteTotalDataPacket);
                                        // The increment above is integer division of the last
                                        // request's payload size by the 4809-byte total. A channel
                                        // block adds 1024*100/4809 = 21. VFO, FUN and FM blocks
                                        // add 1 each, DTMF and POC blocks add 4 each, and the
                                        // handshake, band and over requests add 0. A full READ
                                        // therefore ends at 84+1+1+4 = 90.
                                        progressCont = this.progressContStart + "..." + progressValue.ToString() + "%";
                                        this.UpdateProgressBar.IssueProgressValue(this.progressValue, this.progressCont);

                                        // 线程正常退出
                                        if ((programStep == ENUM_PROGRAMSTEP.OVER) && (comStep == ENUM_COM_STEP.HANDLE_DATA))
                                        {
                                            // On success the timer stops, so no further flagRetry
                                            // is raised after DoIt returns. The port stays open.
                                            timer.Stop();
                                            return true;
                                        }

                                    }
                                    // Any frame that passes UnpackDatas restarts the counters,
                                    // including a rejected handshake and a 0xEE reply.
                                    resetRetryCount();
                                }
                            }
                            break;
                        #endregion
                    }
                }
                else
                {
                    // Each resend uses up one of the five tries and clears the flag. comStep is
                    // left unchanged, so parsing continues from whatever stage it had reached.
                    if (timesOfRetry > 0)   // 处理重试功能
                    {
                        timesOfRetry--;
                        flagRetry = false;

                        sP.Write(txBuffer, 0, txBuffer.Length);
                    }
                    else    // 退出
                    {
                        // After five resends without progress, the sixth timeout ends the run here
                        // with false. appData may already hold part of a read.
                        timer.Stop();
                        flagProgram = false;

                        return false;
                    }
                }
            }
            return false;
        }

        #region 获取每一组数据

        /// <summary>
        /// 获取频道信息
        /// </summary>
        private void GetChannelInfos(ref Channel channel, byte[] dat)
        {
            // A record whose first four bytes are all 0xFF or all 0x00 counts as an empty slot and
            // is replaced by a new Channel. Otherwise every field is decoded from the 32-byte
            // record.
            if ((dat[0] == 0xff && dat[1] == 0xff && dat[2] == 0xff && dat[3] == 0xff)
                || (dat[0] == 0x00 && dat[1] == 0x00 && dat[2] == 0x00 && dat[3] == 0x00))
            {
                // 清空
                channel = new Channel();
            }
            else
            {
                GetChFreqInfo_HexToStr(channel, dat);               // 获取收发频点信息
                GetChSubaudioInfo_HexToStr(channel, dat);           // 获取RxCTCSS/DCS 和 TxCTCSS/DCS信息
                GetChOtherInfo_Parameter(channel, dat);             // 获取其他参数信息
                GetChCodeFHSS_HexToStr(channel, dat);               // 获取干扰码和跳频码信息
                GetChName_HexToStr(channel, dat);                   // 获取频道名称信息
            }
        }
        /// <summary>
        /// 获取收发频点信息
        /// </summary>
        private void GetChFreqInfo_HexToStr(Channel channel, byte[] dat)
        {
            // The receive frequency is in bytes 0 to 3 and the transmit frequency in bytes 4 to 7.
            // Both are packed BCD with the lowest two digits first.
            byte[] rxbuf = new byte[4] { dat[0], dat[1], dat[2], dat[3] };
            byte[] txbuf = new byte[4] { dat[4], dat[5], dat[6], dat[7] };

            channel.RxFreq = GetChFreq_HexToStr(rxbuf);
            channel.TxFreq = GetChFreq_HexToStr(txbuf);
        }
        /// <summary>
        /// 获取频点信息
        /// </summary>
        private string GetChFreq_HexToStr(byte[] dat)
        {
            string sFre = "";
            if ((dat[0] == 0xff && dat[1] == 0xff && dat[2] == 0xff && dat[3] == 0xff)
                || (dat[0] == 0x00 && dat[1] == 0x00 && dat[2] == 0x00 && dat[3] == 0x00))
            {
                sFre = "";
            }
            else
            {
                int fValue = 0;
                for (int i = 0; i < 4; i++)
                {
                    // Each byte is changed in place from packed BCD to its value 0 to 99; for
                    // example 0x43 becomes 43. dat is a copy made by the caller, so the record is
                    // not changed.
                    dat[i] = (byte)(((dat[i] >> 4) & 0x0F) * 10 + (dat[i] & 0x0F));
                }

                // Digit pairs are joined from byte 3 down to byte 0. For example, 0x00, 0x25,
                // 0x61, 0x43 give 43612500.
                for (int i = 3; i >= 0; i--)
                {
                    fValue = fValue * 100 + dat[i];
                }

                // D7 pads to at least seven digits, and the point goes before the last five
                // digits. 43612500 becomes "436.12500", and 1234567 becomes "12.34567".
                sFre = fValue.ToString("D7");
                sFre = sFre.Insert(sFre.Length - 5, ".");
                // Going through double with InvariantCulture gives a point as the decimal mark
                // whatever the user's locale, and always five decimals.
                sFre = Math.Round(Convert.ToDouble(sFre, CultureInfo.InvariantCulture), 5).ToString("#0.00000", CultureInfo.InvariantCulture);
            }

            return sFre;
        }
        /// <summary>
        /// 获取接收、发送亚音频信息
        /// </summary>
        private void GetChSubaudioInfo_HexToStr(Channel channel, byte[] dat)
        {
            byte[] rxDatbuf = new byte[2] { dat[8], dat[9] };
            byte[] txDatbuf = new byte[2] { dat[10], dat[11] };

            channel.RxCtsDcs = GetCtsDcs_HexToStr(rxDatbuf);
            channel.TxCtsDcs = GetCtsDcs_HexToStr(txDatbuf);
        }
        /// <summary>
        /// 获取CTS/DCS信息
        /// </summary>
        private string GetCtsDcs_HexToStr(byte[] dat)
        {
            string sCtsDcs = "";
            try
            {
                // A zero high byte marks a DCS code: low byte values 1 to 210 index DcsTable from
                // 1. A value of 0, or one above 210, gives OFF.
                if (dat[1] == 0x00)
                {
                    if ((dat[0] != 0x00) && dat[0] <= 210)
                    {
                        sCtsDcs = SubaudioTable.DcsTable[dat[0] - 1];
                    }
                    else
                    {
                        sCtsDcs = "OFF";
                    }
                }
                else
                {
                    if ((dat[0] != 0x00) && (dat[0] != 0xff))
                    {
                        // Otherwise the two bytes form a little-endian tenths value. For example,
                        // 0x75 then 0x03 give 885, shown as "88.5". A zero or 0xFF low byte gives
                        // OFF.
                        int temp = dat[1] << 8 | dat[0];
                        sCtsDcs = Convert.ToString(temp);
                        sCtsDcs = sCtsDcs.Insert(sCtsDcs.Length - 1, ".");
                    }
                    else
                    {
                        sCtsDcs = "OFF";
                    }
                }
            }
            catch
            {
                // Any exception, such as an index outside DcsTable, turns into OFF instead of
                // leaving the method.
                sCtsDcs = "OFF";
            }
            return sCtsDcs;
        }
        /// <summary>
        /// 获取其余相关信息
        /// </summary>
        private void GetChOtherInfo_Parameter(Channel channel, byte[] dat)
        {
            // Only the low nibble counts, and the modulo keeps each value in its range. An
            // unprogrammed 0xFF byte gives 15, so SignalGroup reads 0, PttId 3 and TxPower 0.
            channel.SignalGroup = ((dat[12] & 0x0F) % 15);
            channel.PttId = ((dat[13] & 0x0F) % 4);
            channel.TxPower = ((dat[14] & 0x0F) % 3);
            // Byte 15 packs single-bit flags: bit 7 Encrypt, bit 6 BandWide, bit 3 BusyLockout,
            // bit 2 ScanAdd and bit 0 LearnFHSS.
            channel.Encrypt = (((dat[15] & 0x80) >> 7) % 2);
            channel.BandWide = (((dat[15] & 0x40) >> 6) % 2);
            channel.BusyLockout = (((dat[15] & 0x08) >> 3) % 2);
            channel.ScanAdd = (((dat[15] & 0x04) >> 2) % 2);
            channel.LearnFHSS = ((dat[15] & 0x01) % 2);
        }
        /// <summary>
        /// 获取干扰码和跳频信息 0xAX写入了频率码锁，如果为FFFFFF 则该通道失能跳频
        /// </summary>
        private void GetChCodeFHSS_HexToStr(Channel channel, byte[] dat)
        {
            string sCdFHSS = "";
            // The code counts as present only when byte 19 is 0xA0. In any other case CodeFHSS
            // becomes an empty string.
            if (dat[19] == 0xA0)
            {
                string sValue = "0123456789ABCDEF";

                // Bytes 18, 17 and 16, in that order, become two uppercase hex digits each. For
                // example, 0x12, 0xAB and 0x3C give "12AB3C".
                sCdFHSS += sValue[(dat[18] & 0xF0) >> 4].ToString() + sValue[(dat[18] & 0x0F)].ToString();
                sCdFHSS += sValue[(dat[17] & 0xF0) >> 4].ToString() + sValue[(dat[17] & 0x0F)].ToString();
                sCdFHSS += sValue[(dat[16] & 0xF0) >> 4].ToString() + sValue[(dat[16] & 0x0F)].ToString();
            }
            channel.CodeFHSS = sCdFHSS;
        }
        /// <summary>
        /// 获取频道信息--频道名称
        /// </summary>
        private void GetChName_HexToStr(Channel channel, byte[] dat)
        {
            int iNum = 0;
            int i = 0;
            // The scan covers at most the 12 name bytes, 20 to 31, and stops at the first 0xFF.
            // 0x00 bytes are not terminators and are counted like any other single-byte character.
            while (i < 12)
            {
                if (dat[20 + i] != 0xff)
                {
                    // A byte of 0xA1 or above starts a two-byte GB2312 character, so the scan
                    // skips two bytes. For example, one ASCII byte and five two-byte characters
                    // bring i to 11; if byte 31 is also 0xA1 or above, iNum reaches 13 and only 11
                    // bytes are decoded.
                    if (dat[20 + i] >= 0xA1)
                    {
                        iNum += 2;
                        i += 2;
                    }
                    else
                    {
                        iNum += 1;
                        i += 1;
                    }
                }
                else
                {
                    break;
                }
            }
            // A two-byte character cut at the twelfth byte is dropped.
            channel.ChName = Encoding.GetEncoding("GB2312").GetString(dat, 20, iNum > 12 ? iNum - 2 : iNum);
        }

        /// <summary>
        /// 获取VFO信息
        /// </summary>
        private void GetVfoInfos(VFO vfo, byte[] dat)
        {
            // The VFO record layout: bytes 0 to 3 frequency, 4 to 7 tones, 8 to 14 settings, 15 to
            // 18 offset and 19 encryption. Byte 12 is neither read nor written.
            GetVfoFreqInfo_HexToStr(vfo, dat);			     // 获取收发频点信息
            GetVfoSubaudioInfo_HexToStr(vfo, dat);		         // 获取RxCTCSS/DCS 和 TxCTCSS/DCS信息
            GetVfoOtherInfo_Parameter(vfo, dat);				 // 获取其他参数信息
            GetVfoOffsetFreqInfo_HexToStr(vfo, dat);		     // 获取频率偏移信息
        }
        /// <summary>
        /// 获取VFO收发频率信息
        /// </summary>
        private void GetVfoFreqInfo_HexToStr(VFO vfo, byte[] dat)
        {
            byte[] rxbuf = new byte[4] { dat[0], dat[1], dat[2], dat[3] };

            vfo.RxFreq = GetVfoFreq_HexToStr(rxbuf);
        }
        /// <summary>
        /// 获取频率
        /// </summary>
        private string GetVfoFreq_HexToStr(byte[] dat)
        {
            string sFre = "400.12500";
            // The default "400.12500" is kept when all four bytes are 0xFF or all four are 0x00.
            if ((dat[0] != 0xFF || dat[1] != 0xFF || dat[2] != 0xFF || dat[3] != 0xFF) && !(dat[0] == 0x00 && dat[1] == 0x00 && dat[2] == 0x00 && dat[3] == 0x00))
            {
                // Unlike a channel record, the VFO frequency is a plain little-endian integer
                // rather than BCD. For example, 40012500 becomes "400.12500" once the point is
                // placed before the last five digits.
                sFre = ((dat[3] << 24) | (dat[2] << 16) | (dat[1] << 8) | dat[0]).ToString("D7");
                sFre = sFre.Insert(sFre.Length - 5, ".");
                sFre = Math.Round(Convert.ToDouble(sFre, CultureInfo.InvariantCulture), 5).ToString("#0.00000", CultureInfo.InvariantCulture);
            }
            return sFre;
        }
        /// <summary>
        /// 获取亚频率信息
        /// </summary>
        private void GetVfoSubaudioInfo_HexToStr(VFO vfo, byte[] dat)
        {
            byte[] rxDatbuf = new byte[2] { dat[ 4], dat[ 5] };
            byte[] txbuf = new byte[2] { dat[ 6], dat[ 7] };

            vfo.RxCtsDcs = GetCtsDcs_HexToStr(rxDatbuf);
            vfo.TxCtsDcs = GetCtsDcs_HexToStr(txbuf);
        }
        /// <summary>
        /// 获取其他参数信息
        /// </summary>
        private void GetVfoOtherInfo_Parameter(VFO vfo, byte[] dat)
        {
            // As with channels, only the low nibble counts and the modulo bounds each value; Step,
            // for example, stays within 0 to 7.
            vfo.BusyLockout = ((dat[ 8] & 0x0F) % 2);
            vfo.SignalGroup = (dat[ 9] & 0x0F) % 15;
            vfo.TxPower = (dat[10] & 0x0F) % 3;
            vfo.BandWide = (dat[11] & 0x0F) % 2;
            vfo.Step = ((dat[13] & 0x0F) % 8);
            vfo.Dir = ((dat[14] & 0x0F) % 3);
            vfo.Encrypt = (dat[19] & 0x0F) % 2;
        }
        /// <summary>
        /// 获取频率偏移信息
        /// </summary>
        private void GetVfoOffsetFreqInfo_HexToStr(VFO vfo, byte[] dat)
        {
            // The offset occupies bytes 15 to 18 as a little-endian integer.
            byte[] offBuf = new byte[4] { dat[15+ 0], dat[15+ 1], dat[15 + 2], dat[15 + 3] };

            vfo.Offset = GetOffsetFreq_HexToStr(offBuf);

        }
        /// <summary>
        /// 获取偏移信息
        /// </summary>
        private string GetOffsetFreq_HexToStr(byte[] dat)
        {
            string sFre = "000.0000";
            if ((dat[0] != 0xFF || dat[1] != 0xFF || dat[2] != 0xFF || dat[3] != 0xFF) && !(dat[0] == 0x00 && dat[1] == 0x00 && dat[2] == 0x00 && dat[3] == 0x00))
            {
                // The offset has four decimals and at least three integer digits. For example,
                // 50000 gives "0050000", then "005.0000".
                sFre = ((dat[3] << 24) | (dat[2] << 16) | (dat[1] << 8) | dat[0]).ToString("D7");
                sFre = sFre.Insert(sFre.Length - 4, ".");
                sFre = Math.Round(Convert.ToDouble(sFre, CultureInfo.InvariantCulture), 4).ToString("#000.0000", CultureInfo.InvariantCulture);
            }
            return sFre;
        }

        /// <summary>
        /// 获取功能参数信息
        /// </summary>
        ///  len--->[ 0~63 ]
        private void GetFunInfos_Part1(Function funs, byte[] dat)
        {
            // Each setting takes the low nibble of its own byte, and the modulo bounds it. An
            // unprogrammed 0xFF byte gives 15, so Tot reads 15 % 9 = 6. Bytes 26, 29 to 31, 35,
            // 39, 40, 46, 47 and others between 48 and 61 are not read.
            funs.Sql = (dat[0] & 0x0F) % 10;          // 静噪
            funs.SaveMode = (dat[1] & 0x0F) % 2;      // 省电模式
            funs.VoxLevel = (dat[2] & 0x0F) % 3;      // VOX级别
            funs.VoxDlyTime = (dat[3] & 0x0F) % 16;   // VOX延时
            funs.BacklightTime = (dat[4] & 0x0F) % 5;   // 背光时间
            funs.Tdr = (dat[5] & 0x0F) % 2;      // 双守/异守
            funs.Tot = (dat[6] & 0x0F) % 9;      // 发射时间
            funs.TotAlarm = (dat[7] & 0x0F) % 11;     // 发射时间提示
            funs.Beep = (dat[8] & 0x0F) % 2;     // 滴答声
            funs.Voice = (dat[9] & 0x0F) % 2;          // 语音提示
            funs.Language = (dat[10] & 0x0F) % 2;          // 语音提示语言种类
            funs.SideTone = (dat[11] & 0x0F) % 4;    // 通话模式
            funs.ScanMode = (dat[12] & 0x0F) % 3;   // 扫描模式
            funs.PttID = (dat[13] & 0x0F) % 4;   // PTTID
            funs.PttDlyTime = (dat[14] & 0x0F) % 16;	// PTT延时
            funs.AutoLock = (dat[15] & 0x0F) % 7;    // 自动锁定
            funs.ChADisType = (dat[16] & 0x0F) % 3;   // 上行显示内容
            funs.ChBDisType = (dat[17] & 0x0F) % 3;   // 下行显示内容
            funs.AlarmMode = (dat[18] & 0x0F) % 3;   // 提示模式
            funs.AlarmModeTone = (dat[19] & 0x0F) % 2;   // 提示音
            funs.TailClear = (dat[20] & 0x0F) % 2;   // 尾音消除
            funs.Tone = (dat[21] & 0x0F) % 4;       // 音效
            funs.Roger = (dat[22] & 0x0F) % 2;     // RogerMode
            funs.CurWorkMode = (dat[23] & 0x0F) % 2;     // 数字/传统切换
            funs.ChAWorkMode = (dat[24] & 0x0F) % 2;
            // Byte 24 holds two settings: the low nibble for channel A and the high nibble for
            // channel B. For example, 0x10 gives A = 0 and B = 1.
            funs.ChBWorkMode = ((dat[24] & 0xF0) >> 4) % 2;
            funs.FmRadio = (dat[25] & 0x0F) % 2;     // FM收音机开关
            funs.MenuQuitTime = (dat[27] & 0x0F) % 11;     // 菜单退出时间(s) 6~15
            funs.KeyLock = (dat[28] & 0x0F) % 2;

            funs.RptTailClear = (dat[32] & 0x0F) % 11;		// 中转台尾音延时
            funs.RptTailDet = (dat[33] & 0x0F) % 11;		// 中转台尾音确认
            funs.WeatherCH = (dat[34] & 0x0F) % 10;     // 气象台频道
            funs.Key1Short = (dat[36] & 0x0F) % 5;    // S1 短按
            funs.Key1Long = (dat[37] & 0x0F) % 5;    // S1 长按
            funs.PowerMsg = (dat[38] & 0x0F) % 2;     // 开关机开场白

            funs.PriorRx= (dat[41] & 0x0F) % 2;    // 优先模式
            funs.DualStandby = (dat[42] & 0x0F) % 3;    // 双待机  0关,A单待机，B单待机，双待机
            funs.TransferMode = (dat[43] & 0x0F) % 2;     // 数据传输模式 0写频 1模拟语音出入
            funs.EarTx = (dat[44] & 0x0F) % 3;     // 耳机发送
            funs.Vox = (dat[45] & 0x0F) % 2;     // 是否开vox      0关 1开

            funs.PocSaveMode = (dat[ 48] & 0x0F) % 2;    // POC省电模式
            
            // The time zone uses five bits instead of four, so 0 to 31 before the modulo maps to 0
            // to 24.
            funs.PocTimeZone = (dat[ 50] & 0x1F) % 25;    // POC时区
            funs.PocSimSelect = (dat[ 51] & 0x0F) % 4;    // POC通道选择
            funs.PocSpkGain = (dat[ 53] & 0x0F) % 11;    // POC扬声器增益
            funs.PocPlatformSwitch = (dat[ 57] & 0x0F) % 3;    // POC平台切换
            funs.AnalogMicGain = (dat[ 61] & 0x0F) % 3;    // POC-与话咪增益
        }
        private void GetFunInfos_Part2(DTMFInfos dtmfs, byte[] dat)
        {
            // Part2 reads from the upper part of the same 96-byte FUN block: byte 64 and byte 65,
            // then the five ID digits at bytes 74 to 78.
            dtmfs.SendLastTime = (dat[64] & 0x0F) % 5;    // 发码持续时间
            dtmfs.StopLastTime = (dat[65] & 0x0F) % 5;    // 发码停顿时间
            dtmfs.DtmfCurID = GetDtmfCurID_HexToStr(dat.Skip(64 + 10).Take(5).ToArray());
        }

        /// <summary>
        /// 获取当前DTMF-ID信息
        /// </summary>
        private string GetDtmfCurID_HexToStr(byte[] dat)
        {
            string ani = "";
            // A first byte of 0xFF means no ID is stored, and "12345" is shown instead.
            // SetDtmfCurID_StrToHex uses the same default when writing.
            if (dat[0] != 0xff)
            {
                string sValue = "0123456789ABCD*#"; // 0－15
                for (int i = 0; i < 5; i++)
                {
                    if (dat[i] != 0xff)
                    {
                        // Each byte from 0 to 15 indexes the 16-character table, and the first
                        // 0xFF ends the ID. For example, 0x01, 0x0E, 0xFF give "1*".
                        ani += sValue[dat[i]].ToString();
                    }
                    else
                    {
                        break;
                    }
                }
            }
            else
            {
                ani = "12345";
            }
            return ani;
        }

        /// <summary>
        /// 获取FM信息
        /// </summary>
        private void GetFmInfos(FMInfos fms, byte[] dat)
        { 
			GetFmFreqChannelsInfo_HexToStr(fms, dat);		  // 获取FM收发频点信息
			GetFmOtherInfo_Parameter(fms, dat);			      // 获取FM其他参数信息
        }
        /// <summary>
        /// 获取FM-频道及频率信息
        /// </summary>
        private void GetFmFreqChannelsInfo_HexToStr(FMInfos fms, byte[] dat)
        {
            // The 31 two-byte frequencies fill bytes 0 to 61. Stored values are a tenth of the
            // model's values, so each is multiplied by 10.
            for (int i = 0; i < 31; i++)
            {
                fms.FmFreqChannels[i] = (GetFmFreq_HexToInt(dat.Skip(i * 2).Take(2).ToArray()) * 10);
            }

            // An empty first FM channel is given 6500. SetFmFreqChannelsInfo_IntToHex does the
            // same before writing.
            if (fms.FmFreqChannels[0] == 0)
            {
                fms.FmFreqChannels[0] = 6500;
            }
        }
        /// <summary>
        /// 获取FM频率
        /// </summary>
        private int GetFmFreq_HexToInt(byte[] dat)
        {
            int iFreq = 0;
            // A little-endian 16-bit value. All 0xFF or all 0x00 gives 0; for example, 0x8A then
            // 0x02 give 650, which becomes 6500 after scaling.
            if ((dat[0] != 0xFF || dat[1] != 0xFF) && !(dat[0] == 0x00 && dat[1] == 0x00))
            {
                iFreq = ((dat[1] << 8) + dat[0]);
            }
            return iFreq;
        }
        /// <summary>
        /// 获取FM-其他参数信息
        /// </summary>
        private void GetFmOtherInfo_Parameter(FMInfos fms, byte[] dat)
        {
            // The current channel uses five bits and wraps modulo 30, so it stays within 0 to 29.
            fms.FmCurChID = ((dat[62] & 0x1F) % 30);
            fms.WorkMode = (dat[63] & 0x0F) % 2;
        }

        /// <summary>
        /// 获取DTMF信息
        /// </summary>
        private void GetDtmfInfos(DTMFInfos dtmfs, byte[] dat)
        {
            GetDtmfInfo_HexToStr(dtmfs, dat);			         // 获取DTMF信息
        }
        /// <summary>
        /// 获取DTMF信息--DTMF号码信息
        /// </summary>
        private void GetDtmfInfo_HexToStr(DTMFInfos dtmfs, byte[] dat)
        {
            // Group i starts at byte i*16, and only its first six bytes hold digits. For example,
            // group 3 is read from bytes 48 to 53.
            for (int i = 0; i < 15; i++)
            {
                dtmfs.DtmfCodeGroup[i] = GetDtmfCode_HexToStr(dat.Skip(i * 16).Take(6).ToArray());
            }
        }
        /// <summary>
        /// 获取DTMF号码信息
        /// </summary>
        private string GetDtmfCode_HexToStr(byte[] dat)
        {
            string sDtmfCode = "";
            // An empty group, with first byte 0xFF, gives an empty string. Digits map through the
            // same 16-character table as the DTMF ID, up to the first 0xFF; for example, 0x01,
            // 0x02, 0x0E, 0xFF give "12*".
            if (dat[0] != 0xFF)
            {
                string sValue = "0123456789ABCD*#"; // 0－15
                for (int i = 0; i < 6; i++)
                {
                    if (dat[i] != 0xFF)
                    {
                        if (sValue[dat[i]] != -1)
                        {
                            sDtmfCode += sValue[dat[i]].ToString();
                        }
                        else
                        {
                            sDtmfCode += "0";
                        }
                    }
                    else
                    {
                        break;
                    }
                }
            }
            return sDtmfCode;
        }

        /// <summary>
        /// 获取POC参数
        /// </summary>
        private void GetPocInfos(PocInfos pocs, byte[] dat)
        {
            // Each field is a length byte followed by ASCII text, at fixed offsets in the 224-byte
            // block.
            int ptr = 0;

            // Byte0:域名长度，注：域名长度为0时,表示不写此参数
            // Byte1~Byte15:ipv4地址或域名
            int tld = 15;
            // A length of 0xFF gives an empty string, and longer lengths are capped at the field
            // size. For example, 12 reads bytes 1 to 12, while 20 is capped to 15. The same
            // pattern repeats for each field below.
            tld = (dat[ptr] == 0xff) ? 0 : ((dat[ptr] > tld) ? (tld) : (dat[ptr]));
            pocs.PocIP = Encoding.ASCII.GetString(dat, ++ptr, tld);

            // Byte21: 账户长度
            // Byte22~Byte39: POC账户
            ptr = 21;
            int tla = 18;
            tla = (dat[ptr] == 0xff) ? 0 : ((dat[ptr] > tla) ? (tla) : (dat[ptr]));
            pocs.PocAcct = Encoding.ASCII.GetString(dat, ++ptr, tla);

            // Byte42:密码长度
            // Byte43~Byte60:POC密码
            ptr = 42;
            int tlp = 18;
            tlp = (dat[ptr] == 0xff) ? 0 : ((dat[ptr] > tlp) ? (tlp) : (dat[ptr]));
            pocs.PocPwd = Encoding.ASCII.GetString(dat, ++ptr, tlp);

            // Byte63:APN长度
            // Byte64~Byte143:APN
            ptr = 63;
            int tln = 80;
            tln = (dat[ptr] == 0xff) ? 0 : ((dat[ptr] > tln) ? (tln) : (dat[ptr]));
            pocs.Apn = Encoding.ASCII.GetString(dat, ++ptr, tln);

            // Byte144:URL长度
            // Byte145~Byte204:POC服务器地址URL
            ptr = 144;
            int tlu = 60;
            tlu = (dat[ptr] == 0xff) ? 0 : ((dat[ptr] > tlu) ? (tlu) : (dat[ptr]));
            pocs.Url = Encoding.ASCII.GetString(dat, ++ptr, tlu);
        }
        #endregion

        #region 设置每一组数据
        /// <summary>
        /// 设置频道信息
        /// </summary>
        private byte[] SetChannelInfos(byte[] buf, Channel channel)
        {
            // A channel with an empty RxFreq is left all 0xFF, which the reader treats as an empty
            // slot. Only a filled RxFreq causes the other fields to be written.
            if (!String.IsNullOrEmpty(channel.RxFreq))
            {
                SetChFreqInfo_StrToHex(buf, channel);       // 获取收发频点信息
                SetChSubaudioInfo_StrToHex(buf, channel);     // 获取RxCTCSS/DCS 和 TxCTCSS/DCS信息
                SetChOtherInfo_Parameter(buf, channel);       // 获取其他参数信息
                SetChCodeFHSS_StrToHex(buf, channel);         // 获取干扰码和跳频码信息
                SetChName_StrToHex(buf, channel);             // 获取频道名称信息
            }
            return buf;
        }
        /// <summary>
        /// 设置收发频点信息
        /// </summary>
        private void SetChFreqInfo_StrToHex(byte[] buf, Channel channel)
        {
            // Both frequencies go through the same BCD encoder. An empty TxFreq leaves bytes 4 to
            // 7 as they were, which in DoIt is 0xFF.
            byte[] rxbuf = SetChFreq_StrToHex(buf.Skip(0).Take(4).ToArray(), channel.RxFreq);
            byte[] txbuf = SetChFreq_StrToHex(buf.Skip(4).Take(4).ToArray(), channel.TxFreq);

            for (int i = 0; i < 4; i++)
            {
                buf[i] = rxbuf[i];
                buf[4 + i] = txbuf[i];
            }
        }
        /// <summary>
        /// 设置频点信息
        /// </summary>
        private byte[] SetChFreq_StrToHex(byte[] buf, string dat)
        {
            if (!string.IsNullOrEmpty(dat))
            {
                // Normalising to five decimals first makes the digit count fixed. For example,
                // "436.125" becomes "436.12500", then the integer 43612500.
                dat = Math.Round(Convert.ToDouble(dat, CultureInfo.InvariantCulture), 5).ToString("#0.00000", CultureInfo.InvariantCulture);
                int iHex = int.Parse(dat.Replace(".", ""));
                int iTemp = 0;

                for (int i = 0; i < 4; i++)
                {
                    // Two decimal digits go into each byte, lowest pair first: 00, 25, 61, 43
                    // become 0x00, 0x25, 0x61, 0x43. This is the exact reverse of
                    // GetChFreq_HexToStr, and any digits beyond eight are dropped.
                    iTemp = iHex % 100;
                    iHex /= 100;
                    buf[i] = (byte)((iTemp / 10 << 4) | (iTemp % 10));
                }
            }
            return buf;
        }
        /// <summary>
        /// 设置接收、发送亚音频信息
        /// </summary>
        private void SetChSubaudioInfo_StrToHex(byte[] buf, Channel channel)
        {
            byte[] rxbuf = SetCtsDcs_StrToHex(buf.Skip(8).Take(2).ToArray(), channel.RxCtsDcs);
            byte[] txbuf = SetCtsDcs_StrToHex(buf.Skip(10).Take(2).ToArray(), channel.TxCtsDcs);
            for (int i = 0; i < 2; i++)
            {
                buf[8 + i] = rxbuf[i];
                buf[10 + i] = txbuf[i];
            }
        }
        /// <summary>
        /// 设置CTCSS/DCS信息
        /// </summary>
        private byte[] SetCtsDcs_StrToHex(byte[] buf, string dat)
        {
            try
            {
                // A string starting with "D" is looked up in DcsTable. The high byte is 0, which
                // marks DCS for the reader.
                if (dat.StartsWith("D"))
                {
                    buf[0] = 0;
                    for (int i = 0; i < 210; i++)
                    {
                        if (SubaudioTable.DcsTable[i] == dat)
                        {
                            // The stored code is the table position plus one, so 0 is left for
                            // "not found". A code missing from the table is stored as 0 and reads
                            // back as OFF.
                            i++;
                            buf[0] = (byte)i;
                            break;
                        }
                    }
                    buf[1] = 0;
                }
                else
                {
                    if (!dat.Equals("OFF"))
                    {
                        // Any other non-OFF string is a tone in tenths, stored little-endian. For
                        // example, "88.5" gives 885, so byte 0 is 0x75 and byte 1 is 0x03.
                        int temp = int.Parse(dat.Replace(".", ""));
                        buf[0] = (byte)(temp & 0xFF);
                        buf[1] = (byte)((temp & 0xFF00) >> 8);
                    }
                    else
                    {
                        buf[0] = 0x00;
                        buf[1] = 0x00;
                    }
                }
            }
            catch
            {
                // A failed parse, or a null string, stores 0x00 0x00, which reads back as OFF.
                buf[0] = 0x00;
                buf[1] = 0x00;
            }
            return buf;
        }
        /// <summary>
        /// 设置其余相关信息
        /// </summary>
        private void SetChOtherInfo_Parameter(byte[] buf, Channel channel)
        {
            // Values are written as whole bytes. The reader keeps only the low nibble and takes it
            // modulo the range, so values within range round-trip unchanged.
            buf[12] = (byte)(channel.SignalGroup);      // 分组
            buf[13] = (byte)channel.PttId;				// Ptt ID
            buf[14] = (byte)channel.TxPower;			// 发射功率
            // Each flag is expected to be 0 or 1. The shifts place them on bits 7, 6, 3, 2 and 0,
            // matching the masks in GetChOtherInfo_Parameter.
            buf[15] = (byte)((channel.Encrypt << 7) | (channel.BandWide << 6) | (channel.BusyLockout << 3) | (channel.ScanAdd << 2) | (channel.LearnFHSS));
        }
        /// <summary>
        /// 设置干扰码和跳频信息
        /// </summary>
        private void SetChCodeFHSS_StrToHex(byte[] buf, Channel channel)
        {
            // Writing a code also sets the 0xA0 marker that the reader requires. The string must
            // hold at least six uppercase hex digits, which are split across bytes 18, 17 and 16
            // in that order.
            if (!string.IsNullOrEmpty(channel.CodeFHSS))
            {
                string sValue = "0123456789ABCDEF";
                buf[19] = 0xA0;
                buf[18] = (byte)((sValue.IndexOf(channel.CodeFHSS[0]) << 4) | sValue.IndexOf(channel.CodeFHSS[1]));
                buf[17] = (byte)((sValue.IndexOf(channel.CodeFHSS[2]) << 4) | sValue.IndexOf(channel.CodeFHSS[3]));
                buf[16] = (byte)((sValue.IndexOf(channel.CodeFHSS[4]) << 4) | sValue.IndexOf(channel.CodeFHSS[5]));
            }
        }
        /// <summary>
        /// 设置频道信息--频道名称
        /// </summary>
        private void SetChName_StrToHex(byte[] buf, Channel channel)
        {
            // At most 12 GB2312 bytes are written, and the remaining name bytes keep their 0xFF
            // fill, which stops the reader's scan. A two-byte character cut at the limit is
            // dropped when the name is read back.
            byte[] byteTemp = Encoding.GetEncoding("GB2312").GetBytes(channel.ChName);
            int iNum = byteTemp.Length > 12 ? 12 : byteTemp.Length;
            for (int i = 0; i < iNum; i++)
            {
                buf[20 + i] = byteTemp[i];
            }
        }

        /// <summary>
        /// 设置VFO信息
        /// </summary>
        private byte[] SetVfoInfos(byte[] buf, VFO vfo)
        {
            // Unlike SetChannelInfos, every VFO record is written even when its frequency is
            // empty.
            SetVfoFreqInfo_StrToHex(buf, vfo);			// 获取收发频点信息
            SetVfoSubaudioInfo_StrToHex(buf, vfo);		// 获取RxCTCSS/DCS 和 TxCTCSS/DCS信息
            SetVfoOtherInfo_Parameter(buf, vfo);			// 获取其他参数信息
            SetVfoOffsetFreqInfo_StrToHex(buf, vfo);		// 获取频率偏移信息
            return buf;
        }
        /// <summary>
        /// 设置VFO收发频率信息
        /// </summary>
        private void SetVfoFreqInfo_StrToHex(byte[] buf, VFO vfo)
        {
            byte[] rxbuf = SetVfoFreq_StrToHex(buf.Skip(0).Take(4).ToArray(), vfo.RxFreq);

            for (int i = 0; i < 4; i++)
            {
                buf[i] = rxbuf[i];
            }
        }
        /// <summary>
        /// 设置频率
        /// </summary>
        private byte[] SetVfoFreq_StrToHex(byte[] buf, string dat)
        {
            // An empty frequency is written as the same default that the reader shows for an empty
            // record.
            dat = string.IsNullOrEmpty(dat) ? "400.12500" : dat;
            dat = Math.Round(Convert.ToDouble(dat, CultureInfo.InvariantCulture), 5).ToString("#0.00000", CultureInfo.InvariantCulture);
            int temp = Convert.ToInt32(dat.Replace(".", ""));
            // BitConverter follows the machine's byte order, which is little-endian on the common
            // platforms. That matches the byte order GetVfoFreq_HexToStr assembles.
            byte[] datbuf = BitConverter.GetBytes(temp);

            for (int i = 0; i < 4; i++)
            {
                buf[i] = datbuf[i];
            }

            return buf;
        }
        /// <summary>
        /// 设置亚频率信息
        /// </summary>
        private void SetVfoSubaudioInfo_StrToHex(byte[] buf, VFO vfo)
        {
            byte[] rxbuf = SetCtsDcs_StrToHex(buf.Skip(4).Take(2).ToArray(), vfo.RxCtsDcs);
            byte[] txbuf = SetCtsDcs_StrToHex(buf.Skip(6).Take(2).ToArray(), vfo.TxCtsDcs);

            for (int i = 0; i < 2; i++)
            {
                buf[4 + i] = rxbuf[i];
                buf[6 + i] = txbuf[i];
            }
        }
        /// <summary>
        /// 设置其他参数信息
        /// </summary>
        private void SetVfoOtherInfo_Parameter(byte[] buf, VFO vfo)
        {
            // Byte 12 is skipped and keeps its 0xFF fill.
            buf[8] = (byte)vfo.BusyLockout;
            buf[9] = (byte)vfo.SignalGroup;
            buf[10] = (byte)vfo.TxPower;
            buf[11] = (byte)vfo.BandWide;
            buf[13] = (byte)vfo.Step;
            buf[14] = (byte)vfo.Dir;
            buf[19] = (byte)vfo.Encrypt;
        }
        /// <summary>
        /// 设置频率偏移信息
        /// </summary>
        private void SetVfoOffsetFreqInfo_StrToHex(byte[] buf, VFO vfo)
        {
            byte[] offBuf = SetOffsetFreq_StrToHex(buf.Skip(15).Take(4).ToArray(), vfo.Offset);
            for (int i = 0; i < 4; i++)
            {
                buf[15 + i] = offBuf[i];
            }
        }
        /// <summary>
        /// 设置偏移信息
        /// </summary>
        private byte[] SetOffsetFreq_StrToHex(byte[] buf, string dat)
        {
            // The offset uses four decimals. For example, "5" becomes "005.0000", then the integer
            // 50000, stored little-endian like the frequency.
            dat = string.IsNullOrEmpty(dat) ? "000.0000" : dat;
            dat = Math.Round(Convert.ToDouble(dat, CultureInfo.InvariantCulture), 4).ToString("#000.0000", CultureInfo.InvariantCulture);
            int temp = Convert.ToInt32(dat.Replace(".", ""));
            byte[] datbuf = BitConverter.GetBytes(temp);

            for (int i = 0; i < 4; i++)
            {
                buf[i] = datbuf[i];
            }

            return buf;
        }

        /// <summary>
        /// 设置功能参数信息
        /// </summary>
        ///  len--->[ 0~63 ]
        private byte[] SetFunInfos_Part1(byte[] buf, Function funs)
        {
            // The byte offsets mirror GetFunInfos_Part1 one for one. Unlisted bytes keep the 0xFF
            // fill from DoIt.
            buf[0] = (byte)funs.Sql;        // 静噪
            buf[1] = (byte)funs.SaveMode;        // 省电模式
            buf[2] = (byte)funs.VoxLevel;        // VOX级别
            buf[3] = (byte)funs.VoxDlyTime;      // VOX延时
            buf[4] = (byte)funs.BacklightTime;         // 背光时间
            buf[5] = (byte)funs.Tdr;        // 双守/异守
            buf[6] = (byte)funs.Tot;        // 发射时间
            buf[7] = (byte)funs.TotAlarm;        // 发射时间提示
            buf[8] = (byte)funs.Beep;       // 滴答声
            buf[9] = (byte)funs.Voice;          // 语音提示
            buf[10] = (byte)funs.Language;        // 语音提示语言种类
            buf[11] = (byte)funs.SideTone;       // 通话模式
            buf[12] = (byte)funs.ScanMode;      // 扫描模式
            buf[13] = (byte)funs.PttID;      // PTTID
            buf[14] = (byte)funs.PttDlyTime;		// PTT延时
            buf[15] = (byte)funs.AutoLock;       // 自动锁定
            buf[16] = (byte)funs.ChADisType;       // 上行显示内容
            buf[17] = (byte)funs.ChBDisType;       // 下行显示内容
            buf[18] = (byte)funs.AlarmMode;      // 提示模式
            buf[19] = (byte)funs.AlarmModeTone;      // 提示音
            buf[20] = (byte)funs.TailClear;      // 尾音消除
            buf[21] = (byte)funs.Tone;          // 音效
            buf[22] = (byte)funs.Roger;        // RogerMode
            buf[23] = (byte)funs.CurWorkMode;        // 数字/传统切换
            // Channel B's mode goes in the high nibble and channel A's in the low nibble, matching
            // the reader's split.
            buf[24] = (byte)((funs.ChBWorkMode) << 4 | funs.ChAWorkMode);
            buf[25] = (byte)funs.FmRadio;        // FM收音机开关
            buf[27] = (byte)funs.MenuQuitTime;        // 菜单退出时间(s) 6~15
            buf[28] = (byte)funs.KeyLock;

            buf[32] = (byte)funs.RptTailClear;        // 中转台尾音延时
            buf[33] = (byte)funs.RptTailDet;        // 中转台尾音确认
            buf[34] = (byte)funs.WeatherCH;        // 气象台频道
            buf[36] = (byte)funs.Key1Short;       // S1 短按
            buf[37] = (byte)funs.Key1Long;       // S1 长按
            buf[38] = (byte)funs.PowerMsg;        // 开关机开场白

            buf[41] = (byte)funs.PriorRx;       // 优先模式
            buf[42] = (byte)funs.DualStandby;       // 双待机  0关,A单待机，B单待机，双待机
            buf[43] = (byte)funs.TransferMode;        // 数据传输模式 0写频 1模拟语音出入
            buf[44] = (byte)funs.EarTx;        // 耳机发送
            buf[45] = (byte)funs.Vox;        // 是否开vox      0关 1开

            buf[48] = (byte)funs.PocSaveMode;       // POC省电模式

            buf[50] = (byte)funs.PocTimeZone;       // POC时区
            buf[51] = (byte)funs.PocSimSelect;       // POC通道选择
            buf[53] = (byte)funs.PocSpkGain;       // POC扬声器增益
            buf[57] = (byte)funs.PocPlatformSwitch;       // POC平台切换
            buf[61] = (byte)funs.AnalogMicGain;       // POC-与话咪增益
            return buf;
        }
        /// <summary>
        /// 设置功能参数信息
        /// </summary>
        private byte[] SetFunInfos_Part2(byte[] buf, DTMFInfos dtmfs)
        {
            // These offsets lie above byte 61, so DoIt copies them back from this copy's bytes 62
            // to 95.
            buf[64] = (byte)dtmfs.SendLastTime;    // 发码持续时间
            buf[65] = (byte)dtmfs.StopLastTime;    // 发码停顿时间
            byte[] dtmfIDbuf = SetDtmfCurID_StrToHex(buf.Skip(64 + 10).Take(5).ToArray(), dtmfs.DtmfCurID);
            for (int i = 0; i < 5; i++)
            {
                buf[64 + 10 + i] = dtmfIDbuf[i];
            }
            return buf;
        }

        /// <summary>
        /// 设置当前DTMF-ID
        /// </summary>
        ///  len--->[ 中心台ID ]
        private byte[] SetDtmfCurID_StrToHex(byte[] buf, string dat)
        {
            // An empty ID is written as "12345". A character missing from the table gives IndexOf
            // -1, and (byte)-1 is 0xFF, so the reader stops at that position.
            dat = string.IsNullOrEmpty(dat) ? "12345" : dat;
            string sValue = "0123456789ABCD*#"; // 0－15
            for (int i = 0; i < dat.Length; i++)
            {
                buf[i] = (byte)(sValue.IndexOf(dat[i]));
            }
            return buf;
        }

        /// <summary>
        /// 设置FM参数
        /// </summary>
        private byte[] SetFmInfos(byte[] buf, FMInfos fms)
        {
            SetFmFreqChannelsInfo_IntToHex(buf, fms);		  // 获取FM收发频点信息
            SetFmOtherInfo_Parameter(buf, fms);			      // 获取FM其他参数信息
            return buf;
        }
        /// <summary>
        /// 设置FM-频道及频率信息
        /// </summary>
        private void SetFmFreqChannelsInfo_IntToHex(byte[] buf, FMInfos fms)
        {
            // This also changes the model itself: an empty first channel is stored in fms as 6500.
            if (fms.FmFreqChannels[0] == 0)
            {
                fms.FmFreqChannels[0] = 6500;
            }

            for (int i = 0; i < 31; i++)
            {
                // Values are divided by 10 with integer division. For example, 10755 is stored as
                // 1075 and reads back as 10750.
                byte[] fmfreqbuf = SetFmFreq_IntToHex(buf.Skip(i * 2).Take(2).ToArray(), (fms.FmFreqChannels[i] / 10));
                Array.Copy(fmfreqbuf, 0, buf, i * 2, fmfreqbuf.Length);
            }
        }
        /// <summary>
        /// 设置FM频率
        /// </summary>
        private byte[] SetFmFreq_IntToHex(byte[] buf, int dat)
        {
            // Low byte first, matching GetFmFreq_HexToInt. For example, 1075 becomes 0x33, 0x04.
            buf[0] = (byte)dat;
            buf[1] = (byte)(dat >> 8);

            return buf;
        }
        /// <summary>
        /// 设置FM-其他参数信息
        /// </summary>
        private void SetFmOtherInfo_Parameter(byte[] buf, FMInfos fms)
        {
            // Both values are written as whole bytes. The reader masks and wraps them, keeping
            // five bits modulo 30 and one nibble modulo 2.
            buf[62] = (byte)fms.FmCurChID;   // currentFreqChannelsID 
            buf[63] = (byte)fms.WorkMode;   // fmTDR
        }

        /// <summary>
        /// 设置DTMF信息
        /// </summary>
        private byte[] SetDtmfInfos(byte[] buf, DTMFInfos dtmfs)
        {
            SetDtmfInfo_StrToHex(buf, dtmfs);			         // 获取DTMF信息
            return buf;
        }
        /// <summary>
        /// 设置DTMF信息--DTMF号码信息
        /// </summary>
        private void SetDtmfInfo_StrToHex(byte[] buf, DTMFInfos dtmfs)
        {
            // Digits go into the first six bytes of each 16-byte group, at i*16. The other ten
            // bytes of each group keep the 0xFF fill.
            for (int i = 0; i < 15; i++)
            {
                byte[] dtmfbuf = SetDtmfCode_StrToHex(buf.Skip(i * 16).Take(6).ToArray(), dtmfs.DtmfCodeGroup[i]);
                Array.Copy(dtmfbuf, 0, buf, i * 16, dtmfbuf.Length);
            }
        }
        /// <summary>
        /// 设置DTMF号码信息
        /// </summary>
        private byte[] SetDtmfCode_StrToHex(byte[] buf, string dat)
        {
            // An empty code leaves the group all 0xFF, which the reader returns as an empty
            // string. As with the ID, an unknown character becomes 0xFF and ends the code.
            if (!string.IsNullOrEmpty(dat))
            {
                string sValue = "0123456789ABCD*#"; // 0－15
                for (int i = 0; i < dat.Length; i++)
                {
                    buf[i] = (byte)(sValue.IndexOf(dat[i]));
                }
            }
            return buf;
        }

        /// <summary>
        /// 设置POC参数
        /// </summary>
        private byte[] SetPocInfos(byte[] buf, PocInfos pocs)
        {
            // This is the mirror of GetPocInfos: a length byte at each field offset, followed by
            // the text.
            int ptr = 0;

            // Byte0:域名长度，注：域名长度为0时,表示不写此参数
            // Byte1~Byte15:ipv4地址或域名
            int tld = 15;
            // Text longer than the field is cut. For example, a 20-character address stores a
            // length of 15 and bytes 1 to 15, and shorter text leaves the rest of the field 0xFF.
            tld = pocs.PocIP.Length > tld ? tld : pocs.PocIP.Length;
            buf[ptr] = (byte)tld;
            // Encoding.ASCII gives one byte per character, turning non-ASCII characters into '?'.
            // The byte count therefore always equals the stored length.
            foreach (byte dat in Encoding.ASCII.GetBytes(pocs.PocIP.Substring(0, tld)))
            {
                buf[++ptr] = dat;
            }

            // Byte21: 账户长度
            // Byte22~Byte39: POC账户
            ptr = 21;
            int tla = 18;
            tla = pocs.PocAcct.Length > tla ? tla : pocs.PocAcct.Length;
            buf[ptr] = (byte)tla;
            foreach (byte dat in Encoding.ASCII.GetBytes(pocs.PocAcct.Substring(0, tla)))
            {
                buf[++ptr] = dat;
            }


            // Byte42:密码长度
            // Byte43~Byte60:POC密码
            ptr = 42;
            int tlp = 18;
            tlp = pocs.PocPwd.Length > tlp ? tlp : pocs.PocPwd.Length;
            buf[ptr] = (byte)tlp;
            foreach (byte dat in Encoding.ASCII.GetBytes(pocs.PocPwd.Substring(0, tlp)))
            {
                buf[++ptr] = dat;
            }


            // Byte63:APN长度
            // Byte64~Byte143:APN
            ptr = 63;
            int tln = 80;
            tln = pocs.Apn.Length > tln ? tln : pocs.Apn.Length;
            buf[ptr] = (byte)tln;
            foreach (byte dat in Encoding.ASCII.GetBytes(pocs.Apn.Substring(0, tln)))
            {
                buf[++ptr] = dat;
            }

            // Byte144:URL长度
            // Byte145~Byte204:POC服务器地址URL
            ptr = 144;
            // The URL field is capped at 60 characters, in bytes 145 to 204. Bytes 205 to 223 of
            // the block stay 0xFF.
            int tlu = 60;
            tlu = pocs.Url.Length > tlu ? tlu : pocs.Url.Length;
            buf[ptr] = (byte)tlu;
            foreach (byte dat in Encoding.ASCII.GetBytes(pocs.Url.Substring(0, tlu)))
            {
                buf[++ptr] = dat;
            }

            return buf;
        }
        #endregion
    }
}
