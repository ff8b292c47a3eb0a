/*
 * Clicks the View, Information and Exit menu items through Ui.PerformClick. It checks the selected
 * tab, the single message box each Information item shows, and that Exit hides the form.
 */
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApp1.Tests
{
    // The 表示, 情報 and ファイル > 終了 menu items.
    public class MenuTests
    {
        [Fact]
        public void ViewMenuSelectsTheTabs()
        {
            Ui.Run(form =>
            {
                form.PerformClick("SphaseTabToolStripMenuItem");
                // The phase item selects the second tab and the magnitude item returns to the
                // first.
                Assert.Equal(1, form.tabControl1.SelectedIndex);
                form.PerformClick("SmagTabToolStripMenuItem");
                Assert.Equal(0, form.tabControl1.SelectedIndex);
            });
        }

        [Fact]
        public void InformationMenuShowsTheLimitsAndTheVersion()
        {
            Ui.Run(form =>
            {
                string limits = Assert.Single(Ui.Messages(() => form.PerformClick("LimitedFuncToolStripMenuItem")));
                Assert.StartsWith("機能制限情報: フルバージョン版では", limits);

                string version = Assert.Single(Ui.Messages(() => form.PerformClick("synforeeVersionToolStripMenuItem")));
                Assert.Contains("バージョン情報: WindowsFormsApp1", version);
                // The expected text is built from the assembly's own version at run time, so the
                // test follows any version change.
                Assert.Contains("バージョン：" + typeof(Form1).Assembly.GetName().Version, version);
            });
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            Ui.Run(form =>
            {
                form.PerformClick("closeAppToolStripMenuItem");
                Assert.False(form.Visible);
            });
        }
    }
}
