/*
 * Tests AppData file round-tripping. A filled-in object is saved to memory, reopened and saved
 * again, and the two byte arrays must match. A serialized object of a type outside the program
 * must be rejected by CreatObjFromFile with a SerializationException.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using DRAVERIX;
using Xunit;

namespace DRAVERIX.Tests
{
    public class AppDataTests
    {
        /// <summary>
        /// Saves into a MemoryStream so that two saves can be compared as byte arrays.
        /// </summary>
        private static byte[] Save(AppData data)
        {
            MemoryStream s = new MemoryStream();
            data.SaveObjToFile(s);
            return s.ToArray();
        }

        // File > Save then File > Open: every section comes back as it was saved.
        [Fact]
        public void SavedFileOpensWithEverySectionEqual()
        {
            AppData data = new AppData();
            data.ChannelList[5].RxFreq = "436.12500";
            data.ChannelList[5].TxCtsDcs = "D023N";
            data.ChannelList[5].ChName = "中继1";
            data.Vfos[1].Offset = "005.0000";
            data.Vfos[1].Step = 3;
            data.Funs.PocTimeZone = 20;
            data.Dtmfs.DtmfCodeGroup3 = "123*#";
            data.Fms.FmFreqChannels[30] = 10800;
            data.Pocs.PocAcct = "A0099";
            data.Pocs.FlagPocAcctAutoIncrease = true;
            byte[] saved = Save(data);

            AppData opened = AppData.CreatObjFromFile(new MemoryStream(saved));

            // Byte equality of the second save covers every field, including ones the test never
            // set. The asserts that follow spot-check non-ASCII text, the array mapping and a
            // bool.
            Assert.Equal(saved, Save(opened));
            Assert.Equal("中继1", opened.ChannelList[5].ChName);
            // The test expects DtmfCodeGroup3 to land at index 2 of DtmfCodeGroup.
            Assert.Equal("123*#", opened.Dtmfs.DtmfCodeGroup[2]);
            Assert.True(opened.Pocs.FlagPocAcctAutoIncrease);
        }

        // A file that names a type from another assembly is refused before anything is built.
        [Fact]
        public void FileWithForeignTypeIsRefused()
        {
            MemoryStream s = new MemoryStream();
            // Uri is a serializable type from the framework, not from DRAVERIX, so the stream
            // holds a valid object of a type AppData does not use.
            new BinaryFormatter().Serialize(s, new Uri("http://localhost/"));
            // The stream is rewound so that reading starts at the serialized header.
            s.Position = 0;

            Assert.Throws<SerializationException>(() => AppData.CreatObjFromFile(s));
        }
    }
}
