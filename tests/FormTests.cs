/*
 * Tests the windows through reflection. Private designer fields are read by name, and protected or
 * private handlers are invoked directly. The tests check that every form builds in both languages,
 * that option boxes hold the item counts the tests list, and that the Function and VFO editors
 * show and write back their data. Closing an editor must be cancelled for a user close but allowed
 * for application exit. Settings and thread cultures changed by a test are restored in finally
 * blocks so that later tests run unaffected.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DRAVERIX;
using Xunit;

// Windows Forms under Mono wants one thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DRAVERIX.Tests
{
    public class FormTests
    {
        internal static T Field<T>(object form, string name)
        {
            // GetField returns null for an unknown name, so a mistyped field name fails with a
            // NullReferenceException, not a cast error.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        // Setting > Language: every window builds from its resources in English and in Chinese.
        [Theory]
        [InlineData(1033)]
        [InlineData(2052)]
        public void EveryFormBuildsInBothLanguages(int lcid)
        {
            // Settings is internal to the program, so it is reached by type name and reflection.
            object settings = typeof(FormMain).Assembly.GetType("DRAVERIX.Properties.Settings").GetProperty("Default").GetValue(null);
            PropertyInfo saved = settings.GetType().GetProperty("defaultLCID");
            // The saved LCID and the UI culture are kept so that finally can undo both.
            object before = saved.GetValue(settings);
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                // The setting is changed before FormMain is built, since the test expects the
                // constructor to read it into currentLCID and the thread's UI culture.
                saved.SetValue(settings, lcid);
                using (FormMain main = new FormMain())
                {
                    Assert.Equal(lcid, FormMain.currentLCID);
                    Assert.Equal(new CultureInfo(lcid).Name, Thread.CurrentThread.CurrentUICulture.Name);
                }
                // These forms are created after FormMain has set the UI culture, so they load that
                // language's resources. A non-empty Text shows that the resources were found.
                Form[] forms = { new FormVFOMode(), new FormFunction(), new FormDTMF(), new FormFM(),
                    new FormImportPic(""), new FormProgress("", new AppData(), OP_TYPE.WRITE),
                    new FormSerialPort(""), new FormVersionNote() };
                foreach (Form form in forms)
                {
                    Assert.False(string.IsNullOrEmpty(form.Text));
                    form.Dispose();
                }
            }
            finally
            {
                saved.SetValue(settings, before);
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        }

        // Each option list holds as many entries as the radio's reader allows.
        [Fact]
        public void OptionListsMatchTheReader()
        {
            // Each key is the suffix of a cbB_ field, and each value is the item count that box
            // must have.
            Dictionary<string, int> function = new Dictionary<string, int>
            {
                { "Sql", 10 }, { "SaveMode", 2 }, { "VoxLevel", 3 }, { "VoxDlyTime", 16 }, { "BacklightTime", 5 },
                { "Tdr", 2 }, { "Tot", 9 }, { "TotAlarm", 11 }, { "Beep", 2 }, { "Voice", 2 }, { "Language", 2 },
                { "SideTone", 4 }, { "ScanMode", 3 }, { "PttID", 4 }, { "PttDlyTime", 16 }, { "AutoLock", 7 },
                { "ChADisType", 3 }, { "ChBDisType", 3 }, { "AlarmMode", 3 }, { "AlarmModeTone", 2 },
                { "TailClear", 2 }, { "Tone", 4 }, { "Roger", 2 }, { "CurWorkMode", 2 }, { "ChAWorkMode", 2 },
                { "ChBWorkMode", 2 }, { "FmRadio", 2 }, { "MenuQuitTime", 11 }, { "KeyLock", 2 },
                { "RptTailClear", 11 }, { "RptTailDet", 11 }, { "WeatherCH", 10 }, { "Key1Short", 5 },
                { "Key1Long", 5 }, { "PowerMsg", 2 }, { "PriorRx", 2 }, { "DualStandby", 3 }, { "TransferMode", 2 },
                { "EarTx", 3 }, { "Vox", 2 }, { "PocSaveMode", 2 }, { "PocTimeZone", 25 }, { "PocSimSelect", 4 },
                { "PocSpkGain", 11 }, { "PocPlatformSwitch", 3 }, { "AnalogMicGain", 3 }
            };
            using (FormFunction form = new FormFunction())
            {
                foreach (KeyValuePair<string, int> item in function)
                {
                    // Assert.True with the key as message names the failing box, which
                    // Assert.Equal would not.
                    Assert.True(item.Value == Field<ComboBox>(form, "cbB_" + item.Key).Items.Count, item.Key);
                }
            }
            // The sub-audio box must list exactly the entries in SubaudioTable.CtsDcsTable.
            Dictionary<string, int> vfo = new Dictionary<string, int>
            {
                { "BusyLockout", 2 }, { "SignalGroup", 15 }, { "TxPower", 3 }, { "BandWide", 2 }, { "Step", 8 },
                { "Dir", 3 }, { "Encrypt", 2 }, { "RxCtsDcs", SubaudioTable.CtsDcsTable.Length }
            };
            using (FormVFOMode form = new FormVFOMode())
            {
                foreach (KeyValuePair<string, int> item in vfo)
                {
                    // VFO A and VFO B boxes are checked separately, so both copies of the layout
                    // must agree.
                    Assert.True(item.Value == Field<ComboBox>(form, "cbB_VfoA_" + item.Key).Items.Count, item.Key);
                    Assert.True(item.Value == Field<ComboBox>(form, "cbB_VfoB_" + item.Key).Items.Count, item.Key);
                }
            }
        }

        // Windows > Optional Function: the window shows the loaded settings and a new choice lands in them.
        [Fact]
        public void FunctionWindowShowsAndEditsSettings()
        {
            Function funs = new Function();
            // Each value is an item index, so Sql 3 must select item 3.
            funs.Sql = 3;
            funs.PocTimeZone = 20;
            using (FormFunction form = new FormFunction())
            {
                form.LoadData(funs);
                form.Show();
                // Pending window messages are processed before the boxes are read.
                Application.DoEvents();
                Assert.Equal(3, Field<ComboBox>(form, "cbB_Sql").SelectedIndex);
                Assert.Equal(20, Field<ComboBox>(form, "cbB_PocTimeZone").SelectedIndex);

                // Setting SelectedIndex in code raises the change event. The test expects the form
                // to write into the same Function object it was given.
                Field<ComboBox>(form, "cbB_AnalogMicGain").SelectedIndex = 2;
                Assert.Equal(2, funs.AnalogMicGain);
            }
        }

        // Windows > VFO Mode: the window shows both VFOs, a new choice lands in the VFO, and a typed
        // frequency is checked and snapped to the 2.5 kHz step when the box is left.
        [Fact]
        public void VfoWindowShowsAndEditsVfos()
        {
            VFO[] vfos = new AppData().Vfos;
            vfos[1].TxPower = 2;
            using (FormVFOMode form = new FormVFOMode())
            {
                form.LoadData(vfos);
                form.Show();
                Application.DoEvents();
                // This is the default Rx frequency of VFO A in a fresh AppData.
                Assert.Equal("400.12500", Field<TextBox>(form, "tB_VfoA_RxFreq").Text);
                Assert.Equal(2, Field<ComboBox>(form, "cbB_VfoB_TxPower").SelectedIndex);

                Field<ComboBox>(form, "cbB_VfoB_Step").SelectedIndex = 5;
                Assert.Equal(5, vfos[1].Step);

                TextBox rx = Field<TextBox>(form, "tB_VfoA_RxFreq");
                rx.Text = "145.5013";
                // The private Leave handler is called directly because focus never moves in a
                // test.
                typeof(FormVFOMode).GetMethod("tB_VFO_RxFreq_Leave", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { rx, EventArgs.Empty });
                // 145.5013 divided by 0.0025 gives 58200.52, which rounds to 58201, so the result
                // is 145.50250.
                Assert.Equal("145.50250", vfos[0].RxFreq);

                // A system that writes decimal commas still takes and shows a dotted frequency.
                CultureInfo culture = Thread.CurrentThread.CurrentCulture;
                // de-DE uses a comma as the decimal separator, so this checks that parsing and
                // formatting do not follow the thread culture.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                try
                {
                    rx.Text = "436.1263";
                    typeof(FormVFOMode).GetMethod("tB_VFO_RxFreq_Leave", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(form, new object[] { rx, EventArgs.Empty });
                }
                finally
                {
                    Thread.CurrentThread.CurrentCulture = culture;
                }
                // 436.1263 divided by 0.0025 gives 174450.52, which rounds to 174451, so the
                // result is 436.12750. The value is still stored with a dot.
                Assert.Equal("436.12750", vfos[0].RxFreq);
            }
        }

        // The editors hide on the user's own close, but let application exit go through.
        [Fact]
        public void EditorsHideOnUserCloseButLetExitThrough()
        {
            // OnFormClosing is protected, so it is invoked by reflection with a prepared args
            // object whose Cancel flag the form may set.
            MethodInfo onClosing = typeof(Form).GetMethod("OnFormClosing", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (Form form in new Form[] { new FormFunction(), new FormDTMF() })
            {
                using (form)
                {
                    // The ApplicationExitCall reason must leave Cancel false; otherwise, the
                    // application could not exit while an editor exists.
                    FormClosingEventArgs exit = new FormClosingEventArgs(CloseReason.ApplicationExitCall, false);
                    onClosing.Invoke(form, new object[] { exit });
                    Assert.False(exit.Cancel, form.GetType().Name);

                    FormClosingEventArgs user = new FormClosingEventArgs(CloseReason.UserClosing, false);
                    onClosing.Invoke(form, new object[] { user });
                    Assert.True(user.Cancel, form.GetType().Name);
                }
            }
        }
    }
}
