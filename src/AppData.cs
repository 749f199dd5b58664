/*
 * Keeps every editable radio setting in one serializable object graph and moves that graph to and
 * from a stream. AppData owns 128 Channel entries, two VFO entries and one each of Function,
 * DTMFInfos, FMInfos and PocInfos, and its constructor fills every Channel and VFO slot so none
 * starts null. SaveObjToFile writes the graph with BinaryFormatter. CreatObjFromFile reads one
 * back through AppDataBinder, which checks every type name in the stream against a short list of
 * assemblies and kinds of type before the formatter may create it. The settings classes are plain
 * property bags whose field initializers give the defaults of a new file.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace DRAVERIX
{
    /// <summary>
    /// BinaryFormatter refuses any object whose type lacks this attribute, so AppData and every
    /// type reachable from its fields carry it; each settings class below is marked the same way.
    /// </summary>
    [Serializable()]
    public class AppData
    {
        /// <summary>
        /// Starts with 128 slots, but the setter swaps in whatever array it is given, so code
        /// reading ChannelList sees the length and contents of the array last assigned or
        /// deserialized.
        /// </summary>
        private Channel[] channelList = new Channel[128];
        public Channel[] ChannelList
        {
            get { return channelList; }
            set { channelList = value; }
        }
        /// <summary>
        /// Two entries; the constructor gives index 0 and index 1 different starting receive
        /// frequencies.
        /// </summary>
        private VFO[] vfos = new VFO[2];
        public VFO[] Vfos
        {
            get { return vfos; }
            set { vfos = value; }
        }
        /// <summary>
        /// Function, DTMFInfos, FMInfos and PocInfos each start as a default instance, so a new
        /// AppData has no null section; loading a file replaces them with the stored objects.
        /// </summary>
        private Function funs = new Function();
        public Function Funs
        {
            get { return funs; }
            set { funs = value; }
        }
        private DTMFInfos dtmfs = new DTMFInfos();
        public DTMFInfos Dtmfs
        {
            get { return dtmfs; }
            set { dtmfs = value; }
        }

        private FMInfos fms = new FMInfos();
        public FMInfos Fms
        {
            get { return fms; }
            set { fms = value; }
        }
        private PocInfos pocs = new PocInfos();

        public PocInfos Pocs
        {
            get { return pocs; }
            set { pocs = value; }
        }

        /// <summary>
        /// Creates a default Channel in every slot and a default VFO in both, then sets the two VFO
        /// receive frequencies, which would otherwise stay empty. BinaryFormatter does not run
        /// constructors or field initializers when reading, so a loaded AppData holds only what the
        /// stream stored.
        /// </summary>
        public AppData()
        {
            for (int i = 0; i < channelList.Length; i++)
            {
                channelList[i] = new Channel();
            }
            for (int i = 0; i < vfos.Length; i++)
            {
                vfos[i] = new VFO();
            }
            // These override the empty RxFreq of the fresh VFOs, while every Channel entry keeps
            // its empty frequencies.
            vfos[0].RxFreq = "400.12500";
            vfos[1].RxFreq = "136.12500";
        }
        /// <summary>
        /// Serializes the whole graph into s from its current position. The stream is not rewound
        /// or closed here, so the caller owns it, and any serialization error reaches the caller.
        /// </summary>
        public void SaveObjToFile(Stream s)
        {
            BinaryFormatter formatter = new BinaryFormatter();
            formatter.Serialize(s, this);

        }

        /// <summary>
        /// Reads one graph from s and returns it as AppData. A type refused by the binder ends the
        /// read with SerializationException, and a root object of another type makes the cast throw
        /// InvalidCastException, so callers get either a full AppData or an exception.
        /// </summary>
        public static AppData CreatObjFromFile(Stream s)
        {
            BinaryFormatter formatter = new BinaryFormatter();
            // The binder has to be set before Deserialize runs, since it is asked to resolve the
            // root type and every nested type, including the arrays and their elements.
            formatter.Binder = new AppDataBinder();
            return (AppData)formatter.Deserialize(s);

        }

    }

    /// <summary>
    /// Resolves each type named in a BinaryFormatter stream in two stages: the assembly's simple
    /// name must be that of this program's assembly, the core library or the assembly that defines
    /// System.Drawing.Color, and the resolved type must then pass IsAllowedType. Any failure throws
    /// instead of returning null.
    /// </summary>
    sealed class AppDataBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            // Only the simple name is compared here, so version, culture and public key token in
            // assemblyName do not affect this first check.
            string name = new AssemblyName(assemblyName).Name;
            if (name != typeof(AppData).Assembly.GetName().Name
                && name != typeof(object).Assembly.GetName().Name
                && name != typeof(System.Drawing.Color).Assembly.GetName().Name)
            {
                throw new SerializationException("Type not allowed: " + typeName);
            }
            // Type.GetType returns null when the named type cannot be found, and that case is
            // refused with the same exception as a disallowed type.
            Type type = Type.GetType(typeName + ", " + assemblyName);
            if (type == null || !IsAllowedType(type))
            {
                throw new SerializationException("Type not allowed: " + typeName);
            }
            return type;
        }

        /// <summary>
        /// Decides recursively: an array by its element type, a generic type by every type argument
        /// and then by its open definition. Types from this program's assembly always pass. From
        /// the core library and the Color assembly only value types, string and types in
        /// System.Collections.Generic pass, and delegates never do; anything else fails. Example:
        /// List&lt;Channel&gt; checks Channel, which passes as an own type, then List&lt;&gt; from
        /// the core library in System.Collections.Generic, which passes; Channel[] passes through
        /// Channel.
        /// </summary>
        private static bool IsAllowedType(Type type)
        {
            if (type.IsArray)
                return IsAllowedType(type.GetElementType());
            if (type.IsGenericType)
            {
                foreach (Type argument in type.GetGenericArguments())
                {
                    if (!IsAllowedType(argument))
                        return false;
                }
                // The open definition is checked only after every type argument has passed, under
                // the same assembly and namespace rules as any other type.
                type = type.GetGenericTypeDefinition();
            }
            Assembly assembly = type.Assembly;
            if (assembly == typeof(AppData).Assembly)
                return true;
            if (assembly != typeof(object).Assembly && assembly != typeof(System.Drawing.Color).Assembly)
                return false;
            // Delegate types from the two outside assemblies are refused before the remaining
            // tests.
            if (typeof(Delegate).IsAssignableFrom(type))
                return false;
            // Example: int and Color pass as value types, string passes by identity, and object,
            // the element type of object[], fails because it is none of the three.
            return type.IsValueType || type == typeof(string) || type.Namespace == "System.Collections.Generic";
        }
    }

    /// <summary>
    /// One memory channel. Text settings default to empty, the two tone settings to "OFF" and
    /// integer options to 0. Nothing checks the values, so whatever text or number is set is stored
    /// as given.
    /// </summary>
    [Serializable()]
    public class Channel
    {
        /// <summary>
        /// Every one of the 128 channels a new AppData creates starts with empty frequencies.
        /// </summary>
        private string rxFreq = "";
        public string RxFreq
        {
            get { return rxFreq; }
            set { rxFreq = value; }
        }

        private string txFreq = "";
        public string TxFreq
        {
            get { return txFreq; }
            set { txFreq = value; }
        }

        private string rxCtsDcs = "OFF";
        public string RxCtsDcs
        {
            get { return rxCtsDcs; }
            set { rxCtsDcs = value; }
        }
        private string txCtsDcs = "OFF";
        public string TxCtsDcs
        {
            get { return txCtsDcs; }
            set { txCtsDcs = value; }
        }

        private int signalGroup = 0;
        public int SignalGroup
        {
            get { return signalGroup; }
            set { signalGroup = value; }
        }

        /// <summary>
        /// PttId here is per channel; Function holds a separately stored PttID.
        /// </summary>
        private int pttId = 0;
        public int PttId
        {
            get { return pttId; }
            set { pttId = value; }
        }

        private int txPower = 0;
        public int TxPower
        {
            get { return txPower; }
            set { txPower = value; }
        }

        private int encrypt = 0;
        public int Encrypt
        {
            get { return encrypt; }
            set { encrypt = value; }
        }

        private int bandWide = 0;
        public int BandWide
        {
            get { return bandWide; }
            set { bandWide = value; }
        }

        private int busyLockout = 0;
        public int BusyLockout
        {
            get { return busyLockout; }
            set { busyLockout = value; }
        }

        private int scanAdd = 0;
        public int ScanAdd
        {
            get { return scanAdd; }
            set { scanAdd = value; }
        }

        private int learnFHSS = 0;
        public int LearnFHSS
        {
            get { return learnFHSS; }
            set { learnFHSS = value; }
        }

        /// <summary>
        /// CodeFHSS and ChName are free text with no length limit in this class.
        /// </summary>
        private string codeFHSS = "";
        public string CodeFHSS
        {
            get { return codeFHSS; }
            set { codeFHSS = value; }
        }
        private string chName = "";
        public string ChName
        {
            get { return chName; }
            set { chName = value; }
        }
    }

    /// <summary>
    /// One VFO. Frequencies are text with five decimals, the offset with four; "000.0000" means
    /// no offset. Tones default to "OFF" and options to 0, as in Channel.
    /// </summary>
    [Serializable()]
    public class VFO
    {
        /// <summary>
        /// Starts empty like Channel's, but AppData's constructor sets it on both VFOs right after
        /// creating them.
        /// </summary>
        private string rxFreq = "";
        public string RxFreq
        {
            get { return rxFreq; }
            set { rxFreq = value; }
        }

        private string rxCtsDcs = "OFF";
        public string RxCtsDcs
        {
            get { return rxCtsDcs; }
            set { rxCtsDcs = value; }
        }

        private string txCtsDcs = "OFF";
        public string TxCtsDcs
        {
            get { return txCtsDcs; }
            set { txCtsDcs = value; }
        }

        private string offset = "000.0000";
        public string Offset
        {
            get { return offset; }
            set { offset = value; }
        }

        private int busyLockout = 0;
        public int BusyLockout
        {
            get { return busyLockout; }
            set { busyLockout = value; }
        }

        private int signalGroup = 0;
        public int SignalGroup
        {
            get { return signalGroup; }
            set { signalGroup = value; }
        }

        private int txPower = 0;
        public int TxPower
        {
            get { return txPower; }
            set { txPower = value; }
        }

        private int bandWide = 0;
        public int BandWide
        {
            get { return bandWide; }
            set { bandWide = value; }
        }

        /// <summary>
        /// Step and Dir exist only on VFO, which unlike Channel has no TxFreq; both default to 0.
        /// </summary>
        private int step = 0;
        public int Step
        {
            get { return step; }
            set { step = value; }
        }

        private int dir = 0;
        public int Dir
        {
            get { return dir; }
            set { dir = value; }
        }

        private int encrypt = 0;
        public int Encrypt
        {
            get { return encrypt; }
            set { encrypt = value; }
        }
    }

    /// <summary>
    /// Optional function settings. Each value is the index of the chosen option.
    /// </summary>
    [Serializable()]
    public class Function
    {
        /// <summary>
        /// Every field starts at 0, so a new AppData selects the first option of each function
        /// setting.
        /// </summary>
        private int sql = 0;
        public int Sql
        {
            get { return sql; }
            set { sql = value; }
        }

        private int saveMode = 0;
        public int SaveMode
        {
            get { return saveMode; }
            set { saveMode = value; }
        }

        private int voxLevel = 0;
        public int VoxLevel
        {
            get { return voxLevel; }
            set { voxLevel = value; }
        }

        private int voxDlyTime = 0;
        public int VoxDlyTime
        {
            get { return voxDlyTime; }
            set { voxDlyTime = value; }
        }

        private int backlightTime = 0;
        public int BacklightTime
        {
            get { return backlightTime; }
            set { backlightTime = value; }
        }

        private int tdr = 0;
        public int Tdr
        {
            get { return tdr; }
            set { tdr = value; }
        }

        private int tot = 0;
        public int Tot
        {
            get { return tot; }
            set { tot = value; }
        }

        private int totAlarm = 0;
        public int TotAlarm
        {
            get { return totAlarm; }
            set { totAlarm = value; }
        }

        private int beep = 0;
        public int Beep
        {
            get { return beep; }
            set { beep = value; }
        }

        private int voice = 0;
        public int Voice
        {
            get { return voice; }
            set { voice = value; }
        }

        private int language = 0;
        public int Language
        {
            get { return language; }
            set { language = value; }
        }

        private int sideTone = 0;
        public int SideTone
        {
            get { return sideTone; }
            set { sideTone = value; }
        }

        private int scanMode = 0;
        public int ScanMode
        {
            get { return scanMode; }
            set { scanMode = value; }
        }

        private int pttID = 0;
        public int PttID
        {
            get { return pttID; }
            set { pttID = value; }
        }

        private int pttDlyTime = 0;
        public int PttDlyTime
        {
            get { return pttDlyTime; }
            set { pttDlyTime = value; }
        }

        private int autoLock = 0;
        public int AutoLock
        {
            get { return autoLock; }
            set { autoLock = value; }
        }

        private int chADisType = 0;
        public int ChADisType
        {
            get { return chADisType; }
            set { chADisType = value; }
        }

        private int chBDisType = 0;
        public int ChBDisType
        {
            get { return chBDisType; }
            set { chBDisType = value; }
        }

        private int alarmMode = 0;
        public int AlarmMode
        {
            get { return alarmMode; }
            set { alarmMode = value; }
        }

        private int alarmModeTone = 0;
        public int AlarmModeTone
        {
            get { return alarmModeTone; }
            set { alarmModeTone = value; }
        }

        private int tailClear = 0;
        public int TailClear
        {
            get { return tailClear; }
            set { tailClear = value; }
        }

        private int tone = 0;
        public int Tone
        {
            get { return tone; }
            set { tone = value; }
        }

        private int roger = 0;
        public int Roger
        {
            get { return roger; }
            set { roger = value; }
        }

        private int curWorkMode = 0;
        public int CurWorkMode
        {
            get { return curWorkMode; }
            set { curWorkMode = value; }
        }

        private int chAWorkMode = 0;
        public int ChAWorkMode
        {
            get { return chAWorkMode; }
            set { chAWorkMode = value; }
        }

        private int chBWorkMode = 0;
        public int ChBWorkMode
        {
            get { return chBWorkMode; }
            set { chBWorkMode = value; }
        }

        private int fmRadio = 0;
        public int FmRadio
        {
            get { return fmRadio; }
            set { fmRadio = value; }
        }

        private int menuQuitTime = 0;
        public int MenuQuitTime
        {
            get { return menuQuitTime; }
            set { menuQuitTime = value; }
        }

        private int keyLock = 0;
        public int KeyLock
        {
            get { return keyLock; }
            set { keyLock = value; }
        }

        private int rptTailClear = 0;
        public int RptTailClear
        {
            get { return rptTailClear; }
            set { rptTailClear = value; }
        }

        private int rptTailDet = 0;
        public int RptTailDet
        {
            get { return rptTailDet; }
            set { rptTailDet = value; }
        }

        private int weatherCH = 0;
        public int WeatherCH
        {
            get { return weatherCH; }
            set { weatherCH = value; }
        }

        private int key1Short = 0;
        public int Key1Short
        {
            get { return key1Short; }
            set { key1Short = value; }
        }

        private int key1Long = 0;
        public int Key1Long
        {
            get { return key1Long; }
            set { key1Long = value; }
        }

        private int powerMsg = 0;
        public int PowerMsg
        {
            get { return powerMsg; }
            set { powerMsg = value; }
        }

        private int priorRx = 0;
        public int PriorRx
        {
            get { return priorRx; }
            set { priorRx = value; }
        }

        private int dualStandby = 0;
        public int DualStandby
        {
            get { return dualStandby; }
            set { dualStandby = value; }
        }

        private int transferMode = 0;
        public int TransferMode
        {
            get { return transferMode; }
            set { transferMode = value; }
        }

        private int earTx = 0;
        public int EarTx
        {
            get { return earTx; }
            set { earTx = value; }
        }

        private int vox = 0;
        public int Vox
        {
            get { return vox; }
            set { vox = value; }
        }

        /// <summary>
        /// The Poc-prefixed options are stored here with the general functions, apart from the
        /// account texts in PocInfos.
        /// </summary>
        private int pocSaveMode = 0;
        public int PocSaveMode
        {
            get { return pocSaveMode; }
            set { pocSaveMode = value; }
        }

        private int pocTimeZone = 0;
        public int PocTimeZone
        {
            get { return pocTimeZone; }
            set { pocTimeZone = value; }
        }

        private int pocSimSelect = 0;
        public int PocSimSelect
        {
            get { return pocSimSelect; }
            set { pocSimSelect = value; }
        }

        private int pocSpkGain = 0;
        public int PocSpkGain
        {
            get { return pocSpkGain; }
            set { pocSpkGain = value; }
        }

        private int pocPlatformSwitch = 0;
        public int PocPlatformSwitch
        {
            get { return pocPlatformSwitch; }
            set { pocPlatformSwitch = value; }
        }

        private int analogMicGain = 0;
        public int AnalogMicGain
        {
            get { return analogMicGain; }
            set { analogMicGain = value; }
        }
    }

    /// <summary>
    /// DTMF settings. DtmfCodeGroup1 to DtmfCodeGroup15 are the same slots as DtmfCodeGroup[0] to
    /// DtmfCodeGroup[14]: the editor binds by name, the reader and writer index the array.
    /// </summary>
    [Serializable()]
    public class DTMFInfos
    {
        /// <summary>
        /// The only non-empty text default among the DTMF settings.
        /// </summary>
        private string dtmfCurID = "12345";
        public string DtmfCurID
        {
            get { return dtmfCurID; }
            set { dtmfCurID = value; }
        }

        private int sendLastTime = 0;
        public int SendLastTime
        {
            get { return sendLastTime; }
            set { sendLastTime = value; }
        }

        private int stopLastTime = 0;
        public int StopLastTime
        {
            get { return stopLastTime; }
            set { stopLastTime = value; }
        }

        /// <summary>
        /// Fifteen empty strings rather than nulls. DtmfCodeGroup1 to DtmfCodeGroup15 index
        /// straight into whatever array is current, so an array assigned through the setter needs
        /// at least 15 entries or the higher-numbered properties throw IndexOutOfRangeException.
        /// </summary>
        private string[] dtmfCodeGroup = new string[15] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
        public string[] DtmfCodeGroup
        {
            get { return dtmfCodeGroup; }
            set { dtmfCodeGroup = value; }
        }
        /// <summary>
        /// Example: setting DtmfCodeGroup3 to "123" writes dtmfCodeGroup[2], so DtmfCodeGroup[2]
        /// then returns "123".
        /// </summary>
        public string DtmfCodeGroup1
        {
            get { return dtmfCodeGroup[0]; }
            set { dtmfCodeGroup[0] = value; }
        }
        public string DtmfCodeGroup2
        {
            get { return dtmfCodeGroup[1]; }
            set { dtmfCodeGroup[1] = value; }
        }
        public string DtmfCodeGroup3
        {
            get { return dtmfCodeGroup[2]; }
            set { dtmfCodeGroup[2] = value; }
        }
        public string DtmfCodeGroup4
        {
            get { return dtmfCodeGroup[3]; }
            set { dtmfCodeGroup[3] = value; }
        }
        public string DtmfCodeGroup5
        {
            get { return dtmfCodeGroup[4]; }
            set { dtmfCodeGroup[4] = value; }
        }
        public string DtmfCodeGroup6
        {
            get { return dtmfCodeGroup[5]; }
            set { dtmfCodeGroup[5] = value; }
        }
        public string DtmfCodeGroup7
        {
            get { return dtmfCodeGroup[6]; }
            set { dtmfCodeGroup[6] = value; }
        }
        public string DtmfCodeGroup8
        {
            get { return dtmfCodeGroup[7]; }
            set { dtmfCodeGroup[7] = value; }
        }
        public string DtmfCodeGroup9
        {
            get { return dtmfCodeGroup[8]; }
            set { dtmfCodeGroup[8] = value; }
        }
        public string DtmfCodeGroup10
        {
            get { return dtmfCodeGroup[9]; }
            set { dtmfCodeGroup[9] = value; }
        }
        public string DtmfCodeGroup11
        {
            get { return dtmfCodeGroup[10]; }
            set { dtmfCodeGroup[10] = value; }
        }
        public string DtmfCodeGroup12
        {
            get { return dtmfCodeGroup[11]; }
            set { dtmfCodeGroup[11] = value; }
        }
        public string DtmfCodeGroup13
        {
            get { return dtmfCodeGroup[12]; }
            set { dtmfCodeGroup[12] = value; }
        }
        public string DtmfCodeGroup14
        {
            get { return dtmfCodeGroup[13]; }
            set { dtmfCodeGroup[13] = value; }
        }
        public string DtmfCodeGroup15
        {
            get { return dtmfCodeGroup[14]; }
            set { dtmfCodeGroup[14] = value; }
        }
    }

    /// <summary>
    /// FM radio: 31 channel frequencies, the current channel and the work mode.
    /// </summary>
    [Serializable()]
    public class FMInfos
    {
        /// <summary>
        /// All 31 entries start at 0; the setter may replace the array with one of any length.
        /// </summary>
        private int[] fmFreqChannels = new int[31];
        public int[] FmFreqChannels
        {
            get { return fmFreqChannels; }
            set { fmFreqChannels = value; }
        }

        private int fmCurChID = 0;
        public int FmCurChID
        {
            get { return fmCurChID; }
            set { fmCurChID = value; }
        }

        private int workMode = 0;
        public int WorkMode
        {
            get { return workMode; }
            set { workMode = value; }
        }
    }

    /// <summary>
    /// POC account. Texts are never null, because the writer reads their Length.
    /// </summary>
    [Serializable()]
    public class PocInfos
    {
        /// <summary>
        /// The setters accept null, so keeping these texts non-null rests on every caller that
        /// assigns them, and on the stored file when loading.
        /// </summary>
        private string pocIP = "";
        public string PocIP
        {
            get { return pocIP; }
            set { pocIP = value; }
        }

        private string pocAcct = "";
        public string PocAcct
        {
            get { return pocAcct; }
            set { pocAcct = value; }
        }

        private string pocPwd = "";
        public string PocPwd
        {
            get { return pocPwd; }
            set { pocPwd = value; }
        }

        private string apn = "";
        public string Apn
        {
            get { return apn; }
            set { apn = value; }
        }

        private string url = "";
        public string Url
        {
            get { return url; }
            set { url = value; }
        }

        /// <summary>
        /// The only bool among the settings; defaults to false.
        /// </summary>
        private bool flagPocAcctAutoIncrease = false;
        public bool FlagPocAcctAutoIncrease
        {
            get { return flagPocAcctAutoIncrease; }
            set { flagPocAcctAutoIncrease = value; }
        }
    }
}
