using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace WindowsFormsApp1.Tests
{
    // Import and export of the matrix, saving the chart data and copying the matrix.
    public class FileTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "WindowsFormsApp1.Tests." + Guid.NewGuid().ToString("N"));

        public FileTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        private string Write(string name, string text)
        {
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, text);
            return path;
        }

        private static List<string> Import(Form1 form, string path)
        {
            return Ui.Answering(() => form.PerformClick("couplingMatrixReadToolStripMenuItem"), Ui.FileName(path));
        }

        private static string[][] Rows(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => (string)c.Value).ToArray()).ToArray();
        }

        [Fact]
        public void ImportOfASquareFileSetsTheResonatorCountAndTheGrid()
        {
            string path = Write("m.csv", "0, 1.2, 0, 0, 0\n1.2, 0, 0.9, 0, 0\n0, 0.9, 0.1, 0.9, 0\n0, 0, 0.9, 0, 1.2\n0, 0, 0, 1.2, 0\n");
            Ui.Run(form =>
            {
                Assert.Empty(Import(form, path));
                Assert.Equal(3, form.Setting().NumberOfResonators);
                DataGridView grid = form.Get<DataGridView>("dataGridView1");
                Assert.Equal(new[] { "0", "0.9", "0.1", "0.9", "0" }, Rows(grid)[2]);
                Assert.Equal(5, grid.ColumnCount);
            });
        }

        [Fact]
        public void ImportRefusesFilesThatAreNotASquareMatrixOfThreeOrMore()
        {
            var cases = new Dictionary<string, string>
            {
                { "0, 1, 0\n1, 0, 1\n", "エラー: 結合行列は正方行列にしてください。" },
                { "0, 1\n1, 0\n", "エラー: 結合行列のサイズは3以上にしてください。" },
                { "0, 1, 0\n1, 0\n0, 1, 0\n", "エラー: 結合行列の読み込みに失敗しました。" },
            };
            Ui.Run(form =>
            {
                DataGridView grid = form.Get<DataGridView>("dataGridView1");
                string[][] before = Rows(grid);
                int n = 0;
                foreach (var c in cases)
                {
                    Assert.Equal(new[] { c.Value }, Import(form, Write("refused" + n++ + ".csv", c.Key)));
                    Assert.Equal(before, Rows(grid));
                    Assert.Equal(4, form.Setting().NumberOfResonators);
                }
            });
        }

        [Fact]
        public void ExportWritesTheGridAndImportsBack()
        {
            string path = Path.Combine(folder, "export.csv");
            Ui.Run(form =>
            {
                form.PerformClick("buttonSythesis");
                DataGridView grid = form.Get<DataGridView>("dataGridView1");
                string[][] synthesized = Rows(grid);
                Assert.Empty(Ui.Answering(() => form.PerformClick("couplingMatrixSaveToolStripMenuItem"), Ui.FileName(path)));
                string[] lines = File.ReadAllLines(path);
                Assert.Equal(6, lines.Length);
                Assert.Equal("0, 0.9496662, 0, 0, 0, 0", lines[0]);
                Assert.Equal("0, 0, 0.6576048, 0, 0.8309386, 0", lines[3]);

                form.SetProperty("NumberOfResonators", "2");
                Assert.Empty(Import(form, path));
                Assert.Equal(4, form.Setting().NumberOfResonators);
                Assert.Equal(synthesized.Select(r => r.Select(double.Parse)), Rows(grid).Select(r => r.Select(double.Parse)));
            });
        }

        [Fact]
        public void SavedMagnitudeAndPhaseDataHoldWhatTheChartsShow()
        {
            string magnitude = Path.Combine(folder, "magnitude.csv");
            string phase = Path.Combine(folder, "phase.csv");
            Ui.Run(form =>
            {
                form.PerformClick("buttonSythesis");
                form.PerformClick("buttonFtoku");
                Assert.Empty(Ui.Answering(() => form.PerformClick("SmagSaveToolStripMenuItem"), Ui.FileName(magnitude)));
                Assert.Empty(Ui.Answering(() => form.PerformClick("SphaseToolStripMenuItem"), Ui.FileName(phase)));

                foreach (var saved in new[] { Tuple.Create(magnitude, "chart1", "Freq.(GHz), S11(dB), S21(dB)"), Tuple.Create(phase, "chart2", "Freq.(GHz), S11(deg), S21(deg)") })
                {
                    string[] lines = File.ReadAllLines(saved.Item1);
                    Assert.Equal(saved.Item3, lines[0]);
                    Assert.Equal(1001, lines.Length);
                    Chart chart = form.Get<Chart>(saved.Item2);
                    double[] fields = lines[500].Split(',').Select(double.Parse).ToArray();
                    Assert.Equal(chart.Series[0].Points[499].XValue, fields[0], 9);
                    Assert.Equal(chart.Series[0].Points[499].YValues[0], fields[1], 9);
                    Assert.Equal(chart.Series[1].Points[499].YValues[0], fields[2], 9);
                }
            });
        }

        [Fact]
        public void CopyPutsTheMatrixRowsOnTheClipboard()
        {
            Ui.Run(form =>
            {
                form.PerformClick("buttonSythesis");
                form.PerformClick("copyMatrixToolStripMenuItem");
                string[] lines = Clipboard.GetText().Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
                Assert.Equal(6, lines.Length);
                Assert.Equal("0\t0.9496662\t0\t0\t0\t0", lines[0]);
            });
        }
    }
}
