using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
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
        /// Opens the port, runs the job on a worker thread and closes the port, as FormProgress and
        /// FormImportPic do.
        /// </summary>
        private static bool RunJob(string portName, Func<SerialPort, bool> job)
        {
            SerialPort sP = SerialPortHelper.OpenSerialPort(new SerialPort(), portName);
            Assert.NotNull(sP);
            bool result = false;
            Thread worker = new Thread(() => result = job(sP));
            worker.IsBackground = true;
            worker.Start();
            Assert.True(worker.Join(TimeSpan.FromSeconds(60)), "the job did not end");
            SerialPortHelper.CloseSerialPort(sP);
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

        // Program > Write, then Program > Read into a new AppData.
        [Fact]
        public void WrittenConfigurationReadsBackEqual()
        {
            AppData sent = new AppData();
            sent.ChannelList[0] = new Channel { RxFreq = "436.12500", TxFreq = "441.12500", RxCtsDcs = "88.5", TxCtsDcs = "D023N",
                SignalGroup = 3, PttId = 2, TxPower = 1, Encrypt = 1, BandWide = 1, BusyLockout = 1, ScanAdd = 1, LearnFHSS = 1,
                CodeFHSS = "A1B2C3", ChName = "中继台1" };
            sent.ChannelList[37] = new Channel { RxFreq = "145.52500", TxFreq = "145.52500", RxCtsDcs = "D754I", TxCtsDcs = "254.1",
                TxPower = 2, ScanAdd = 1, ChName = "Simplex" };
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
            AppData read = new AppData();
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

        // Tools > Import Picture: the power-on picture lands in the radio's flash as RGB565.
        [Fact]
        public void ImportedPictureReachesFlashAsRgb565()
        {
            string file = Path.Combine(Env("DRAVERIX_RADIO_PICDIR"), "pic_30000.bin");
            File.Delete(file);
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

            Assert.True(RunJob(Env("DRAVERIX_RADIO_PORT"), sP => new ImportPicOperation(sP, picture, null).DoIt()));

            // The stand-in saves the picture when it gets the closing packet, which is not answered.
            for (int i = 0; i < 50 && !File.Exists(file); i++)
            {
                Thread.Sleep(100);
            }
            Assert.Equal(expected, File.ReadAllBytes(file));
        }
    }
}
