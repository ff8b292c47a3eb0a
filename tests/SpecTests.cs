/*
 * Sets properties through the grid's own entries so PropertyValueChanged runs. It then reads
 * AppSetting, the matrix grid and the property descriptors to check linked values, limits,
 * read-only rules and cleared chart ranges.
 */
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApp1.Tests
{
    // The rules of propertyGrid1_PropertyValueChanged and the read-only providers, driven through
    // the property grid.
    public class SpecTests
    {
        [Fact]
        public void BandwidthFractionalBandwidthAndCenterFrequencyFollowEachOther()
        {
            Ui.Run(form =>
            {
                form.SetProperty("FBW", "10");
                // With the default center of 2.0, FBW 10 gives BW 200. BW 100 then gives FBW 5. A
                // center of 4 keeps BW at 100 and recomputes FBW as 2.5.
                Assert.Equal(200.0, form.Setting().BW, 6);
                form.SetProperty("BW", "100");
                Assert.Equal(5.0, form.Setting().FBW, 6);
                form.SetProperty("CenterFrequency", "4");
                Assert.Equal(2.5, form.Setting().FBW, 6);
            });
        }

        [Fact]
        public void RippleAndReturnLossFollowEachOther()
        {
            Ui.Run(form =>
            {
                form.SetProperty("ReturnLoss", "20");
                // The expected values fit ripple = −10·log10(1 − 10^(−RL/10)): RL 20 gives 0.0436,
                // and ripple 0.1 gives RL 16.4277.
                Assert.Equal(0.0436, form.Setting().Ripple, 4);
                form.SetProperty("Ripple", "0.1");
                Assert.Equal(16.4277, form.Setting().ReturnLoss, 4);
            });
        }

        [Fact]
        public void ResonatorCountRebuildsTheGridAndStopsAtFive()
        {
            Ui.Run(form =>
            {
                DataGridView grid = form.Get<DataGridView>("dataGridView1");
                form.SetProperty("NumberOfResonators", "3");
                // The grid has two more rows and columns than the resonator count.
                Assert.Equal(5, grid.RowCount);
                Assert.Equal(5, grid.ColumnCount);
                Assert.Equal("1.0000000", grid[4, 3].Value);

                form.SetProperty("NumberOfResonators", "7");
                // The stored count stops at 5, and the rebuilt grid is 7 by 7, two more than that.
                Assert.Equal(5, form.Setting().NumberOfResonators);
                Assert.Equal(7, grid.RowCount);
                Assert.Equal(7, grid.ColumnCount);
            });
        }

        [Fact]
        public void SweepPointsStopAt10000()
        {
            Ui.Run(form =>
            {
                form.SetProperty("Nfreq", "20000");
                Assert.Equal(10000, form.Setting().Nfreq);
            });
        }

        [Fact]
        public void ButterworthMakesRippleAndReturnLossReadOnly()
        {
            Ui.Run(form =>
            {
                form.SetProperty("transferFuncEnum", "バターワース特性 (BPF)");
                // Butterworth makes only Ripple and ReturnLoss read-only. The loop checks that
                // every other listed property stays editable and names the one that fails.
                Assert.True(form.GridItem("Ripple").PropertyDescriptor.IsReadOnly);
                Assert.True(form.GridItem("ReturnLoss").PropertyDescriptor.IsReadOnly);
                foreach (string name in new[] { "transferFuncEnum", "NumberOfResonators", "CenterFrequency", "FBW", "BW", "StartFrequency", "StopFrequency", "Nfreq" })
                    Assert.False(form.GridItem(name).PropertyDescriptor.IsReadOnly, name);

                form.SetProperty("transferFuncEnum", "チェビシェフ特性 (BPF)");
                Assert.False(form.GridItem("Ripple").PropertyDescriptor.IsReadOnly);
                Assert.False(form.GridItem("ReturnLoss").PropertyDescriptor.IsReadOnly);
            });
        }

        [Fact]
        public void TransferFunctionChangeClearsTheStoredChartRanges()
        {
            Ui.Run(form =>
            {
                // Both stored axis arrays are filled first, so the test can see the
                // transfer-function change reset them to null.
                form.axisSettingValues1 = new double[] { 1, 3, 0.5, -60, 0, 10 };
                form.axisSettingValues2 = new double[] { 1, 3, 0.5, -180, 180, 30 };
                form.SetProperty("transferFuncEnum", "バターワース特性 (BPF)");
                Assert.Null(form.axisSettingValues1);
                Assert.Null(form.axisSettingValues2);
            });
        }
    }
}
