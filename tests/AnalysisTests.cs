using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace WindowsFormsApp1.Tests
{
    // Analysis (解析): the S-parameters that the charts show.
    public class AnalysisTests
    {
        internal static DataPoint Nearest(Series series, double frequency)
        {
            return series.Points.OrderBy(p => Math.Abs(p.XValue - frequency)).First();
        }

        [Fact]
        public void AnalysisOfTheSynthesizedFilterShowsItsPassband()
        {
            Ui.Run(form =>
            {
                form.PerformClick("SynthesisToolStripMenuItem");
                form.PerformClick("AnalysisToolStripMenuItem");
                Chart chart1 = form.Get<Chart>("chart1");
                Assert.Equal(1000, chart1.Series[0].Points.Count);
                Assert.Equal(1.0, chart1.Series[0].Points.First().XValue, 9);
                Assert.Equal(3.0, chart1.Series[0].Points.Last().XValue, 9);
                Assert.Equal(-16.4, Nearest(chart1.Series[0], 2.0).YValues[0], 1);
                Assert.Equal(-0.1, Nearest(chart1.Series[1], 2.0).YValues[0], 1);
                Assert.Equal(2, form.Get<Chart>("chart2").Series.Count);
                Assert.Equal(1000, form.Get<Chart>("chart2").Series[1].Points.Count);

                form.Get<CheckBox>("checkBoxSmag").Checked = true;
                form.PerformClick("buttonFtoku");
                Assert.All(chart1.Series.SelectMany(s => s.Points), p => Assert.InRange(p.YValues[0], 0.0, 1.0));
                Assert.Equal(0.9886, Nearest(chart1.Series[1], 2.0).YValues[0], 4);
            });
        }

        [Fact]
        public void ContinuousS21PhaseFallsThroughThePassband()
        {
            Ui.Run(form =>
            {
                form.PerformClick("buttonSythesis");
                Ui.ClickControl(form.Get<CheckBox>("checkBoxPhase"));
                form.PerformClick("buttonFtoku");
                DataPoint[] passband = form.Get<Chart>("chart2").Series[1].Points.Where(p => p.XValue > 1.9 && p.XValue < 2.1).ToArray();
                for (int i = 1; i < passband.Length; i++)
                    Assert.True(passband[i].YValues[0] < passband[i - 1].YValues[0], "at " + passband[i].XValue + " GHz");
                Assert.True(passband.First().YValues[0] - passband.Last().YValues[0] > 300);
            });
        }

        [Fact]
        public void MatrixCellHoldingTextEndsInAnErrorWithTheChartsUntouched()
        {
            Ui.Run(form =>
            {
                form.Get<DataGridView>("dataGridView1")[2, 1].Value = "abc";
                Chart chart1 = form.Get<Chart>("chart1");
                Series before = chart1.Series.Single();
                Assert.Equal(new[] { "エラー: 結合行列には数値を入力してください。" }, Ui.Messages(() => form.PerformClick("buttonFtoku")));
                Assert.Same(before, chart1.Series.Single());
            });
        }
    }
}
