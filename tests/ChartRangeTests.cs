using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace WindowsFormsApp1.Tests
{
    // The chart range menu items and Form2.
    public class ChartRangeTests
    {
        // Fills Form2's six boxes and presses OK, as a user does.
        private static void Fill(Form dialog, params string[] values)
        {
            string[] boxes = { "textBoxXMin", "textBoxXMax", "textBoxXInterval", "textBoxYMin", "textBoxYMax", "textBoxYInterval" };
            for (int i = 0; i < boxes.Length; i++) dialog.Get<TextBox>(boxes[i]).Text = values[i];
            dialog.Get<Button>("buttonOK").PerformClick();
        }

        [Fact]
        public void MagnitudeRangeTakesTheDialogValuesAndANonNumberKeepsTheDialogOpen()
        {
            Ui.Run(form =>
            {
                Axis axisX = form.Get<Chart>("chart1").ChartAreas["ChartArea1"].AxisX;
                Axis axisY = form.Get<Chart>("chart1").ChartAreas["ChartArea1"].AxisY;
                string[] shown = null;
                Ui.Answering(() => form.PerformClick("SmagGraphViewToolStripMenuItem"), dialog =>
                {
                    shown = new[] { dialog.Get<TextBox>("textBoxXMax").Text, dialog.Get<TextBox>("textBoxYMin").Text };
                    Fill(dialog, "1.5", "2.5", "0.25", "-40", "0", "5");
                });
                Assert.Equal(new[] { "10", "-80" }, shown);
                Assert.Equal(new[] { 1.5, 2.5, 0.25, -40, 0, 5 }, form.axisSettingValues1);
                Assert.Equal(new[] { 1.5, 2.5, 0.25 }, new[] { axisX.Minimum, axisX.Maximum, axisX.Interval });
                Assert.Equal(new[] { -40.0, 0, 5 }, new[] { axisY.Minimum, axisY.Maximum, axisY.Interval });

                bool stayedOpen = false;
                var messages = Ui.Answering(() => form.PerformClick("SmagGraphViewToolStripMenuItem"), dialog =>
                {
                    Fill(dialog, "1", "abc", "0.5", "-60", "0", "10");
                    stayedOpen = dialog.Visible;
                    dialog.Get<Button>("buttonCancel").PerformClick();
                });
                Assert.Equal(new[] { "エラー: 表示範囲には数値を入力してください。" }, messages);
                Assert.True(stayedOpen);
                Assert.Equal(new[] { 1.5, 2.5, 0.25, -40, 0, 5 }, form.axisSettingValues1);
                Assert.Equal(2.5, axisX.Maximum);
            });
        }

        [Fact]
        public void S21PhaseRangeLandsOnTheSecondaryAxisAndStaysThroughAnalysis()
        {
            Ui.Run(form =>
            {
                form.PerformClick("buttonSythesis");
                form.PerformClick("buttonFtoku");
                form.PerformClick("SphaseTabToolStripMenuItem");
                ChartArea area = form.Get<Chart>("chart2").ChartAreas["ChartArea1"];
                double[] s11 = { area.AxisY.Minimum, area.AxisY.Maximum, area.AxisY.Interval };
                Ui.Answering(() => form.PerformClick("S21GraphViewToolStripMenuItem"), dialog => Fill(dialog, "1", "3", "0.5", "-90", "90", "45"));
                Assert.Equal(new[] { -90.0, 90, 45 }, new[] { area.AxisY2.Minimum, area.AxisY2.Maximum, area.AxisY2.Interval });
                Assert.Equal(s11, new[] { area.AxisY.Minimum, area.AxisY.Maximum, area.AxisY.Interval });

                form.PerformClick("buttonFtoku");
                Assert.Equal(new[] { -90.0, 90, 45 }, new[] { area.AxisY2.Minimum, area.AxisY2.Maximum, area.AxisY2.Interval });
            });
        }
    }
}
