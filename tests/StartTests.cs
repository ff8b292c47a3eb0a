/*
 * Checks the state Form1 starts in: the default Chebyshev spec with four resonators at 2.0, and a
 * 6 by 6 grid holding 1.0000000 on the cells next to the diagonal and 0 everywhere else.
 */
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApp1.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsDefaultSpecAndPlaceholderMatrix()
        {
            Ui.Run(form =>
            {
                Form1.AppSetting setting = form.Setting();
                Assert.Equal(Form1.transferFuncEnum.Chebyshev, setting.transferFuncEnum);
                Assert.Equal(4, setting.NumberOfResonators);
                Assert.Equal(2.0, setting.CenterFrequency);

                DataGridView grid = form.Get<DataGridView>("dataGridView1");
                Assert.Equal(6, grid.RowCount);
                Assert.Equal(6, grid.ColumnCount);
                for (int i = 0; i < 6; i++)
                    for (int j = 0; j < 6; j++)
                        Assert.Equal(System.Math.Abs(i - j) == 1 ? "1.0000000" : "0", grid[j, i].Value);
            });
        }
    }
}
