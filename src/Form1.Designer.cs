namespace WindowsFormsApp1
{
    partial class Form1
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.contextMenuStripSmag = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SmagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SmagGraphViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.contextMenuStripCopyCouplingMatrix = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyCouplingMatrixToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.checkBoxSmag = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.checkBoxPhase = new System.Windows.Forms.CheckBox();
            this.chart2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.contextMenuStripSphase = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SphaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.S11GraphViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.S21GraphViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.radioButtonLPF = new System.Windows.Forms.RadioButton();
            this.radioButtonBPF = new System.Windows.Forms.RadioButton();
            this.FileTopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.couplingMatrixReadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.couplingMatrixSaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.SmagSaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SphaseSaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.closeAppToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DisplayTopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SmagTabToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SphaseTabToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SynthesisTopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SynthesisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.編集EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyMatrixToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AnalyisisTopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AnalysisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OthersTopToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.LimitedFuncToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.synforeeVersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonRead = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonExport = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.buttonSythesis = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.buttonFtoku = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.contextMenuStripSmag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStripCopyCouplingMatrix.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart2)).BeginInit();
            this.contextMenuStripSphase.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chart1
            // 
            this.chart1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chart1.BackColor = System.Drawing.Color.Transparent;
            chartArea1.AxisX.MinorGrid.Enabled = true;
            chartArea1.AxisX.MinorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea1.BorderWidth = 2;
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.ContextMenuStrip = this.contextMenuStripSmag;
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(48, 60);
            this.chart1.Margin = new System.Windows.Forms.Padding(2);
            this.chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart1.Series.Add(series1);
            this.chart1.Size = new System.Drawing.Size(737, 833);
            this.chart1.TabIndex = 0;
            this.chart1.Text = "chart1";
            // 
            // contextMenuStripSmag
            // 
            this.contextMenuStripSmag.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStripSmag.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SmagToolStripMenuItem,
            this.SmagGraphViewToolStripMenuItem});
            this.contextMenuStripSmag.Name = "contextMenuStripSmag";
            this.contextMenuStripSmag.Size = new System.Drawing.Size(491, 96);
            // 
            // SmagToolStripMenuItem
            // 
            this.SmagToolStripMenuItem.Enabled = false;
            this.SmagToolStripMenuItem.Name = "SmagToolStripMenuItem";
            this.SmagToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.SmagToolStripMenuItem.Size = new System.Drawing.Size(490, 46);
            this.SmagToolStripMenuItem.Text = "振幅特性のデータを保存";
            this.SmagToolStripMenuItem.Click += new System.EventHandler(this.SmagSaveToolStripMenuItem_Click);
            // 
            // SmagGraphViewToolStripMenuItem
            // 
            this.SmagGraphViewToolStripMenuItem.Name = "SmagGraphViewToolStripMenuItem";
            this.SmagGraphViewToolStripMenuItem.Size = new System.Drawing.Size(490, 46);
            this.SmagGraphViewToolStripMenuItem.Text = "グラフの表示範囲を変更";
            this.SmagGraphViewToolStripMenuItem.Click += new System.EventHandler(this.graphRangeToolStripMenuItem_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.NullValue = null;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.ContextMenuStrip = this.contextMenuStripCopyCouplingMatrix;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Location = new System.Drawing.Point(1, 1);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 100;
            this.dataGridView1.RowTemplate.Height = 39;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.Size = new System.Drawing.Size(812, 376);
            this.dataGridView1.TabIndex = 9;
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView1_DataBindingComplete);
            this.dataGridView1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView1_EditingControlShowing);
            this.dataGridView1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGridViewTextBox_KeyPress);
            // 
            // contextMenuStripCopyCouplingMatrix
            // 
            this.contextMenuStripCopyCouplingMatrix.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStripCopyCouplingMatrix.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyCouplingMatrixToolStripMenuItem});
            this.contextMenuStripCopyCouplingMatrix.Name = "contextMenuStripCopyCouplingMatrix";
            this.contextMenuStripCopyCouplingMatrix.Size = new System.Drawing.Size(361, 105);
            // 
            // copyCouplingMatrixToolStripMenuItem
            // 
            this.copyCouplingMatrixToolStripMenuItem.Name = "copyCouplingMatrixToolStripMenuItem";
            this.copyCouplingMatrixToolStripMenuItem.Size = new System.Drawing.Size(360, 46);
            this.copyCouplingMatrixToolStripMenuItem.Text = "結合行列をコピー";
            this.copyCouplingMatrixToolStripMenuItem.Click += new System.EventHandler(this.copyCouplingMatrixToolStripMenuItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(6, 6);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(0, 0);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(835, 985);
            this.tabControl1.TabIndex = 15;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Window;
            this.tabPage1.Controls.Add(this.checkBoxSmag);
            this.tabPage1.Controls.Add(this.chart1);
            this.tabPage1.Location = new System.Drawing.Point(10, 52);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(5);
            this.tabPage1.Size = new System.Drawing.Size(815, 923);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "振幅特性";
            // 
            // checkBoxSmag
            // 
            this.checkBoxSmag.AutoSize = true;
            this.checkBoxSmag.Location = new System.Drawing.Point(18, 19);
            this.checkBoxSmag.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxSmag.Name = "checkBoxSmag";
            this.checkBoxSmag.Size = new System.Drawing.Size(278, 34);
            this.checkBoxSmag.TabIndex = 25;
            this.checkBoxSmag.Text = "振幅を真値で表示";
            this.checkBoxSmag.UseVisualStyleBackColor = true;
            this.checkBoxSmag.CheckedChanged += new System.EventHandler(this.checkBoxSmag_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Window;
            this.tabPage2.Controls.Add(this.checkBoxPhase);
            this.tabPage2.Controls.Add(this.chart2);
            this.tabPage2.Location = new System.Drawing.Point(10, 52);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(5);
            this.tabPage2.Size = new System.Drawing.Size(815, 920);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "位相特性";
            // 
            // checkBoxPhase
            // 
            this.checkBoxPhase.AutoSize = true;
            this.checkBoxPhase.Location = new System.Drawing.Point(18, 19);
            this.checkBoxPhase.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxPhase.Name = "checkBoxPhase";
            this.checkBoxPhase.Size = new System.Drawing.Size(308, 34);
            this.checkBoxPhase.TabIndex = 20;
            this.checkBoxPhase.Text = "位相を連続値で表示";
            this.checkBoxPhase.UseVisualStyleBackColor = true;
            this.checkBoxPhase.Click += new System.EventHandler(this.checkBoxPhase_Click);
            // 
            // chart2
            // 
            this.chart2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chart2.BackColor = System.Drawing.Color.Transparent;
            chartArea2.AxisX.MinorGrid.Enabled = true;
            chartArea2.AxisX.MinorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea2.AxisY.TitleForeColor = System.Drawing.Color.Red;
            chartArea2.AxisY2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea2.AxisY2.TitleForeColor = System.Drawing.Color.Blue;
            chartArea2.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea2.BorderWidth = 2;
            chartArea2.Name = "ChartArea1";
            this.chart2.ChartAreas.Add(chartArea2);
            this.chart2.ContextMenuStrip = this.contextMenuStripSphase;
            legend2.Name = "Legend1";
            this.chart2.Legends.Add(legend2);
            this.chart2.Location = new System.Drawing.Point(48, 60);
            this.chart2.Margin = new System.Windows.Forms.Padding(2);
            this.chart2.Name = "chart2";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Legend = "Legend1";
            series2.Name = "Series1";
            this.chart2.Series.Add(series2);
            this.chart2.Size = new System.Drawing.Size(725, 811);
            this.chart2.TabIndex = 19;
            this.chart2.Text = "chart2";
            // 
            // contextMenuStripSphase
            // 
            this.contextMenuStripSphase.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.contextMenuStripSphase.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SphaseToolStripMenuItem,
            this.S11GraphViewToolStripMenuItem,
            this.S21GraphViewToolStripMenuItem});
            this.contextMenuStripSphase.Name = "contextMenuStripSphase";
            this.contextMenuStripSphase.Size = new System.Drawing.Size(462, 142);
            // 
            // SphaseToolStripMenuItem
            // 
            this.SphaseToolStripMenuItem.Enabled = false;
            this.SphaseToolStripMenuItem.Name = "SphaseToolStripMenuItem";
            this.SphaseToolStripMenuItem.Size = new System.Drawing.Size(461, 46);
            this.SphaseToolStripMenuItem.Text = "位相特性のデータを保存";
            this.SphaseToolStripMenuItem.Click += new System.EventHandler(this.SphaseSaveToolStripMenuItem_Click);
            // 
            // S11GraphViewToolStripMenuItem
            // 
            this.S11GraphViewToolStripMenuItem.Name = "S11GraphViewToolStripMenuItem";
            this.S11GraphViewToolStripMenuItem.Size = new System.Drawing.Size(461, 46);
            this.S11GraphViewToolStripMenuItem.Text = "S11のグラフの表示範囲を変更";
            this.S11GraphViewToolStripMenuItem.Click += new System.EventHandler(this.graphRangeToolStripMenuItem_Click);
            // 
            // S21GraphViewToolStripMenuItem
            // 
            this.S21GraphViewToolStripMenuItem.Name = "S21GraphViewToolStripMenuItem";
            this.S21GraphViewToolStripMenuItem.Size = new System.Drawing.Size(461, 46);
            this.S21GraphViewToolStripMenuItem.Text = "S21のグラフの表示範囲を変更";
            this.S21GraphViewToolStripMenuItem.Click += new System.EventHandler(this.graphRangeToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.splitContainer3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Margin = new System.Windows.Forms.Padding(5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(814, 444);
            this.panel1.TabIndex = 17;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer3.IsSplitterFixed = true;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.tableLayoutPanel1);
            this.splitContainer3.Panel1MinSize = 60;
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.dataGridView1);
            this.splitContainer3.Panel2.Padding = new System.Windows.Forms.Padding(1);
            this.splitContainer3.Size = new System.Drawing.Size(814, 444);
            this.splitContainer3.SplitterDistance = 65;
            this.splitContainer3.SplitterWidth = 1;
            this.splitContainer3.TabIndex = 19;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.70176F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 59.29824F));
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.radioButtonLPF, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.radioButtonBPF, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(814, 65);
            this.tableLayoutPanel1.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(331, 32);
            this.label3.TabIndex = 7;
            this.label3.Text = "結合行列 [M]";
            // 
            // radioButtonLPF
            // 
            this.radioButtonLPF.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.radioButtonLPF.AutoSize = true;
            this.radioButtonLPF.Checked = true;
            this.radioButtonLPF.Location = new System.Drawing.Point(0, 32);
            this.radioButtonLPF.Margin = new System.Windows.Forms.Padding(0);
            this.radioButtonLPF.Name = "radioButtonLPF";
            this.radioButtonLPF.Size = new System.Drawing.Size(260, 33);
            this.radioButtonLPF.TabIndex = 16;
            this.radioButtonLPF.TabStop = true;
            this.radioButtonLPF.Text = "規格化結合行列";
            this.radioButtonLPF.UseVisualStyleBackColor = true;
            this.radioButtonLPF.Click += new System.EventHandler(this.radioButtonLPF_Click);
            // 
            // radioButtonBPF
            // 
            this.radioButtonBPF.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.radioButtonBPF.AutoSize = true;
            this.radioButtonBPF.Location = new System.Drawing.Point(331, 32);
            this.radioButtonBPF.Margin = new System.Windows.Forms.Padding(0);
            this.radioButtonBPF.Name = "radioButtonBPF";
            this.radioButtonBPF.Size = new System.Drawing.Size(483, 33);
            this.radioButtonBPF.TabIndex = 17;
            this.radioButtonBPF.Text = "結合係数・外部Q値・共振周波数を表示";
            this.radioButtonBPF.UseVisualStyleBackColor = true;
            this.radioButtonBPF.Click += new System.EventHandler(this.radioButtonBPF_Click);
            // 
            // FileTopToolStripMenuItem
            // 
            this.FileTopToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.couplingMatrixReadToolStripMenuItem,
            this.couplingMatrixSaveToolStripMenuItem,
            this.toolStripMenuItem1,
            this.SmagSaveToolStripMenuItem,
            this.SphaseSaveToolStripMenuItem,
            this.toolStripMenuItem2,
            this.closeAppToolStripMenuItem});
            this.FileTopToolStripMenuItem.Name = "FileTopToolStripMenuItem";
            this.FileTopToolStripMenuItem.Size = new System.Drawing.Size(148, 45);
            this.FileTopToolStripMenuItem.Text = "ファイル(&F)";
            // 
            // couplingMatrixReadToolStripMenuItem
            // 
            this.couplingMatrixReadToolStripMenuItem.Name = "couplingMatrixReadToolStripMenuItem";
            this.couplingMatrixReadToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.couplingMatrixReadToolStripMenuItem.Size = new System.Drawing.Size(671, 46);
            this.couplingMatrixReadToolStripMenuItem.Text = "結合行列をCSVファイルからインポート";
            this.couplingMatrixReadToolStripMenuItem.Click += new System.EventHandler(this.couplingMatrixReadToolStripMenuItem_Click);
            // 
            // couplingMatrixSaveToolStripMenuItem
            // 
            this.couplingMatrixSaveToolStripMenuItem.Name = "couplingMatrixSaveToolStripMenuItem";
            this.couplingMatrixSaveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.couplingMatrixSaveToolStripMenuItem.Size = new System.Drawing.Size(671, 46);
            this.couplingMatrixSaveToolStripMenuItem.Text = "結合行列をCSVファイルにエキスポート";
            this.couplingMatrixSaveToolStripMenuItem.Click += new System.EventHandler(this.couplingMatrixSaveToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(668, 6);
            // 
            // SmagSaveToolStripMenuItem
            // 
            this.SmagSaveToolStripMenuItem.Enabled = false;
            this.SmagSaveToolStripMenuItem.Name = "SmagSaveToolStripMenuItem";
            this.SmagSaveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.SmagSaveToolStripMenuItem.Size = new System.Drawing.Size(671, 46);
            this.SmagSaveToolStripMenuItem.Text = "Sパラメータの振幅特性を保存";
            this.SmagSaveToolStripMenuItem.Click += new System.EventHandler(this.SmagSaveToolStripMenuItem_Click);
            // 
            // SphaseSaveToolStripMenuItem
            // 
            this.SphaseSaveToolStripMenuItem.Enabled = false;
            this.SphaseSaveToolStripMenuItem.Name = "SphaseSaveToolStripMenuItem";
            this.SphaseSaveToolStripMenuItem.Size = new System.Drawing.Size(671, 46);
            this.SphaseSaveToolStripMenuItem.Text = "Sパラメータの位相特性を保存";
            this.SphaseSaveToolStripMenuItem.Click += new System.EventHandler(this.SphaseSaveToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(668, 6);
            // 
            // closeAppToolStripMenuItem
            // 
            this.closeAppToolStripMenuItem.Name = "closeAppToolStripMenuItem";
            this.closeAppToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.closeAppToolStripMenuItem.Size = new System.Drawing.Size(671, 46);
            this.closeAppToolStripMenuItem.Text = "終了";
            this.closeAppToolStripMenuItem.Click += new System.EventHandler(this.closeAppToolStripMenuItem_Click);
            // 
            // DisplayTopToolStripMenuItem
            // 
            this.DisplayTopToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SmagTabToolStripMenuItem,
            this.SphaseTabToolStripMenuItem});
            this.DisplayTopToolStripMenuItem.Name = "DisplayTopToolStripMenuItem";
            this.DisplayTopToolStripMenuItem.Size = new System.Drawing.Size(127, 45);
            this.DisplayTopToolStripMenuItem.Text = "表示(&V)";
            // 
            // SmagTabToolStripMenuItem
            // 
            this.SmagTabToolStripMenuItem.Name = "SmagTabToolStripMenuItem";
            this.SmagTabToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D1)));
            this.SmagTabToolStripMenuItem.Size = new System.Drawing.Size(584, 46);
            this.SmagTabToolStripMenuItem.Text = "Sパラメータの振幅特性を表示";
            this.SmagTabToolStripMenuItem.Click += new System.EventHandler(this.SmagTabToolStripMenuItem_Click);
            // 
            // SphaseTabToolStripMenuItem
            // 
            this.SphaseTabToolStripMenuItem.Name = "SphaseTabToolStripMenuItem";
            this.SphaseTabToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D2)));
            this.SphaseTabToolStripMenuItem.Size = new System.Drawing.Size(584, 46);
            this.SphaseTabToolStripMenuItem.Text = "Sパラメータの位相特性を表示";
            this.SphaseTabToolStripMenuItem.Click += new System.EventHandler(this.SphaseTabToolStripMenuItem_Click);
            // 
            // SynthesisTopToolStripMenuItem
            // 
            this.SynthesisTopToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SynthesisToolStripMenuItem});
            this.SynthesisTopToolStripMenuItem.Name = "SynthesisTopToolStripMenuItem";
            this.SynthesisTopToolStripMenuItem.Size = new System.Drawing.Size(124, 45);
            this.SynthesisTopToolStripMenuItem.Text = "合成(&S)";
            // 
            // SynthesisToolStripMenuItem
            // 
            this.SynthesisToolStripMenuItem.Name = "SynthesisToolStripMenuItem";
            this.SynthesisToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.SynthesisToolStripMenuItem.Size = new System.Drawing.Size(396, 46);
            this.SynthesisToolStripMenuItem.Text = "結合行列を合成";
            this.SynthesisToolStripMenuItem.Click += new System.EventHandler(this.buttonSythesis_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileTopToolStripMenuItem,
            this.編集EToolStripMenuItem,
            this.DisplayTopToolStripMenuItem,
            this.SynthesisTopToolStripMenuItem,
            this.AnalyisisTopToolStripMenuItem,
            this.OthersTopToolStripMenuItem1});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(0);
            this.menuStrip1.Size = new System.Drawing.Size(1691, 45);
            this.menuStrip1.TabIndex = 19;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 編集EToolStripMenuItem
            // 
            this.編集EToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyMatrixToolStripMenuItem});
            this.編集EToolStripMenuItem.Name = "編集EToolStripMenuItem";
            this.編集EToolStripMenuItem.Size = new System.Drawing.Size(123, 45);
            this.編集EToolStripMenuItem.Text = "編集(&E)";
            // 
            // copyMatrixToolStripMenuItem
            // 
            this.copyMatrixToolStripMenuItem.Name = "copyMatrixToolStripMenuItem";
            this.copyMatrixToolStripMenuItem.Size = new System.Drawing.Size(396, 46);
            this.copyMatrixToolStripMenuItem.Text = "結合行列をコピー";
            this.copyMatrixToolStripMenuItem.Click += new System.EventHandler(this.copyCouplingMatrixToolStripMenuItem_Click);
            // 
            // AnalyisisTopToolStripMenuItem
            // 
            this.AnalyisisTopToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AnalysisToolStripMenuItem});
            this.AnalyisisTopToolStripMenuItem.Name = "AnalyisisTopToolStripMenuItem";
            this.AnalyisisTopToolStripMenuItem.Size = new System.Drawing.Size(127, 45);
            this.AnalyisisTopToolStripMenuItem.Text = "解析(&A)";
            // 
            // AnalysisToolStripMenuItem
            // 
            this.AnalysisToolStripMenuItem.Name = "AnalysisToolStripMenuItem";
            this.AnalysisToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.AnalysisToolStripMenuItem.Size = new System.Drawing.Size(414, 46);
            this.AnalysisToolStripMenuItem.Text = "周波数特性を解析";
            this.AnalysisToolStripMenuItem.Click += new System.EventHandler(this.buttonFtoku_Click);
            // 
            // OthersTopToolStripMenuItem1
            // 
            this.OthersTopToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LimitedFuncToolStripMenuItem,
            this.synforeeVersionToolStripMenuItem});
            this.OthersTopToolStripMenuItem1.Name = "OthersTopToolStripMenuItem1";
            this.OthersTopToolStripMenuItem1.Size = new System.Drawing.Size(116, 45);
            this.OthersTopToolStripMenuItem1.Text = "情報(&I)";
            // 
            // LimitedFuncToolStripMenuItem
            // 
            this.LimitedFuncToolStripMenuItem.Name = "LimitedFuncToolStripMenuItem";
            this.LimitedFuncToolStripMenuItem.Size = new System.Drawing.Size(495, 46);
            this.LimitedFuncToolStripMenuItem.Text = "機能制限情報";
            this.LimitedFuncToolStripMenuItem.Click += new System.EventHandler(this.LimitedFuncToolStripMenuItem_Click);
            // 
            // synforeeVersionToolStripMenuItem
            // 
            this.synforeeVersionToolStripMenuItem.Name = "synforeeVersionToolStripMenuItem";
            this.synforeeVersionToolStripMenuItem.Size = new System.Drawing.Size(495, 46);
            this.synforeeVersionToolStripMenuItem.Text = "Synforee Liteのバージョン情報";
            this.synforeeVersionToolStripMenuItem.Click += new System.EventHandler(this.synforeeVersionToolStripMenuItem_Click);
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.BackColor = System.Drawing.SystemColors.Control;
            this.propertyGrid1.CategoryForeColor = System.Drawing.Color.White;
            this.propertyGrid1.CommandsBackColor = System.Drawing.SystemColors.Control;
            this.propertyGrid1.CommandsDisabledLinkColor = System.Drawing.SystemColors.ControlDark;
            this.propertyGrid1.CommandsForeColor = System.Drawing.SystemColors.WindowText;
            this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid1.HelpBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.propertyGrid1.LargeButtons = true;
            this.propertyGrid1.LineColor = System.Drawing.Color.SlateGray;
            this.propertyGrid1.Location = new System.Drawing.Point(10, 10);
            this.propertyGrid1.Margin = new System.Windows.Forms.Padding(4);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.propertyGrid1.Size = new System.Drawing.Size(818, 497);
            this.propertyGrid1.TabIndex = 22;
            this.propertyGrid1.ToolbarVisible = false;
            this.propertyGrid1.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGrid1_PropertyValueChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonRead,
            this.toolStripButtonExport,
            this.toolStripButtonSave,
            this.toolStripSeparator2,
            this.buttonSythesis,
            this.toolStripSeparator1,
            this.buttonFtoku});
            this.toolStrip1.Location = new System.Drawing.Point(0, 45);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(12, 6, 0, 6);
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(1691, 69);
            this.toolStrip1.TabIndex = 23;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonRead
            // 
            this.toolStripButtonRead.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRead.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRead.Image")));
            this.toolStripButtonRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRead.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.toolStripButtonRead.Name = "toolStripButtonRead";
            this.toolStripButtonRead.Padding = new System.Windows.Forms.Padding(5);
            this.toolStripButtonRead.Size = new System.Drawing.Size(46, 57);
            this.toolStripButtonRead.Text = "結合行列の読み込み";
            this.toolStripButtonRead.Click += new System.EventHandler(this.couplingMatrixReadToolStripMenuItem_Click);
            // 
            // toolStripButtonExport
            // 
            this.toolStripButtonExport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonExport.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonExport.Image")));
            this.toolStripButtonExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonExport.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.toolStripButtonExport.Name = "toolStripButtonExport";
            this.toolStripButtonExport.Padding = new System.Windows.Forms.Padding(5);
            this.toolStripButtonExport.Size = new System.Drawing.Size(46, 57);
            this.toolStripButtonExport.Text = "結合行列の書き出し";
            this.toolStripButtonExport.Click += new System.EventHandler(this.couplingMatrixSaveToolStripMenuItem_Click);
            // 
            // toolStripButtonSave
            // 
            this.toolStripButtonSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSave.Enabled = false;
            this.toolStripButtonSave.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSave.Image")));
            this.toolStripButtonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSave.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.toolStripButtonSave.Name = "toolStripButtonSave";
            this.toolStripButtonSave.Padding = new System.Windows.Forms.Padding(5);
            this.toolStripButtonSave.Size = new System.Drawing.Size(46, 57);
            this.toolStripButtonSave.Text = "振幅特性を保存";
            this.toolStripButtonSave.Click += new System.EventHandler(this.SmagSaveToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 57);
            // 
            // buttonSythesis
            // 
            this.buttonSythesis.Image = ((System.Drawing.Image)(resources.GetObject("buttonSythesis.Image")));
            this.buttonSythesis.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonSythesis.Margin = new System.Windows.Forms.Padding(0);
            this.buttonSythesis.Name = "buttonSythesis";
            this.buttonSythesis.Padding = new System.Windows.Forms.Padding(5);
            this.buttonSythesis.Size = new System.Drawing.Size(124, 57);
            this.buttonSythesis.Text = "合成";
            this.buttonSythesis.Click += new System.EventHandler(this.buttonSythesis_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 57);
            // 
            // buttonFtoku
            // 
            this.buttonFtoku.Image = ((System.Drawing.Image)(resources.GetObject("buttonFtoku.Image")));
            this.buttonFtoku.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonFtoku.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.buttonFtoku.Name = "buttonFtoku";
            this.buttonFtoku.Padding = new System.Windows.Forms.Padding(5);
            this.buttonFtoku.Size = new System.Drawing.Size(124, 55);
            this.buttonFtoku.Text = "解析";
            this.buttonFtoku.Click += new System.EventHandler(this.buttonFtoku_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 114);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(12);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(6);
            this.splitContainer1.Size = new System.Drawing.Size(1691, 997);
            this.splitContainer1.SplitterDistance = 838;
            this.splitContainer1.SplitterWidth = 6;
            this.splitContainer1.TabIndex = 24;
            // 
            // splitContainer2
            // 
            this.splitContainer2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Margin = new System.Windows.Forms.Padding(2);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.propertyGrid1);
            this.splitContainer2.Panel1.Padding = new System.Windows.Forms.Padding(10);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.panel1);
            this.splitContainer2.Panel2.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainer2.Panel2.Padding = new System.Windows.Forms.Padding(12);
            this.splitContainer2.Size = new System.Drawing.Size(838, 997);
            this.splitContainer2.SplitterDistance = 517;
            this.splitContainer2.SplitterWidth = 12;
            this.splitContainer2.TabIndex = 0;
            // 
            // statusStrip1
            // 
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.BackColor = System.Drawing.Color.SlateGray;
            this.statusStrip1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 1111);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 18, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1691, 50);
            this.statusStrip1.TabIndex = 25;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.ForeColor = System.Drawing.SystemColors.Window;
            this.toolStripStatusLabel1.Margin = new System.Windows.Forms.Padding(2);
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Padding = new System.Windows.Forms.Padding(2);
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(675, 46);
            this.toolStripStatusLabel1.Text = "F5で結合行列を合成、F6で周波数特性を解析します。";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(240F, 240F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1691, 1161);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MinimumSize = new System.Drawing.Size(976, 724);
            this.Name = "Form1";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Synfornee Lite";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.contextMenuStripSmag.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStripCopyCouplingMatrix.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart2)).EndInit();
            this.contextMenuStripSphase.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripMenuItem FileTopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SmagSaveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DisplayTopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SynthesisTopToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        public System.Windows.Forms.TabControl tabControl1;
        public System.Windows.Forms.TabPage tabPage1;
        public System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ToolStripMenuItem AnalyisisTopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OthersTopToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem SynthesisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AnalysisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SmagTabToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SphaseTabToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem couplingMatrixSaveToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem synforeeVersionToolStripMenuItem;
        private System.Windows.Forms.PropertyGrid propertyGrid1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton buttonFtoku;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton buttonSythesis;
        private System.Windows.Forms.ToolStripButton toolStripButtonRead;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButtonExport;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.ToolStripMenuItem couplingMatrixReadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SphaseSaveToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButtonSave;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem closeAppToolStripMenuItem;
        private System.Windows.Forms.CheckBox checkBoxPhase;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart2;
        private System.Windows.Forms.CheckBox checkBoxSmag;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripSmag;
        private System.Windows.Forms.ToolStripMenuItem SmagToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripSphase;
        private System.Windows.Forms.ToolStripMenuItem SphaseToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripCopyCouplingMatrix;
        private System.Windows.Forms.ToolStripMenuItem copyCouplingMatrixToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 編集EToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyMatrixToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SmagGraphViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem S11GraphViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem S21GraphViewToolStripMenuItem;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton radioButtonLPF;
        private System.Windows.Forms.RadioButton radioButtonBPF;
        private System.Windows.Forms.ToolStripMenuItem LimitedFuncToolStripMenuItem;
    }
}
