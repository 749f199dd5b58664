/*
 * Drives the channel grid the way a user would. It loads a Channel array, shows the form and edits
 * cells through the grid's editing control so that the form's end-edit handling runs. The tests
 * check that row numbers and values appear in the right columns. They also check that a new Rx
 * frequency is snapped to the step and copied to an empty Tx. Clearing Rx must reset the same
 * Channel object to its defaults.
 */
using System.Reflection;
using System.Windows.Forms;
using DRAVERIX;
using Xunit;

namespace DRAVERIX.Tests
{
    public class ChannelListTests
    {
        /// <summary>
        /// Edits a cell the way a user does: make it current, type into the editing control and
        /// end the edit, which raises the grid's CellEndEdit. Only valid entries are used, so no
        /// MessageBox is shown.
        /// </summary>
        private static void EditCell(DataGridView grid, int row, int column, string text)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            // BeginEdit(true) selects the cell's text so that the assignment below replaces it.
            // The NotNull assert fails if edit mode did not start.
            grid.BeginEdit(true);
            Assert.NotNull(grid.EditingControl);
            grid.EditingControl.Text = text;
            // EndEdit returns false if the edit could not be committed, so the assert catches a
            // refused value.
            Assert.True(grid.EndEdit());
        }

        [Fact]
        public void ChannelList_ShowsChannels_RxEditSnapsToStepAndFillsTx()
        {
            // A fresh AppData gives 128 default channels whose objects the form edits in place.
            Channel[] channels = new AppData().ChannelList;
            channels[0].RxFreq = "145.50000";
            channels[0].TxFreq = "145.60000";
            channels[0].RxCtsDcs = "88.5";
            channels[0].TxPower = 2;
            channels[0].ChName = "CALL";

            using (FormChannelList form = new FormChannelList())
            {
                form.LoadData(channels);
                // The form is shown so that the grid can take a current cell and open an editing
                // control as it does for a user.
                form.Show();
                DataGridView grid = form.dGV_ChannelList;

                Assert.Equal(128, grid.Rows.Count);
                // Column 0 holds 1-based channel numbers as strings: row 0 shows "1" and row 127
                // shows "128".
                Assert.Equal("1", grid.Rows[0].Cells[0].Value);
                Assert.Equal("128", grid.Rows[127].Cells[0].Value);
                Assert.Equal("145.50000", grid.Rows[0].Cells[1].Value);
                Assert.Equal("145.60000", grid.Rows[0].Cells[2].Value);
                Assert.Equal("88.5", grid.Rows[0].Cells[3].Value);
                // TxPower 2 is shown as item 2 of the combo column, not as the number itself.
                Assert.Equal(((DataGridViewComboBoxColumn)grid.Columns[7]).Items[2], grid.Rows[0].Cells[7].Value);
                Assert.Equal("CALL", grid.Rows[0].Cells[14].Value);

                // Channel 5 is empty: a new Rx frequency is snapped to 2.5 kHz and Tx follows.
                EditCell(grid, 4, 1, "436.126");
                Assert.Equal("436.12500", channels[4].RxFreq);
                Assert.Equal("436.12500", channels[4].TxFreq);
                Assert.Equal("436.12500", grid.Rows[4].Cells[2].Value);
                form.Close();
            }
        }

        [Fact]
        public void ChannelList_ClearingRx_EmptiesChannel()
        {
            Channel[] channels = new AppData().ChannelList;
            Channel channel = channels[2];
            channel.RxFreq = "400.02500";
            channel.TxFreq = "410.02500";
            channel.RxCtsDcs = "D023N";
            channel.TxCtsDcs = "67.0";
            channel.SignalGroup = 3;
            channel.PttId = 1;
            channel.TxPower = 1;
            channel.Encrypt = 1;
            channel.BandWide = 1;
            channel.BusyLockout = 1;
            channel.ScanAdd = 1;
            channel.LearnFHSS = 1;
            channel.CodeFHSS = "3A1F2C";
            channel.ChName = "CH3";

            using (FormChannelList form = new FormChannelList())
            {
                form.LoadData(channels);
                form.Show();
                DataGridView grid = form.dGV_ChannelList;

                // An empty Rx frequency empties the whole channel.
                EditCell(grid, 2, 1, "");

                Channel defaults = new Channel();
                // Every public property is compared with a new Channel, so no field the form
                // forgets to reset can pass.
                foreach (PropertyInfo p in typeof(Channel).GetProperties())
                {
                    Assert.Equal(p.GetValue(defaults, null), p.GetValue(channel, null));
                }
                // The array must still hold the same object, which means the channel is cleared in
                // place rather than replaced.
                Assert.Same(channel, channels[2]);
                // The Tx cell of the cleared row is expected to be null, not an empty string.
                Assert.Null(grid.Rows[2].Cells[2].Value);
                form.Close();
            }
        }
    }
}
