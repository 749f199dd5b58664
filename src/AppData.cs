using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace DRAVERIX
{
    /// <summary>
    /// Holds the whole radio configuration and is saved as one BinaryFormatter graph.
    /// BinaryFormatter records fields by name, so renaming or retyping a private field here, or in
    /// the types it holds, stops older files from loading.
    /// </summary>
    [Serializable()]
    public class AppData
    {
        /// <summary>
        /// Always 128 slots. The constructor fills every slot, so code that creates a new object
        /// never sees a null channel.
        /// </summary>
        private Channel[] channelList = new Channel[128];
        public Channel[] ChannelList
        {
            get { return channelList; }
            set { channelList = value; }
        }
        /// <summary>
        /// Two VFOs. Index 0 and index 1 get different default receive frequencies in the
        /// constructor.
        /// </summary>
        private VFO[] vfos = new VFO[2];
        public VFO[] Vfos
        {
            get { return vfos; }
            set { vfos = value; }
        }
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
        /// BinaryFormatter does not run this constructor when loading. A loaded object keeps the
        /// array lengths and values that were stored in the file.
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
            // Frequencies are stored as text with five decimals, not as numbers.
            vfos[0].RxFreq = "400.12500";
            vfos[1].RxFreq = "136.12500";
        }
        /// <summary>
        /// Writes from the current stream position and leaves the stream open for the caller to
        /// close.
        /// </summary>
        public void SaveObjToFile(Stream s)
        {
            BinaryFormatter serializable = new BinaryFormatter();
            serializable.Serialize(s, this);

        }

        /// <summary>
        /// Throws SerializationException if the file names a type the binder rejects. Throws
        /// InvalidCastException if the root object is not an AppData.
        /// </summary>
        public static AppData CreatObjFromFile(Stream s)
        {
            BinaryFormatter serializable = new BinaryFormatter();
            // The binder must be set before Deserialize, because it checks each type before any
            // object of that type is created.
            serializable.Binder = new AppDataBinder();
            AppData appData = (AppData)serializable.Deserialize(s);
            return appData;

        }

    }

    /// <summary>
    /// Only types from this assembly, the core library or System.Drawing resolve. Any other type
    /// name aborts the whole load.
    /// </summary>
    sealed class AppDataBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            // Parsing into AssemblyName drops version, culture and key, so files keep loading
            // across builds with different version numbers.
            string name = new AssemblyName(assemblyName).Name;
            if (name != typeof(AppData).Assembly.GetName().Name
                && name != typeof(object).Assembly.GetName().Name
                && name != typeof(System.Drawing.Color).Assembly.GetName().Name)
            {
                throw new SerializationException("Type not allowed: " + typeName);
            }
            // Type.GetType returns null for names it cannot resolve, and those names are rejected
            // as well.
            Type type = Type.GetType(typeName + ", " + assemblyName);
            if (type == null || !IsAllowedType(type))
            {
                throw new SerializationException("Type not allowed: " + typeName);
            }
            return type;
        }

        /// <summary>
        /// Checks array element types and generic arguments recursively, so a container cannot
        /// carry a type that would be refused on its own.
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
                // From here on the open generic definition is tested, so List<Channel> is accepted
                // because List<> lives in System.Collections.Generic.
                type = type.GetGenericTypeDefinition();
            }
            Assembly assembly = type.Assembly;
            if (assembly == typeof(AppData).Assembly)
                return true;
            // Every type from this assembly passes, including arrays and generics built from them.
            if (assembly != typeof(object).Assembly && assembly != typeof(System.Drawing.Color).Assembly)
                return false;
            // Delegates from the core library are refused, even though they would pass the
            // namespace and value-type tests below.
            if (typeof(Delegate).IsAssignableFrom(type))
                return false;
            // From the core library and System.Drawing, only value types, string and
            // System.Collections.Generic types get through. Color passes because it is a value
            // type.
            return type.IsValueType || type == typeof(string) || type.Namespace == "System.Collections.Generic";
        }
    }

    /// <summary>
    /// Text fields default to an empty string and tone fields default to "OFF". All numeric options
    /// default to 0.
    /// </summary>
    [Serializable()]
    public class Channel
    {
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
}
