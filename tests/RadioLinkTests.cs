using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using DRAVERIX;
using Xunit;

namespace DRAVERIX.Tests
{
    /// <summary>
    /// The jobs that talk to the radio, run over the virtual cable to the radio stand-in. Run them
    /// through stubs/with-radio.sh, which exports the cable's ports and the stand-in's picture
    /// folder; without it they fail.
    /// </summary>
    public class RadioLinkTests
    {
        private static string Env(string name)
        {
            string value = Environment.GetEnvironmentVariable(name);
            Assert.False(string.IsNullOrEmpty(value), name + " is not set: run the tests through stubs/with-radio.sh");
            return value;
        }

        /// <summary>
        /// Opens the port, runs the job on a worker thread with the caller's culture and closes the
        /// port, as FormProgress and FormImportPic do. An error in the job fails the test.
        /// </summary>
        private static bool RunJob(string portName, Func<SerialPort, bool> job)
        {
            SerialPort sP = SerialPortHelper.OpenSerialPort(new SerialPort(), portName);
            Assert.NotNull(sP);
            bool result = false;
            Exception error = null;
            Thread worker = new Thread(() =>
            {
                try
                {
                    result = job(sP);
                }
                catch (Exception e)
                {
                    error = e;
                }
            });
            worker.IsBackground = true;
            worker.CurrentCulture = Thread.CurrentThread.CurrentCulture;
            worker.Start();
            Assert.True(worker.Join(TimeSpan.FromSeconds(60)), "the job did not end");
            SerialPortHelper.CloseSerialPort(sP);
            Assert.Null(error);
            return result;
        }

        private static bool RunRWData(string portName, AppData appData, OP_TYPE opType, bool flagUpdatePocInfos)
        {
            return RunJob(portName, sP => new RWDataOperation(sP, appData, opType, flagUpdatePocInfos).DoIt());
        }

        private static void AssertSameValues(string what, object expected, object actual)
        {
            foreach (PropertyInfo p in expected.GetType().GetProperties())
            {
                Assert.Equal(what + "." + p.Name + " = " + p.GetValue(expected), what + "." + p.Name + " = " + p.GetValue(actual));
            }
        }

        // Program > Write, then Program > Read, on a system that writes decimal commas.
        [Fact]
        public void WrittenConfigurationReadsBackEqual()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                WriteAndReadBack();
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        private static void WriteAndReadBack()
        {
            AppData sent = new AppData();
            sent.ChannelList[0] = new Channel { RxFreq = "436.12500", TxFreq = "441.12500", RxCtsDcs = "88.5", TxCtsDcs = "D023N",
                SignalGroup = 3, PttId = 2, TxPower = 1, Encrypt = 1, BandWide = 1, BusyLockout = 1, ScanAdd = 1, LearnFHSS = 1,
                CodeFHSS = "A1B2C3", ChName = "中继台1" };
            sent.ChannelList[37] = new Channel { RxFreq = "145.52500", TxFreq = "145.52500", RxCtsDcs = "D754I", TxCtsDcs = "254.1",
                TxPower = 2, ScanAdd = 1, ChName = "S一二三四五六" };
            sent.ChannelList[127] = new Channel { RxFreq = "462.56250", TxFreq = "467.56250", SignalGroup = 14, PttId = 3,
                CodeFHSS = "7FFFFF", ChName = "频道一二三四" };
            sent.Vfos[0] = new VFO { RxFreq = "145.52500", RxCtsDcs = "100.0", TxCtsDcs = "D131N", Offset = "000.6000",
                BusyLockout = 1, SignalGroup = 7, TxPower = 2, BandWide = 1, Step = 5, Dir = 1, Encrypt = 1 };
            sent.Vfos[1] = new VFO { RxFreq = "438.50000", Offset = "005.0000", Step = 7, Dir = 2 };
            sent.Funs = new Function { Sql = 3, SaveMode = 1, VoxLevel = 2, VoxDlyTime = 9, BacklightTime = 4, Tdr = 1, Tot = 8,
                TotAlarm = 10, Beep = 1, Voice = 1, Language = 1, SideTone = 3, ScanMode = 2, PttID = 3, PttDlyTime = 15,
                AutoLock = 6, ChADisType = 2, ChBDisType = 1, AlarmMode = 2, AlarmModeTone = 1, TailClear = 1, Tone = 3,
                Roger = 1, CurWorkMode = 1, ChAWorkMode = 0, ChBWorkMode = 1, FmRadio = 1, MenuQuitTime = 10, KeyLock = 1,
                RptTailClear = 10, RptTailDet = 7, WeatherCH = 9, Key1Short = 4, Key1Long = 3, PowerMsg = 1, PriorRx = 1,
                DualStandby = 2, TransferMode = 1, EarTx = 2, Vox = 1, PocSaveMode = 1, PocTimeZone = 24, PocSimSelect = 3,
                PocSpkGain = 10, PocPlatformSwitch = 2, AnalogMicGain = 2 };
            sent.Dtmfs.SendLastTime = 3;
            sent.Dtmfs.StopLastTime = 4;
            sent.Dtmfs.DtmfCurID = "13579";
            string port = Env("DRAVERIX_RADIO_PORT");

            Assert.True(RunRWData(port, sent, OP_TYPE.WRITE, false));
            // The radio keeps 12 bytes of a name; the character cut there is not read back.
            sent.ChannelList[37].ChName = "S一二三四五";
            AppData read = new AppData();
            // An erased channel is emptied even where the list held one before.
            read.ChannelList[1].RxFreq = "145.00000";
            Assert.True(RunRWData(port, read, OP_TYPE.READ, false));

            for (int i = 0; i < 128; i++)
            {
                AssertSameValues("ChannelList[" + i + "]", sent.ChannelList[i], read.ChannelList[i]);
            }
            Assert.Equal("", read.ChannelList[1].RxFreq);
            AssertSameValues("Vfos[0]", sent.Vfos[0], read.Vfos[0]);
            AssertSameValues("Vfos[1]", sent.Vfos[1], read.Vfos[1]);
            AssertSameValues("Funs", sent.Funs, read.Funs);
            Assert.Equal(new object[] { 3, 4, "13579" }, new object[] { read.Dtmfs.SendLastTime, read.Dtmfs.StopLastTime, read.Dtmfs.DtmfCurID });
        }

        // Windows > POC: Write, then Read, the POC block alone.
        [Fact]
        public void WrittenPocAccountReadsBackEqual()
        {
            AppData sent = new AppData();
            sent.Pocs = new PocInfos { PocIP = "10.20.30.40", PocAcct = "13800138000", PocPwd = "s3cret!", Apn = "cmnet",
                Url = "poc.example.net:29999" };
            string port = Env("DRAVERIX_RADIO_PORT");

            Assert.True(RunRWData(port, sent, OP_TYPE.WRITE_POC, true));
            AppData read = new AppData();
            Assert.True(RunRWData(port, read, OP_TYPE.READ_POC, false));

            AssertSameValues("Pocs", sent.Pocs, read.Pocs);
        }

        // Program > Read with nothing answering: the handshake is resent, then the job fails.
        [Fact]
        public void SilentRadioFailsAfterResends()
        {
            Stopwatch watch = Stopwatch.StartNew();

            Assert.False(RunRWData(Env("DRAVERIX_SILENT_PORT"), new AppData(), OP_TYPE.READ, false));
            // First wait about 0.6 s, then five resends about 0.4 s apart.
            Assert.InRange(watch.Elapsed.TotalSeconds, 2.0, 30.0);
        }

        // Setting > Port: the saved port is kept while it exists; a vanished one is replaced by a listed one.
        [Fact]
        public void SavedPortIsKeptOrReplaced()
        {
            string port = Env("DRAVERIX_RADIO_PORT");

            Assert.Equal(port, FormSerialPort.GetCurPortName(port));
            Assert.Contains(FormSerialPort.GetCurPortName("/dev/ttyUSB_gone"), SerialPort.GetPortNames());
        }

        // Tools > Import Picture: the power-on picture lands in the radio's flash as RGB565, and a
        // black 1-bit power-off picture of 20 rows as two full pages and one of 4 rows.
        [Fact]
        public void ImportedPictureReachesFlashAsRgb565()
        {
            string file = Path.Combine(Env("DRAVERIX_RADIO_PICDIR"), "pic_30000.bin");
            string file1Bit = Path.Combine(Env("DRAVERIX_RADIO_PICDIR"), "pic_40000.bin");
            File.Delete(file);
            File.Delete(file1Bit);
            Bitmap picture1Bit = new Bitmap(128, 20, PixelFormat.Format1bppIndexed);
            byte[] expected1Bit = new byte[1024];
            for (int i = 0; i < expected1Bit.Length; i++)
            {
                expected1Bit[i] = (byte)(i >= 256 && i < 384 ? 0x0F : 0xFF);
            }
            Bitmap picture = new Bitmap(128, 160, PixelFormat.Format24bppRgb);
            byte[] expected = new byte[128 * 160 * 2];
            for (int y = 0; y < 160; y++)
            {
                for (int x = 0; x < 128; x++)
                {
                    Color color = Color.FromArgb(x * 2, (x + y) % 256, 255 - y);
                    picture.SetPixel(x, y, color);
                    int d565 = ((color.R >> 3) << 11) | ((color.G >> 2) << 5) | (color.B >> 3);
                    expected[(y * 128 + x) * 2] = (byte)d565;
                    expected[(y * 128 + x) * 2 + 1] = (byte)(d565 >> 8);
                }
            }

            Assert.True(RunJob(Env("DRAVERIX_RADIO_PORT"), sP => new ImportPicOperation(sP, picture, picture1Bit).DoIt()));

            // The stand-in saves the pictures when it gets the closing packet, which is not answered.
            for (int i = 0; i < 50 && !(File.Exists(file) && File.Exists(file1Bit)); i++)
            {
                Thread.Sleep(100);
            }
            Assert.Equal(expected, File.ReadAllBytes(file));
            Assert.Equal(expected1Bit, File.ReadAllBytes(file1Bit));
        }

        /// <summary>
        /// A radio played by the test at the far end of the silent cable. Frame n (counted from 0)
        /// with command c is answered with answer(n, c), or not at all for null; the edit-mode and
        /// closing packets of a picture import are never answered. Each reply is sent in two
        /// pieces 10 ms apart, as a slow radio sends it.
        /// </summary>
        private sealed class ScriptedRadio : IDisposable
        {
            private readonly SerialPort line;
            private readonly Thread thread;
            private volatile bool stop;

            public ScriptedRadio(Func<int, ENUM_COMMAND, byte[]> answer)
            {
                line = SerialPortHelper.OpenSerialPort(new SerialPort(), Env("DRAVERIX_SILENT_PEER"));
                Assert.NotNull(line);
                line.ReadTimeout = 100;
                line.DiscardInBuffer();
                thread = new Thread(() => Serve(answer));
                thread.IsBackground = true;
                thread.Start();
            }

            private void Serve(Func<int, ENUM_COMMAND, byte[]> answer)
            {
                byte[] head = new byte[6];
                for (int n = 0; Read(head, 0, 1); )
                {
                    if (head[0] != ProgramTools.SYNC || !Read(head, 1, 5))
                    {
                        continue;
                    }
                    int rest = ((head[4] << 8) | head[5]) + 2;
                    if (!Read(new byte[rest], 0, rest))
                    {
                        continue;
                    }
                    ENUM_COMMAND command = (ENUM_COMMAND)head[1];
                    byte[] reply = command == ENUM_COMMAND.CMD_IMAGE_INTOFLASHEDITMODE || command == ENUM_COMMAND.CMD_IMAGE_OVER
                        ? null : answer(n, command);
                    n++;
                    if (reply != null)
                    {
                        line.Write(reply, 0, 3);
                        Thread.Sleep(10);
                        line.Write(reply, 3, reply.Length - 3);
                    }
                }
            }

            private bool Read(byte[] buffer, int offset, int count)
            {
                while (count > 0 && !stop)
                {
                    try
                    {
                        int got = line.Read(buffer, offset, count);
                        offset += got;
                        count -= got;
                    }
                    catch (TimeoutException)
                    {
                    }
                }
                return count == 0;
            }

            public void Dispose()
            {
                stop = true;
                thread.Join();
                line.Close();
            }
        }

        private static byte[] Reply(ENUM_COMMAND command, char first)
        {
            return new ProgramTools().PackDatas(command, 0, 1, new byte[] { (byte)first });
        }

        private const ENUM_COMMAND RESEND = (ENUM_COMMAND)0xEE;

        // Program > Write (POC) to a radio that first asks for a resend: the resent handshake's
        // reply is read from its start and the write goes on.
        [Fact]
        public void WriteGoesOnAfterRadioAsksForResend()
        {
            using (new ScriptedRadio((n, command) => n == 0 ? Reply(RESEND, 'Y') : Reply(command, 'Y')))
            {
                Assert.True(RunRWData(Env("DRAVERIX_SILENT_PORT"), new AppData(), OP_TYPE.WRITE_POC, true));
            }
        }

        // Tools > Import Picture to a slow radio that refuses the first handshake: the handshake is
        // resent after a second and the picture goes through.
        [Fact]
        public void ImportGoesOnAfterRefusedReply()
        {
            Bitmap picture = new Bitmap(16, 16, PixelFormat.Format24bppRgb);
            using (new ScriptedRadio((n, command) => Reply(command, n == 0 ? 'N' : 'Y')))
            {
                Assert.True(RunJob(Env("DRAVERIX_SILENT_PORT"), sP => new ImportPicOperation(sP, picture, null).DoIt()));
            }
        }

        // Tools > Import Picture to a radio that keeps asking for resends, or never answers the
        // erase: five retries are used up and the import fails.
        [Fact]
        public void ImportFailsWhenRetriesRunOut()
        {
            Bitmap picture = new Bitmap(16, 16, PixelFormat.Format24bppRgb);
            Func<int, ENUM_COMMAND, byte[]>[] radios =
            {
                (n, command) => Reply(RESEND, 'Y'),
                (n, command) => command == ENUM_COMMAND.CMD_IMAGE_ERASE ? null : Reply(command, 'Y')
            };
            foreach (Func<int, ENUM_COMMAND, byte[]> radio in radios)
            {
                using (new ScriptedRadio(radio))
                {
                    Assert.False(RunJob(Env("DRAVERIX_SILENT_PORT"), sP => new ImportPicOperation(sP, picture, null).DoIt()));
                }
            }
        }
    }
}
