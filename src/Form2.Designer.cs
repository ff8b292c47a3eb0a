namespace WindowsFormsApp1
{
    partial class Form2
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true、破棄しない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelXMin = new System.Windows.Forms.Label();
            this.textBoxXMin = new System.Windows.Forms.TextBox();
            this.labelXMax = new System.Windows.Forms.Label();
            this.textBoxXMax = new System.Windows.Forms.TextBox();
            this.labelXInterval = new System.Windows.Forms.Label();
            this.textBoxXInterval = new System.Windows.Forms.TextBox();
            this.labelYMin = new System.Windows.Forms.Label();
            this.textBoxYMin = new System.Windows.Forms.TextBox();
            this.labelYMax = new System.Windows.Forms.Label();
            this.textBoxYMax = new System.Windows.Forms.TextBox();
            this.labelYInterval = new System.Windows.Forms.Label();
            this.textBoxYInterval = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelXMin
            // 
            this.labelXMin.AutoSize = true;
            this.labelXMin.Location = new System.Drawing.Point(15, 18);
            this.labelXMin.Name = "labelXMin";
            this.labelXMin.TabIndex = 0;
            this.labelXMin.Text = "X軸の最小値";
            // 
            // textBoxXMin
            // 
            this.textBoxXMin.Location = new System.Drawing.Point(120, 15);
            this.textBoxXMin.Name = "textBoxXMin";
            this.textBoxXMin.Size = new System.Drawing.Size(120, 19);
            this.textBoxXMin.TabIndex = 1;
            // 
            // labelXMax
            // 
            this.labelXMax.AutoSize = true;
            this.labelXMax.Location = new System.Drawing.Point(15, 48);
            this.labelXMax.Name = "labelXMax";
            this.labelXMax.TabIndex = 2;
            this.labelXMax.Text = "X軸の最大値";
            // 
            // textBoxXMax
            // 
            this.textBoxXMax.Location = new System.Drawing.Point(120, 45);
            this.textBoxXMax.Name = "textBoxXMax";
            this.textBoxXMax.Size = new System.Drawing.Size(120, 19);
            this.textBoxXMax.TabIndex = 3;
            // 
            // labelXInterval
            // 
            this.labelXInterval.AutoSize = true;
            this.labelXInterval.Location = new System.Drawing.Point(15, 78);
            this.labelXInterval.Name = "labelXInterval";
            this.labelXInterval.TabIndex = 4;
            this.labelXInterval.Text = "X軸の間隔";
            // 
            // textBoxXInterval
            // 
            this.textBoxXInterval.Location = new System.Drawing.Point(120, 75);
            this.textBoxXInterval.Name = "textBoxXInterval";
            this.textBoxXInterval.Size = new System.Drawing.Size(120, 19);
            this.textBoxXInterval.TabIndex = 5;
            // 
            // labelYMin
            // 
            this.labelYMin.AutoSize = true;
            this.labelYMin.Location = new System.Drawing.Point(15, 108);
            this.labelYMin.Name = "labelYMin";
            this.labelYMin.TabIndex = 6;
            this.labelYMin.Text = "Y軸の最小値";
            // 
            // textBoxYMin
            // 
            this.textBoxYMin.Location = new System.Drawing.Point(120, 105);
            this.textBoxYMin.Name = "textBoxYMin";
            this.textBoxYMin.Size = new System.Drawing.Size(120, 19);
            this.textBoxYMin.TabIndex = 7;
            // 
            // labelYMax
            // 
            this.labelYMax.AutoSize = true;
            this.labelYMax.Location = new System.Drawing.Point(15, 138);
            this.labelYMax.Name = "labelYMax";
            this.labelYMax.TabIndex = 8;
            this.labelYMax.Text = "Y軸の最大値";
            // 
            // textBoxYMax
            // 
            this.textBoxYMax.Location = new System.Drawing.Point(120, 135);
            this.textBoxYMax.Name = "textBoxYMax";
            this.textBoxYMax.Size = new System.Drawing.Size(120, 19);
            this.textBoxYMax.TabIndex = 9;
            // 
            // labelYInterval
            // 
            this.labelYInterval.AutoSize = true;
            this.labelYInterval.Location = new System.Drawing.Point(15, 168);
            this.labelYInterval.Name = "labelYInterval";
            this.labelYInterval.TabIndex = 10;
            this.labelYInterval.Text = "Y軸の間隔";
            // 
            // textBoxYInterval
            // 
            this.textBoxYInterval.Location = new System.Drawing.Point(120, 165);
            this.textBoxYInterval.Name = "textBoxYInterval";
            this.textBoxYInterval.Size = new System.Drawing.Size(120, 19);
            this.textBoxYInterval.TabIndex = 11;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(84, 200);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 12;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(165, 200);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 13;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // Form2
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(260, 240);
            this.Controls.Add(this.labelXMin);
            this.Controls.Add(this.textBoxXMin);
            this.Controls.Add(this.labelXMax);
            this.Controls.Add(this.textBoxXMax);
            this.Controls.Add(this.labelXInterval);
            this.Controls.Add(this.textBoxXInterval);
            this.Controls.Add(this.labelYMin);
            this.Controls.Add(this.textBoxYMin);
            this.Controls.Add(this.labelYMax);
            this.Controls.Add(this.textBoxYMax);
            this.Controls.Add(this.labelYInterval);
            this.Controls.Add(this.textBoxYInterval);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form2";
            this.ShowInTaskbar = false;
            this.Text = "グラフの表示範囲";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelXMin;
        private System.Windows.Forms.TextBox textBoxXMin;
        private System.Windows.Forms.Label labelXMax;
        private System.Windows.Forms.TextBox textBoxXMax;
        private System.Windows.Forms.Label labelXInterval;
        private System.Windows.Forms.TextBox textBoxXInterval;
        private System.Windows.Forms.Label labelYMin;
        private System.Windows.Forms.TextBox textBoxYMin;
        private System.Windows.Forms.Label labelYMax;
        private System.Windows.Forms.TextBox textBoxYMax;
        private System.Windows.Forms.Label labelYInterval;
        private System.Windows.Forms.TextBox textBoxYInterval;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
