using System;
using System.Windows.Forms;

namespace WindowsFormsApp1
{
    // グラフの表示範囲を変更するダイアログ
    public partial class Form2 : Form
    {
        // X軸の最小値・最大値・間隔、Y軸の最小値・最大値・間隔の順
        public double[] ReturnValue;
        private readonly TextBox[] textBoxes;

        public Form2(double[] axisSettingValues)
        {
            InitializeComponent();
            textBoxes = new TextBox[] { textBoxXMin, textBoxXMax, textBoxXInterval, textBoxYMin, textBoxYMax, textBoxYInterval };
            for (int i = 0; i < textBoxes.Length; i++)
            {
                textBoxes[i].Text = Convert.ToString(axisSettingValues[i]);
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            double[] values = new double[textBoxes.Length];
            for (int i = 0; i < textBoxes.Length; i++)
            {
                if (!double.TryParse(textBoxes[i].Text, out values[i]))
                {
                    MessageBox.Show("表示範囲には数値を入力してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            ReturnValue = values;
            DialogResult = DialogResult.OK;
        }
    }
}
