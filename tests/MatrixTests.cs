/*
 * Drives Form1 through the Ui helpers to check four things: synthesis fills the coupling grid with
 * a symmetric matrix, the BPF radio button converts it to a physical view and LPF converts it
 * back, an unreadable cell blocks either switch, and typed cell values are filtered and mirrored.
 * Each test reads the grid's cell strings, either as formatted text or parsed back to double.
 */
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApp1.Tests
{
    // Synthesis (合成), the physical view of the matrix and editing its cells.
    public class MatrixTests
    {
        /// <summary>
        /// Reads a cell as a number; the DataGridView indexer takes the column first, so the row
        /// and column are passed in swapped order.
        /// </summary>
        internal static double Cell(DataGridView grid, int row, int column)
        {
            return double.Parse((string)grid[column, row].Value);
        }

        [Theory]
        [InlineData("チェビシェフ特性 (BPF)", "0.9496662", "0.8309386", "0.6576048")]
        [InlineData("バターワース特性 (BPF)", "1.1430499", "0.8408964", "0.5411961")]
        public void SynthesisGivesTheSymmetricInlineMatrix(string transferFunction, string sourceToFirst, string firstToSecond, string secondToThird)
        {
            Ui.Run(form =>
            {
                form.SetProperty("transferFuncEnum", transferFunction);
                form.PerformClick("SynthesisToolStripMenuItem");
                DataGridView grid = form.Get<DataGridView>("dataGridView1");
                // With the default four resonators the grid is 6 by 6, so the superdiagonal has
                // five entries, and they read the same from either end.
                string[] superdiagonal = { sourceToFirst, firstToSecond, secondToThird, firstToSecond, sourceToFirst };
                for (int i = 0; i < 5; i++)
                {
                    Assert.Equal(superdiagonal[i], grid[i + 1, i].Value);
                    Assert.Equal(superdiagonal[i], grid[i, i + 1].Value);
                }
                // Synthesis leaves every diagonal cell as the string 0.
                for (int i = 0; i < 6; i++) Assert.Equal("0", grid[i, i].Value);
            });
        }

        [Fact]
        public void PhysicalViewShowsQCouplingAndFrequencyAndSwitchesBack()
        {
            Ui.Run(form =>
            {
                form.PerformClick("buttonSythesis");
                DataGridView grid = form.Get<DataGridView>("dataGridView1");
                form.Get<RadioButton>("radioButtonBPF").PerformClick();
                // In the BPF view the end cells hold 1 / (0.05 × k²) and the inner cells hold 0.05
                // × k. For example, 1 / (0.05 × 0.9496662²) ≈ 22.18.
                Assert.Equal(1 / (0.05 * 0.9496662 * 0.9496662), Cell(grid, 0, 1), 4);
                Assert.Equal(1 / (0.05 * 0.9496662 * 0.9496662), Cell(grid, 4, 5), 4);
                Assert.Equal(0.05 * 0.8309386, Cell(grid, 1, 2), 6);
                Assert.Equal(0.05 * 0.6576048, Cell(grid, 2, 3), 6);
                Assert.Equal(2.0, Cell(grid, 2, 2), 6);
                // While the BPF view is shown, synthesis and analysis are disabled; switching to
                // LPF restores the synthesized values and enables them again.
                Assert.False(form.Get<ToolStripItem>("buttonSythesis").Enabled);
                Assert.False(form.Get<ToolStripItem>("AnalysisToolStripMenuItem").Enabled);

                form.Get<RadioButton>("radioButtonLPF").PerformClick();
                Assert.Equal(0.9496662, Cell(grid, 0, 1), 5);
                Assert.Equal(0.8309386, Cell(grid, 1, 2), 5);
                Assert.Equal(0.0, Cell(grid, 2, 2), 6);
                Assert.True(form.Get<ToolStripItem>("buttonSythesis").Enabled);
                Assert.True(form.Get<ToolStripItem>("AnalysisToolStripMenuItem").Enabled);
            });
        }

        [Fact]
        public void UnreadableCellKeepsTheViewAndItsControlsAsTheyWere()
        {
            Ui.Run(form =>
            {
                DataGridView grid = form.Get<DataGridView>("dataGridView1");
                RadioButton lpf = form.Get<RadioButton>("radioButtonLPF");
                RadioButton bpf = form.Get<RadioButton>("radioButtonBPF");
                // A refused switch shows this one message box. It leaves the radio button, the
                // property grid, the Analysis item and the bad text as they were.
                string[] refused = { "エラー: 結合行列には数値を入力してください。" };
                grid[2, 1].Value = "1-";
                Assert.Equal(refused, Ui.Messages(bpf.PerformClick));
                Assert.True(lpf.Checked);
                Assert.True(form.Get<PropertyGrid>("propertyGrid1").Enabled);
                Assert.True(form.Get<ToolStripItem>("AnalysisToolStripMenuItem").Enabled);
                Assert.Equal("1-", grid[2, 1].Value);

                // The cell is made valid to reach the BPF view, then broken again to check the
                // refusal in the other direction, where the property grid and Analysis stay
                // disabled.
                grid[2, 1].Value = "0";
                bpf.PerformClick();
                grid[2, 1].Value = "1-";
                Assert.Equal(refused, Ui.Messages(lpf.PerformClick));
                Assert.True(bpf.Checked);
                Assert.False(form.Get<PropertyGrid>("propertyGrid1").Enabled);
                Assert.False(form.Get<ToolStripItem>("AnalysisToolStripMenuItem").Enabled);
            });
        }

        [Fact]
        public void ValueTypedAboveTheDiagonalIsMirroredAndLettersAreRefused()
        {
            Ui.Run(form =>
            {
                DataGridView grid = form.Get<DataGridView>("dataGridView1");
                grid.CurrentCell = grid[3, 1];
                grid.BeginEdit(true);
                // Ui.Type sends each character as WM_CHAR, so the editing control's key filter
                // runs. The stray letters and the trailing backspace must leave exactly -0.5+2.5.
                Ui.Type(grid.EditingControl, "x-0.5+2.5ia\b");
                Assert.Equal("-0.5+2.5", grid.EditingControl.Text);
                grid.EndEdit();
                // Committing an edit above the diagonal copies the same text to the mirrored cell
                // below it.
                Assert.Equal("-0.5+2.5", grid[3, 1].Value);
                Assert.Equal("-0.5+2.5", grid[1, 3].Value);
            });
        }
    }
}
