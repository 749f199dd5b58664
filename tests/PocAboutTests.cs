/*
 * Uses reflection to reach private members of two dialogs. The first test reads the version-note
 * text after loading and compares where each release name appears. The second test calls
 * IncrementLastNumber directly on a dialog built for reading.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using DRAVERIX;
using Xunit;

namespace DRAVERIX.Tests
{
    public class PocAboutTests
    {
        [Fact]
        public void PocAbout_VersionNotes_ListBothReleasesNewestFirst()
        {
            // Created the way FormAbout's Version Notes button creates it; Show runs the load path
            // (VersionNoteAdd) without blocking, and no MessageBox is involved.
            using (FormVersionNote dlg = new FormVersionNote())
            {
                dlg.Show();
                // The box is private, so it is found by field name, and renaming rTB_VersionNote
                // makes this lookup fail.
                RichTextBox rtb = (RichTextBox)typeof(FormVersionNote)
                    .GetField("rTB_VersionNote", BindingFlags.Instance | BindingFlags.NonPublic)
                    .GetValue(dlg);
                string text = rtb.Text;
                dlg.Close();

                int newest = text.IndexOf(FormAbout.strSoftwareName + "_v1.0.1_20250722", StringComparison.Ordinal);
                int oldest = text.IndexOf(FormAbout.strSoftwareName + "_v1.0.0_20250718", StringComparison.Ordinal);
                Assert.True(newest >= 0, "v1.0.1 missing:\n" + text);
                Assert.True(oldest >= 0, "v1.0.0 missing:\n" + text);
                // A smaller index means the name appears earlier, so v1.0.1 must come before
                // v1.0.0.
                Assert.True(newest < oldest, "newest release is not listed first:\n" + text);
            }
        }

        [Fact]
        public void PocAbout_IncrementLastNumber_IncreasesLastDigitRun()
        {
            // A read dialog takes the path that neither shows the account nor touches a port.
            using (FormProgress dlg = new FormProgress("", new AppData(), OP_TYPE.READ))
            {
                MethodInfo increment = typeof(FormProgress)
                    .GetMethod("IncrementLastNumber", BindingFlags.Instance | BindingFlags.NonPublic);
                Func<string, string> next = s => (string)increment.Invoke(dlg, new object[] { s });

                // Only the trailing run of digits changes, and it keeps its width, so 0099 becomes
                // 0100.
                Assert.Equal("A0100", next("A0099"));
                // The run 999 wraps to 000 with no carry into the earlier 12.
                Assert.Equal("B12-000", next("B12-999"));
                // A string with no trailing digits, including the empty one, comes back unchanged.
                Assert.Equal("ABC-xyz", next("ABC-xyz"));
                Assert.Equal("", next(""));
            }
        }
    }
}
