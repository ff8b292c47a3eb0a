/*
 * Designs and analyses the coupling matrices of coupled-resonator filters in a single Windows
 * Forms window. Settings live in an AppSetting object bound to the property grid, whose change
 * handler keeps related values in step. The matrix itself lives only in dataGridView1, as strings,
 * sized (N+2)×(N+2) with source and load rows. Synthesis writes Chebyshev or Butterworth chain
 * couplings into the grid through couplingMatrixDataGrid, while analysis, export and the two view
 * conversions read the grid back cell by cell with ToComplex. Analysis plots S11 and S21 magnitude
 * on chart1 and phase on chart2, using axis ranges that the range dialog can override until a
 * checkbox or transfer-function change clears them. The BPF view replaces the grid with coupling
 * coefficients, external Q and resonant frequencies, and disables the controls that expect the
 * normalized matrix until the LPF view converts it back.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms.VisualStyles;
using System.Runtime.CompilerServices;
using MathNet.Numerics.LinearAlgebra;
using MathNet.Numerics.Distributions;
using System.Numerics;
using System.Windows.Forms.DataVisualization.Charting;
using MathNet.Numerics;
using System.Drawing.Text;
using System.Security.AccessControl;
using FormsUtils;
using Microsoft.VisualBasic.FileIO;

namespace WindowsFormsApp1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Six-value axis overrides for chart1 and chart2, laid out as X minimum, X maximum, X
        /// interval, Y minimum, Y maximum, Y interval, as filled from the range dialog in
        /// graphRangeToolStripMenuItem_Click. Null means buttonFtoku_Click picks its own ranges;
        /// the two checkboxes and a transfer-function change set them back to null.
        /// </summary>
        public double[] axisSettingValues1, axisSettingValues2;
        /// <summary>
        /// Chooses which chart2 Y axis the Y part of axisSettingValues2 belongs to: false for the
        /// primary axis carrying S11, true for the secondary axis carrying S21. It keeps the last
        /// choice made in the range dialog, even when that dialog was cancelled.
        /// </summary>
        public bool chart2yAxis2;
        /// <summary>
        /// Binds a fresh AppSetting to the property grid; every handler later casts
        /// propertyGrid1.SelectedObject back to AppSetting, so this one object holds all filter and
        /// sweep settings.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            
            AppSetting myAppSetting = new AppSetting();
            propertyGrid1.SelectedObject = myAppSetting;
            // The designer also wires propertyGrid1_PropertyValueChanged to this event, so each
            // grid edit runs that sync handler as well as this extra refresh.
            propertyGrid1.PropertyValueChanged += new PropertyValueChangedEventHandler(OnPropertyValueChanged);
        }
        /// <summary>
        /// Filter and sweep settings edited in the property grid. The setters store values with no
        /// checks or cross-updates; keeping FBW, BW and centre frequency consistent, and ripple
        /// with return loss, happens only in propertyGrid1_PropertyValueChanged, so values set from
        /// code do not update their partners.
        /// </summary>
        [TypeConverter(typeof(PropertiesDeluxeTypeConverter))]
        public class AppSetting
        {
            /// <summary>
            /// Chooses which synthesis routine buttonSythesis_Click runs, and makes the ripple and
            /// return-loss rows read-only when set to Butterworth.
            /// </summary>
            private transferFuncEnum _transferFuncEnum = transferFuncEnum.Chebyshev;
            [PropertyOrder(0)]
            [Category("フィルタ仕様")]
            [DefaultValue(transferFuncEnum.Chebyshev)]
            [Description("フィルタの伝達関数を選択します。")]
            [DisplayName("伝達関数")]
            public transferFuncEnum transferFuncEnum
            { 
                get { return _transferFuncEnum; }
                set { _transferFuncEnum = value; } 
            }
            /// <summary>
            /// Resonator count N; every matrix in this form is (N+2)×(N+2) with source and load
            /// rows, so the default 4 gives a 6×6 grid. Edits made through the grid are capped at 5
            /// by the change handler.
            /// </summary>
            private int Ndan = 4;
            [PropertyOrder(1)]
            [Category("フィルタ仕様")]
            [DefaultValue(4)]            
            [Description("共振器段数を入力します。")]
            [DisplayName("共振器段数")]
            public int NumberOfResonators
            { 
                get { return Ndan; }
                set { Ndan = value; } 
            }

            /// <summary>
            /// Centre frequency in GHz; analysis and the BPF/LPF view conversions use it as f0.
            /// </summary>
            private double f0 = 2.0;
            [PropertyOrder(2)]
            [Category("フィルタ仕様")]
            [DefaultValue(2.0)]            
            [Description("中心周波数(GHz)を入力します。")]
            [DisplayName("中心周波数 (GHz)")]
            public double CenterFrequency
            { 
                get { return f0; }
                set { f0 = value; } 
            }

            /// <summary>
            /// Fractional bandwidth in percent, divided by 100 before use. The defaults agree with
            /// one another: 2 GHz × 0.05 × 1000 = 100 MHz.
            /// </summary>
            private double _FBW = 5.0;
            [PropertyOrder(3)]
            [Category("フィルタ仕様")]
            [DefaultValue(5)]            
            [Description("比帯域(%)を入力します。")]
            [DisplayName("比帯域 (%)")]
            public double FBW
            { 
                get { return _FBW; }
                set { _FBW = value; } 
            }

            /// <summary>
            /// Bandwidth in MHz; analysis scales it by 0.001 to GHz to place the band edges at f0 ±
            /// BW/2.
            /// </summary>
            private double _BW = 100;
            [PropertyOrder(4)]
            [Category("フィルタ仕様")]
            [DefaultValue(100)]
            [Description("周波数帯域幅(MHz)を入力します。\n\rチェビシェフ特性の場合、等リプル帯域幅です。\n\rバターワース特性の場合、3dB帯域幅です。")]
            [DisplayName("周波数帯域幅 (MHz)")]
            public double BW
            { 
                get { return _BW; }
                set { _BW = value; }
            }
                            
            /// <summary>
            /// In-band ripple in dB, read only by Chebyshev(). Under the lossless relation used in
            /// the change handler, the default 0.1 dB matches the default return loss of 16.4277
            /// dB.
            /// </summary>
            private double _Ar = 0.1;
            [PropertyOrder(5)]
            [Category("フィルタ仕様")]
            [DefaultValue(0.1)]
            [Description("帯域内の挿入損失(dB)を入力します。\n\rチェビシェフ特性の場合、帯域内リプル幅と等価です。")]
            [DisplayName("帯域内挿入損失 (dB)")]
            [PropertyAttributesProvider("DynamicPropertyAttributesProvider1")]
            public double Ripple
            { 
                get { return _Ar; }
                set { _Ar = value; }
            }

            /// <summary>
            /// Called by name from the PropertyAttributesProvider attribute above, so renaming it
            /// breaks the link. Butterworth synthesis does not read the ripple, so the row is
            /// locked then.
            /// </summary>
            public void DynamicPropertyAttributesProvider1(FormsUtils.PropertyAttributes attributes)
            {
                if(_transferFuncEnum == transferFuncEnum.Butterworth)
                {
                    attributes.IsReadOnly = true;
                }
                else
                {
                    attributes.IsReadOnly = false;
                }
            }
                       

            private double _RL = 16.4277;
            [PropertyOrder(6)]
            [Category("フィルタ仕様")]
            [DefaultValue(16.4277)]
            [Description("帯域内の反射損失(dB)を入力します。")]
            [DisplayName("帯域内反射損失 (dB)")]
            [PropertyAttributesProvider("DynamicPropertyAttributesProvider2")]
            public double ReturnLoss
            { 
                get { return _RL; }
                set { _RL = value; } 
            }
            /// <summary>
            /// Same rule as DynamicPropertyAttributesProvider1, referenced by name from the
            /// ReturnLoss attribute.
            /// </summary>
            public void DynamicPropertyAttributesProvider2(FormsUtils.PropertyAttributes attributes)
            {
                if (_transferFuncEnum == transferFuncEnum.Butterworth)
                {
                    attributes.IsReadOnly = true;
                }
                else
                {
                    attributes.IsReadOnly = false;
                }
            }





            /// <summary>
            /// Sweep start in GHz; the PropertyOrder values 11, 13 and 15 only set the display
            /// order within the analysis category.
            /// </summary>
            private double freqStart = 1.0;
            [PropertyOrder(11)]
            [Category("周波数特性の解析")]
            [DefaultValue(1.0)]            
            [Description("スタート周波数(GHz)を入力します。")]
            [DisplayName("スタート周波数 (GHz)")]
            public double StartFrequency
            { 
                get { return freqStart; }
                set { freqStart = value; } 
            }

            /// <summary>
            /// Sweep stop in GHz; the sweep runs from start to stop with both ends included.
            /// </summary>
            private double freqStop = 3.0;
            [PropertyOrder(13)]
            [Category("周波数特性の解析")]
            [DefaultValue(3.0)]
            [Description("ストップ周波数(GHz)を入力します。")]
            [DisplayName("ストップ周波数 (GHz)")]
            public double StopFrequency
            { 
                get { return freqStop; }
                set { freqStop = value; } 
            }

            /// <summary>
            /// Number of sweep points, capped at 10000 by the change handler. The step is (stop −
            /// start)/(Nfreq − 1), so the default 1000 points over 1–3 GHz are spaced 2/999 ≈ 0.002
            /// GHz apart.
            /// </summary>
            private int _Nfreq = 1000;
            [PropertyOrder(15)]
            [Category("周波数特性の解析")]
            [DefaultValue(1000)]             
            [Description("指定した周波数範囲内の計算点数を入力します。")]
            [DisplayName("計算点数")]
            public int Nfreq
            { 
                get { return _Nfreq; }
                set { _Nfreq = value; } 
            }
        }

        /// <summary>
        /// Transfer-function choice; the converter makes the property grid show and accept the
        /// Japanese display labels instead of the member names.
        /// </summary>
        [TypeConverter(typeof(EnumDisplayNameConverter))]
        public enum transferFuncEnum
        {
            [EnumDisplayName("チェビシェフ特性 (BPF)")]
            Chebyshev,
            [EnumDisplayName("バターワース特性 (BPF)")]
            Butterworth,
        }

        /// <summary>
        /// Carries the display label for one enum member; EnumDisplayNameConverter finds it through
        /// reflection on the member's field.
        /// </summary>
        [AttributeUsage(AttributeTargets.All)]
        public class EnumDisplayNameAttribute : Attribute
        {
            private string name;

            public EnumDisplayNameAttribute(string name)
            {
                this.name = name;
            }

            public string Name { get { return this.GetName(System.Globalization.CultureInfo.CurrentCulture); } }

            /// <summary>
            /// Returns the stored label whatever the culture passed in.
            /// </summary>
            public virtual string GetName(System.Globalization.CultureInfo culture)
            {
                return name;
            }
        }

        /// <summary>
        /// Enum converter that maps members to their EnumDisplayNameAttribute labels and back, so
        /// the property grid drop-down lists the labels.
        /// </summary>
        public class EnumDisplayNameConverter : EnumConverter
        {
            public EnumDisplayNameConverter(Type type)
                : base(type)
            {
            }

            /// <summary>
            /// Matches the incoming string against the label of each public field. Fields without
            /// the attribute give null and never match. Strings that match no label go to
            /// EnumConverter, so plain member names such as Chebyshev still convert.
            /// </summary>
            public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object valueToConvert)
            {
                string stringValue = valueToConvert as string;

                if (stringValue != null)
                {
                    foreach (FieldInfo fieldInfo in EnumType.GetFields())
                    {
                        string name = this.GetDisplayName(fieldInfo, culture);

                        if (name == stringValue)
                            return fieldInfo.GetValue(null);
                    }
                }

                return base.ConvertFrom(context, culture, valueToConvert);
            }

            /// <summary>
            /// Only string targets are relabelled. A value that is not a defined member makes
            /// Enum.GetName return null, and a member without the attribute gives a null label;
            /// both cases fall back to the base converter's output.
            /// </summary>
            public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
            {
                if (destinationType == typeof(string))
                {
                    string stringValue = Enum.GetName(EnumType, value);
                    if (stringValue != null)
                    {
                        FieldInfo fieldInfo = EnumType.GetField(stringValue);

                        string name = this.GetDisplayName(fieldInfo, culture);
                        if (name != null)
                            return name;
                    }
                }

                return base.ConvertTo(context, culture, value, destinationType);
            }

            /// <summary>
            /// Null for a missing field or a missing attribute, which both callers treat as having
            /// no display label.
            /// </summary>
            private string GetDisplayName(FieldInfo field, System.Globalization.CultureInfo culture)
            {
                if (field == null)
                    return null;

                Type type = typeof(EnumDisplayNameAttribute);
                Attribute attribute = Attribute.GetCustomAttribute(field, type);
                EnumDisplayNameAttribute displayNameAttribute = attribute as EnumDisplayNameAttribute;

                return displayNameAttribute == null ? null : displayNameAttribute.GetName(culture);
            }
        }


        /// <summary>
        /// Runs once when the form loads. It sizes and centres the window, splits the panes,
        /// prepares both charts with placeholder series and default axes, and fills the grid with
        /// the default matrix for the current resonator count.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            //Window Sizse
            Width = Convert.ToInt32(Screen.GetBounds(this).Width * 0.75); //75 percent of the screen
            // On a 1920×1080 screen the window becomes 1440×810, and the centring below gives x =
            // (1920 − 1440)/2 = 240 and y = 135.
            Height = Convert.ToInt32(Screen.GetBounds(this).Height * 0.75);//75 percent of the screen
            // Manual placement, so the Location computed from the screen bounds decides where the
            // window sits.
            StartPosition = FormStartPosition.Manual;
            int x = Convert.ToInt32((Screen.GetBounds(this).Width - Width) / 2.0);
            int y = Convert.ToInt32((Screen.GetBounds(this).Height - Height) / 2.0);
            Location = new Point(x, y);

            //Splitter Separation
            SetDividerWidth(propertyGrid1, propertyGrid1.Size.Width / 2);
            // Both split containers are halved after the resize above, so the halves follow the
            // new window size.
            splitContainer1.SplitterDistance = splitContainer1.Size.Width / 2;
            splitContainer2.SplitterDistance = splitContainer2.Size.Height / 2;            
            // DoubleBuffered is a protected property, so it is set through reflection; the grid
            // then draws off-screen, which avoids flicker while it redraws.
            Type dgvType = typeof(DataGridView);
            PropertyInfo pi = dgvType.GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
            pi.SetValue(dataGridView1, true, null);

            // Clear series
            chart1.Series.Clear();
            // Drops the series and legends from the designer. buttonFtoku_Click rebuilds its own
            // on every run, so the setup here only covers the time before the first analysis.
            chart1.Legends.Clear();
            chart2.Series.Clear();
            chart2.Legends.Clear();
            // Placeholder series with a single point at (0, 0), giving the charts something to
            // draw before any analysis.
            Series oneSeries = new Series();

            // Create the series
            oneSeries.ChartType = SeriesChartType.Line;
            oneSeries.Points.AddXY(0, 0);

            // Axis titles for the empty charts; buttonFtoku_Click sets the X titles again and
            // switches the magnitude Y title between linear and dB.
            chart1.ChartAreas["ChartArea1"].AxisX.Title = "Freqeuncy (GHz)";
            chart1.ChartAreas["ChartArea1"].AxisY.Title = "S-parameters (dB)";
            chart1.ChartAreas["ChartArea1"].AxisX.TitleFont = new Font("Arial", 10, FontStyle.Regular);
            chart1.ChartAreas["ChartArea1"].AxisY.TitleFont = new Font("Arial", 10, FontStyle.Regular);
            chart1.ChartAreas["ChartArea1"].AxisX.LabelStyle.Font = new Font("Arial", 10, FontStyle.Regular);
            chart1.ChartAreas["ChartArea1"].AxisX.LabelStyle.Font = new Font("Arial", 10, FontStyle.Regular);

            chart2.ChartAreas["ChartArea1"].AxisX.Title = "Freqeuncy (GHz)";
            // On chart2 the primary Y axis carries S11 in red and the secondary Y axis carries S21
            // in blue, matching the series colours set in buttonFtoku_Click.
            chart2.ChartAreas["ChartArea1"].AxisY.Title = "S11 (deg)";
            chart2.ChartAreas["ChartArea1"].AxisY.TitleForeColor = Color.Red;
            chart2.ChartAreas["ChartArea1"].AxisY.LineColor = Color.Red;
            chart2.ChartAreas["ChartArea1"].AxisY2.Title = "S21 (deg)";
            chart2.ChartAreas["ChartArea1"].AxisY2.TitleForeColor = Color.Blue;
            chart2.ChartAreas["ChartArea1"].AxisY2.LineColor = Color.Blue;
            chart2.ChartAreas["ChartArea1"].AxisX.TitleFont = new Font("Arial", 10, FontStyle.Regular);
            chart2.ChartAreas["ChartArea1"].AxisY.TitleFont = new Font("Arial", 10, FontStyle.Regular);
            chart2.ChartAreas["ChartArea1"].AxisY2.TitleFont = new Font("Arial", 10, FontStyle.Regular);
            chart2.ChartAreas["ChartArea1"].AxisY.LabelStyle.ForeColor = Color.Red;
            chart2.ChartAreas["ChartArea1"].AxisY2.LabelStyle.ForeColor = Color.Blue;
            chart2.ChartAreas["ChartArea1"].AxisX.LabelStyle.Font = new Font("Arial", 10, FontStyle.Regular);
            chart2.ChartAreas["ChartArea1"].AxisX.LabelStyle.Font = new Font("Arial", 10, FontStyle.Regular);

            //Default value
            chart1.ChartAreas["ChartArea1"].AxisX.Minimum = 1.0;
            // Default ranges before any analysis: 1–10 GHz on X, −80 to 0 dB for magnitude, and
            // ±180° in 30° steps on both phase axes.
            chart1.ChartAreas["ChartArea1"].AxisX.Maximum = 10.0;
            chart1.ChartAreas["ChartArea1"].AxisX.Interval = 1.0;
            chart2.ChartAreas["ChartArea1"].AxisX.Minimum = 1.0;
            chart2.ChartAreas["ChartArea1"].AxisX.Maximum = 10.0;
            chart2.ChartAreas["ChartArea1"].AxisX.Interval = 1.0;

            chart1.ChartAreas["ChartArea1"].AxisY.Minimum = -80.0;
            chart1.ChartAreas["ChartArea1"].AxisY.Maximum = 0.0;
            chart1.ChartAreas["ChartArea1"].AxisY.Interval = 10.0;
            chart2.ChartAreas["ChartArea1"].AxisY.Minimum = -180.0;
            chart2.ChartAreas["ChartArea1"].AxisY.Maximum = 180.0;
            chart2.ChartAreas["ChartArea1"].AxisY.Interval = 30.0;
            chart2.ChartAreas["ChartArea1"].AxisY2.Minimum = -180.0;
            chart2.ChartAreas["ChartArea1"].AxisY2.Maximum = 180.0;
            chart2.ChartAreas["ChartArea1"].AxisY2.Interval = 30.0;            

            // Add series to chart
            chart1.Series.Add(oneSeries);
            chart2.Series.Add(oneSeries);

            // The grid is sized from the bound settings: the default N = 4 gives pp = 6 once the
            // source and load are added.
            AppSetting myAppSetting = (AppSetting)propertyGrid1.SelectedObject;
            int N = myAppSetting.NumberOfResonators;
            int pp = N+2;
            dataGridViewChange(pp);
        }

        /// <summary>
        /// Keeps dependent settings consistent after a grid edit, chosen by the name of the
        /// property that changed. Each branch writes into the bound AppSetting and refreshes the
        /// grid so the partner value shows.
        /// </summary>
        private void propertyGrid1_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            string propertyName = e.ChangedItem.PropertyDescriptor.Name;
            AppSetting myAppSetting = (AppSetting)propertyGrid1.SelectedObject;
            double f0 = myAppSetting.CenterFrequency;
            double FBW = myAppSetting.FBW;
            double BW = myAppSetting.BW;
            // Converted to a fraction here, but only the FBW branch uses this local.
            FBW = FBW / 100;
            // Derived values are rounded to 8 decimals so the grid shows no long floating-point
            // tails.
            int digits = 8; //for rounding
            switch (propertyName)
            {
                // Values of 5 or more become 5; smaller values, including zero or negative ones,
                // pass through unchanged. The grid is then rebuilt to the default chain for N + 2,
                // which discards the current matrix, and the synthesis and view controls are
                // re-enabled.
                case "NumberOfResonators":
                    int N_,Nmin;
                    N_ = (int)e.ChangedItem.Value;
                    Nmin = 5;
                    if (N_ >= Nmin)
                    {
                        N_ = Nmin;
                        // Written back through the descriptor so the setting itself holds 5; later
                        // reads of NumberOfResonators + 2 must agree with the grid size.
                        e.ChangedItem.PropertyDescriptor.SetValue(propertyGrid1.SelectedObject,Nmin);
                    }                        
                    dataGridViewChange(N_ + 2);
                    buttonSythesis.Enabled = true;
                    SynthesisToolStripMenuItem.Enabled = true;
                    radioButtonLPF.Enabled = true;
                    radioButtonBPF.Enabled = true;
                    propertyGrid1.Refresh();
                    break;
                // Keeps BW and recomputes FBW: 100 MHz at 2.5 GHz gives 100/1000/2.5 × 100 = 4 %.
                case "CenterFrequency":
                    myAppSetting.FBW = Math.Round(BW / 1000 / f0 * 100.0,digits);
                    propertyGrid1.Refresh();
                    break;
                // Keeps the centre frequency and recomputes BW from the fraction computed above: 2
                // GHz × 0.05 × 1000 = 100 MHz.
                case "FBW":
                    myAppSetting.BW = Math.Round(f0 * FBW * 1e3,digits);
                    propertyGrid1.Refresh();
                    break;
                // Keeps the centre frequency and recomputes FBW: 200 MHz at 2 GHz gives 10 %.
                case "BW":
                    FBW = BW / 1000 / f0 * 100.0;
                    myAppSetting.FBW = Math.Round(FBW,digits);
                    propertyGrid1.Refresh();
                    break;
                case "Ripple":
                    // Treats the ripple as the pass-band |S21| in dB and, with no loss, takes
                    // |S11| = √(1 − |S21|²). For 0.1 dB, b ≈ 0.98855, 1 − b² ≈ 0.02276, |S11| ≈
                    // 0.1509 and the return loss ≈ 16.43 dB. A ripple of 0 gives b = 1 and an
                    // infinite return loss.
                    double b = Math.Pow(10, -myAppSetting.Ripple / 20.0);
                    myAppSetting.ReturnLoss = Math.Round(-20.0 * Math.Log10(Math.Sqrt(1.0 - Math.Pow(b, 2.0))),digits);
                    propertyGrid1.Refresh();
                    break;
                case "ReturnLoss":
                    // Inverse of the ripple branch with the roles of S11 and S21 swapped, so
                    // 16.4277 dB maps back to about 0.1 dB.
                    double c = Math.Pow(10, -myAppSetting.ReturnLoss / 20.0);
                    myAppSetting.Ripple = Math.Round(-20.0 * Math.Log10(Math.Sqrt(1.0 - Math.Pow(c, 2.0))),digits);
                    propertyGrid1.Refresh();
                    break;
                // Drops both stored axis ranges so the next analysis picks its own ranges.
                case "transferFuncEnum":
                    axisSettingValues1 = null;
                    axisSettingValues2 = null;
                    break;
                // Start and stop edits change no other setting; they take effect at the next
                // analysis.
                case "StartFrequency":
                    propertyGrid1.Refresh();
                    break;
                case "StopFrequency":
                    propertyGrid1.Refresh();
                    break;
                case "Nfreq":
                    // Upper cap only; no lower bound is applied here.
                    if (myAppSetting.Nfreq > 10000)
                    {
                        myAppSetting.Nfreq = 10000;              
                    }//end if
                    break;
            }
            // Every setting change resets the status bar to its neutral colour and message.
            statusStrip1.BackColor = Color.SlateGray;
            toolStripStatusLabel1.Text = string.Format("設定が更新されました。");
        }


        // Allows changing the distribution of the columns of the grid in the PropertyGrid
        // grid is an instance of the PropertyGrid (e.g. PropertyGrid1)
        // width is the width in pixels, at which to set the 'splitter'
        private void SetDividerWidth(PropertyGrid grid, int width)
        {
            // Remember! this is very experimental.  It uses reflection to obtain private fields; if the architecture
            //  of the PropertyGrid changes, it may fail.
            Type gridType = grid.GetType();
            // Each reflection step returns quietly if the private member is not found, which
            // leaves the splitter where it was.
            FieldInfo fi = gridType.GetField("gridView", BindingFlags.Instance | BindingFlags.NonPublic);
            if (fi == null) return;
            object windowsFormsGridEntryGridViewInstance = fi.GetValue(grid);

            if (windowsFormsGridEntryGridViewInstance == null) return;
            Type WindowsFormsGridEntryGridViewType = windowsFormsGridEntryGridViewInstance.GetType();
            MethodInfo mi = WindowsFormsGridEntryGridViewType.GetMethod("MoveSplitterTo",
                BindingFlags.Instance | BindingFlags.NonPublic);
            if (mi == null) return;
            // Invoke takes its arguments as an object array, so the width is boxed into one.
            object[] mi_args = { width };
            mi.Invoke(windowsFormsGridEntryGridViewInstance, mi_args);
        }
        
        // Update propertygrid properties
        private void OnPropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            // Redraws the grid so that values written by propertyGrid1_PropertyValueChanged
            // appear.
            propertyGrid1.Refresh();
        }

        // Create couplingMatrix 
        private System.Data.DataTable couplingMatrixDataGrid(Complex[,] values, int N)
        {
            // Builds a string-typed DataTable for an N×N matrix, with columns Source, 1 … N−2,
            // Load. Values are rounded to 8 decimals. An entry with zero real and imaginary parts
            // uses the default format, other reals get 7 decimals, and complex entries print as
            // a+bi, with a negative imaginary part supplying its own minus sign, e.g. 0.5 − 0.25i
            // becomes 0.5000000-0.2500000i.
            System.Data.DataTable dt = new System.Data.DataTable();
            for (int i = 0; i < N; i++)
            {
                // For N = 6 the columns are Source, 1, 2, 3, 4, Load.
                if (i == 0)
                {
                    dt.Columns.Add("Source", typeof(string));
                }
                else if (i == N - 1)
                {
                    dt.Columns.Add("Load", typeof(string));
                }
                else
                {
                    dt.Columns.Add(Convert.ToString(i), typeof(string));
                }
            }

            for (int i = 0; i < N; i++)
            {
                DataRow dr = dt.NewRow();

                for (int j = 0; j < N; j++)
                {
                    double j_real = Math.Round(values[i, j].Real, 8);
                    double j_imag = Math.Round(values[i, j].Imaginary, 8);
                    // An imaginary part within 1e-10 of zero counts as zero, so the entry is
                    // written as a plain real number.
                    if (Math.Abs(j_imag) < 1e-10)
                    {
                        if (Math.Abs(j_real) < 1e-10)
                        {
                            dr[j] = String.Format("{0}", j_real);
                        }
                        else
                        {
                            dr[j] = String.Format("{0:0.0000000}", j_real);
                        }
                    }
                    else if(j_imag<0)
                    {
                        dr[j] = String.Format("{0:0.0000000}{1:0.0000000}i", j_real, j_imag);
                    }
                    else
                    {
                        dr[j] = String.Format("{0:0.0000000}+{1:0.0000000}i", j_real, j_imag);
                    }
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        // Change datagridView 
        private void dataGridViewChange(int N)
        {   
            // Replaces the grid with the default N×N chain: 1 in every cell next to the diagonal
            // and 0 elsewhere, so source, resonators and load are coupled in series with unit
            // values. Setting DataSource to null first drops the old binding, so the columns are
            // regenerated for the new size.
            dataGridView1.DataSource = null;
            Complex[,] couplingMatrix = new Complex[N,N];
            for (int i = 0; i < N; i++)
            {
                for (int j = 0; j < N; j++)
                {
                    if (j == i + 1)
                    {
                        couplingMatrix[i,j] = 1.0;
                    }
                    else
                    {
                        couplingMatrix[i,j] = 0.0;
                    }
                    
                }
            }            
           
            // Mirrors the upper triangle into the lower one, keeping the matrix symmetric as every
            // reader of the grid expects.
            for (int i = 0; i < N; i++)
            {
                int j = i + 1;
                while (j < N)
                {
                    couplingMatrix[j, i] = couplingMatrix[i, j];
                    j++;
                }

            }            
            System.Data.DataTable dt = couplingMatrixDataGrid(couplingMatrix, N);

            dataGridView1.DataSource = dt;

            dataGridView1.RowHeadersWidth = 50;
            // Row headers read S, 1 … N−2, L, matching the column names from
            // couplingMatrixDataGrid.
            for (int i = 0; i < N; i++)
            {
                if (i == 0)
                {
                    dataGridView1.Rows[i].HeaderCell.Value = "S";
                }
                else if (i == N - 1)
                {
                    dataGridView1.Rows[i].HeaderCell.Value = "L";
                }
                else
                {
                    dataGridView1.Rows[i].HeaderCell.Value = Convert.ToString(i);
                }
            }
            // Greys out and locks the lower triangle: analysis and the view conversions take it
            // from the upper triangle, and CellEndEdit mirrors upper edits into it.
            for (int i = 1; i < N; i++)
            {
                for (int j = 0; j < i; j++)
                {
                    dataGridView1[j, i].Style.BackColor = Color.LightGray;
                    dataGridView1[j, i].ReadOnly = true;
                }
            }

            for (int i = 0; i < N; i++) dataGridView1.Columns[i].Width = 90;
            
            dataGridView1.AutoGenerateColumns = true;
            dataGridView1.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView1.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Sorting would reorder the rows, and every reader addresses the matrix by row
            // position.
            foreach (DataGridViewColumn column in dataGridView1.Columns)            
                column.SortMode = DataGridViewColumnSortMode.NotSortable;            
            dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
        }

        // At writing a value in dataGridView, get operation completed
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The indexer takes column then row, so writing to dgv[RowIndex, ColumnIndex] targets
            // the transposed cell. Editing row 1, column 2 also sets row 2, column 1, which keeps
            // the displayed matrix symmetric; a diagonal edit writes back to itself.
            DataGridView dgv = (DataGridView)sender;
            object value = dgv[e.ColumnIndex,e.RowIndex].Value;
            dgv[e.RowIndex,e.ColumnIndex].Value = value;
        }

        /// <summary>
        /// Runs after each DataSource assignment, including those in synthesis, the view
        /// conversions and file import, and reapplies the locks and headers. The size comes from
        /// NumberOfResonators + 2, so that setting must already match the bound table. For N = 4 it
        /// locks every cell below the diagonal as well as the source and load self-coupling cells
        /// (0,0) and (5,5).
        /// </summary>
        private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            AppSetting myAppSetting = (AppSetting)propertyGrid1.SelectedObject;
            int num = myAppSetting.NumberOfResonators+2;
            for (int i = 1; i < num; i++)
            {
                for (int j = 0; j < i; j++)
                {
                    dataGridView1[j, i].Style.BackColor = Color.LightGray;
                    dataGridView1[j, i].ReadOnly = true;
                }
            }

            dataGridView1[0, 0].Style.BackColor = Color.LightGray;
            dataGridView1[0, 0].ReadOnly = true;      
            
            dataGridView1[num-1,num-1].Style.BackColor = Color.LightGray;
            dataGridView1[num-1,num-1].ReadOnly = true;

            dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;

            dataGridView1.RowHeadersWidth = 50;
            for (int i = 0; i < num; i++)
            {
                if (i == 0)
                {
                    dataGridView1.Rows[i].HeaderCell.Value = "S";
                }
                else if (i == num - 1)
                {
                    dataGridView1.Rows[i].HeaderCell.Value = "L";
                }
                else
                {
                    dataGridView1.Rows[i].HeaderCell.Value = Convert.ToString(i);
                }
            }            
            
        }
        
        /// <summary>
        /// The grid reuses one editing text box for many cells, so removing the handler before
        /// adding it keeps a single KeyPress subscription.
        /// </summary>
        private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {      
            if (e.Control is DataGridViewTextBoxEditingControl)
            {   
                DataGridViewTextBoxEditingControl tb = (DataGridViewTextBoxEditingControl)e.Control;
                tb.KeyPress -= dataGridViewTextBox_KeyPress;
                tb.KeyPress += dataGridViewTextBox_KeyPress;
            }            
        }

        //数値以外の入力の禁止
        private void dataGridViewTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Filters keys in the cell editor: digits, backspace, 'i', '+', '-' and '.' pass, and
            // every other character is blocked, including 'e', so exponent notation cannot be
            // typed.
            if (e.KeyChar == '.')
            {
                // Only the number after the last sign counts, so both parts of 0.5+0.3i can take a '.'.
                string text = ((TextBox)sender).Text;
                text = text.Substring(text.LastIndexOfAny(new char[] { '+', '-' }) + 1);
                // Blocked when the last number is still empty, so a point cannot start a number,
                // or when that number already has a point. The check reads the whole current text,
                // not the caret position.
                if (text.IndexOf(".") >= 1 || text.Length == 0)
                {
                    e.Handled = true;
                }
            }
            else if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 0x08 && e.KeyChar != 'i' && e.KeyChar != '-')
            {
                if (e.KeyChar == '+')
                {
                    
                }
                else
                {
                    e.Handled = true;
                }
                
            }
        }

        /// <summary>
        /// Switches to full-row selection only to select every row. It copies them as tab-separated
        /// text without headers, the copy mode set in the designer, then returns to cell selection
        /// for editing.
        /// </summary>
        private void copyCouplingMatrixToolStripMenuItem_Click(object sender, EventArgs e)
        {   
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.SelectAll();
            Clipboard.SetDataObject(dataGridView1.GetClipboardContent());
            dataGridView1.SelectionMode = DataGridViewSelectionMode.CellSelect;  
            statusStrip1.BackColor = Color.SlateGray;
            toolStripStatusLabel1.Text = string.Format("結合行列をコピーしました。Excelファイルにペーストできます。");
        }
        
        /// <summary>
        /// Analyses the matrix in the grid over the sweep set in the settings. It parses the cells
        /// and mirrors the upper triangle, then for each point builds the network matrix, inverts
        /// it and reads S11 and S21. Magnitudes go to chart1 (dB or linear) and phases to chart2
        /// (wrapped or unwrapped). Axes come from stored overrides or automatic ranges, and the
        /// save items are enabled at the end.
        /// </summary>
        private void buttonFtoku_Click(object sender, EventArgs e)
        {
            statusStrip1.BackColor = Color.SlateGray;
            toolStripStatusLabel1.Text = string.Format("周波数特性の解析中です...");
            AppSetting myAppSetting = (AppSetting)propertyGrid1.SelectedObject;
            double f0 = myAppSetting.CenterFrequency;
            double FBW = myAppSetting.FBW;
            double BW = myAppSetting.BW;
            int N_freq = myAppSetting.Nfreq;
            int N = myAppSetting.NumberOfResonators;            
            double fs = myAppSetting.StartFrequency;
            double fe = myAppSetting.StopFrequency;
            // Band edges in GHz from the centre frequency and BW: the defaults give f1 = 1.95 and
            // f2 = 2.05.
            double f1 = f0 - BW * 0.001 / 2.0;
            double f2 = f0 + BW * 0.001 / 2.0;
            double ff0 = Math.Sqrt(f1 * f2);
            // Dividing by N_freq − 1 makes the last point land exactly on the stop frequency.
            double freqStep = (fe - fs) / (N_freq - 1);
            Complex j = new Complex(0, 1);            
            int pp = N + 2;

            //Assembly M0
            Matrix<Complex> M0 = Matrix<Complex>.Build.Dense(pp, pp);
            // Parses every cell with ToComplex. The first cell that fails shows an error and ends
            // the run before the charts are cleared, so the previous plots stay.
            for (int i = 0; i < pp; i++)
            {
                for (int ii = 0; ii < pp; ii++)
                {
                    try
                    {
                        string s = Convert.ToString(dataGridView1.Rows[i].Cells[ii].Value);
                        M0[i, ii] = s.ToComplex();
                    }
                    catch(Exception)
                    {
                        MessageBox.Show("結合行列には数値を入力してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                }
            }

            // Only the upper triangle and the diagonal count: the lower triangle read above is
            // overwritten by its mirror.
            for (int i = 0; i < pp; i++)
            {
                for (int ii = i + 1; ii < pp; ii++)
                {
                    M0[ii, i] = M0[i, ii];
                }
            }

            //Assembly source and load terms
            Matrix<Complex> q_identity = Matrix<Complex>.Build.Dense(pp, pp);
            // R has ones only at the source and load corners, which carry the −j port terms of the
            // network matrix.
            q_identity[0, 0] = 1.0;
            q_identity[pp - 1, pp - 1] = 1.0;

            // W is the identity with both corners zeroed, so Ω shifts only the resonator diagonal.
            Matrix<Complex> w_identity = Matrix<Complex>.Build.DenseDiagonal(pp, pp, 1.0);
            w_identity[0, 0] = 0.0;
            w_identity[pp - 1, pp - 1] = 0.0;            

            // Clear series
            chart1.Series.Clear();
            // Old series are dropped only after parsing has succeeded. New series are built below
            // for magnitude on chart1 and phase on chart2.
            chart1.Legends.Clear();
            chart2.Series.Clear();
            chart2.Legends.Clear();

            // Create the series
            Series series_S11m = new Series();
            Series series_S21m = new Series();
            Series series_S11p = new Series();
            Series series_S21p = new Series();
            series_S11m.ChartType = SeriesChartType.Line;
            series_S21m.ChartType = SeriesChartType.Line;
            series_S11p.ChartType = SeriesChartType.Line;
            series_S21p.ChartType = SeriesChartType.Line;
            series_S11m.Color = Color.Red;
            series_S21m.Color = Color.Blue;
            series_S11p.Color = Color.Red;
            series_S21p.Color = Color.Blue;
            series_S11m.BorderWidth = 2;
            series_S21m.BorderWidth = 2;
            series_S11p.BorderWidth = 2;
            series_S21p.BorderWidth = 2;

            double omega = 1.0;
            double freq = 1.0;
            // The raw phases are kept so they can be unwrapped after the sweep when continuous
            // phase is on.
            double[] angle_s11_deg = new double[N_freq];
            double[] angle_s21_deg = new double[N_freq];

            // Chart the data given
            for (int s = 0; s < N_freq; s++)
            {                
                freq = fs + s * freqStep;
                // Normalized low-pass frequency Ω = (f/f0 − f0/f)/FBW. freq is the swept frequency
                // in GHz and ff0 is the geometric band centre. With the defaults (f0 = 2, BW = 100
                // MHz, so f1 = 1.95 and f2 = 2.05), ff0 = √3.9975 ≈ 1.99937. FBW is stored in
                // percent, so 5 % becomes 0.05 before it is used.
                omega = 1 / (FBW / 100.0) * (freq/ff0 - ff0/freq);  //7.31のΩ'
                // Builds the (N+2)×(N+2) network matrix −jR + ΩW + M. R (q_identity) has ones only
                // at source and load. W (w_identity) has ones on the resonator diagonal only. The
                // order of terms does not matter, but the R and W patterns must stay consistent
                // with the S/L corner convention of the grid.
                Matrix<Complex> Mtemp = (-j) * q_identity + omega * w_identity + M0; 
                // One dense complex inverse per frequency point. Edits through the grid keep the
                // matrix at most 7×7, but an imported file can make it larger.
                Matrix<Complex> M1 = Mtemp.Inverse();
                // S21 comes from the inverse's bottom-left entry (load row, source column), and
                // S11 from its top-left entry.
                Complex S21 =  (-2.0) * j * M1[pp - 1, 0]; // (N + 2).(1)
                Complex S11 = -(1 + 2.0 * j * M1[0, 0]);

                // Linear magnitudes are converted to dB unless the linear-display box is ticked.
                // |S21| = 0.5 gives about −6.02 dB, and a magnitude of 0 gives negative infinity.
                double S11abs = Complex.Abs(S11);
                double S21abs = Complex.Abs(S21);
                if (checkBoxSmag.Checked == false)
                {
                    S11abs = 20.0 * Math.Log10(S11abs);
                    S21abs = 20.0 * Math.Log10(S21abs);
                }
                // S parameters
                series_S11m.Points.AddXY(freq, S11abs);
                series_S21m.Points.AddXY(freq, S21abs);
                // Complex.Phase lies between −π and π, so the stored angles run from −180° to
                // 180°.
                angle_s11_deg[s] = S11.Phase * 180.0 / Math.PI;
                angle_s21_deg[s] = S21.Phase * 180.0 / Math.PI;
                // With continuous phase off, the wrapped angles are plotted right away; otherwise
                // the series are filled after unwrapping below.
                if (checkBoxPhase.Checked == false)
                {
                    series_S11p.Points.AddXY(freq,angle_s11_deg[s]) ;
                    series_S21p.Points.AddXY(freq, angle_s21_deg[s]);
                }
            }
            // Default phase limits of ±180°, widened below when the phase is unwrapped.
            double s21Min = -180.0;
            double s11Min = -180.0;
            double s21Max = 180.0;
            double s11Max = 180.0;
            
            // Refills both phase series with unwrapped angles, then snaps each axis outward to
            // multiples of 180°. A minimum of −612° becomes −720°, and a maximum of 35° becomes
            // 180°.
            if(checkBoxPhase.Checked == true)
            {
                chart2.Series.Clear();
                series_S11p.Points.Clear();
                series_S21p.Points.Clear();
                double[] angle_s11_deg1 = phaseConversion(angle_s11_deg);
                double[] angle_s21_deg1 = phaseConversion(angle_s21_deg);                
                for (int s = 0; s < N_freq; s++)
                {                    
                    freq = fs + s * freqStep;
                    series_S11p.Points.AddXY(freq, angle_s11_deg1[s]);
                    series_S21p.Points.AddXY(freq, angle_s21_deg1[s]);
                }
                s11Max = angle_s11_deg1.Max();
                s21Max = angle_s21_deg1.Max();
                s11Min = angle_s11_deg1.Min();
                s21Min = angle_s21_deg1.Min();

                s11Max = Math.Ceiling(s11Max / 180) * 180;
                s21Max = Math.Ceiling(s21Max / 180) * 180;
                s11Min = Math.Floor(s11Min / 180) * 180;
                s21Min = Math.Floor(s21Min / 180) * 180;
            }            

            // Series for names
            series_S11m.Name = "S11";
            // The names feed the legends; both charts use S11 and S21.
            series_S21m.Name = "S21";
            series_S11p.Name = "S11";
            series_S21p.Name = "S21";

            //Legend
            Legend legend_S = new Legend();
            Legend legend_P = new Legend();
            legend_S.DockedToChartArea = "ChartArea1";
            legend_P.DockedToChartArea = "ChartArea1";
            legend_S.Alignment = StringAlignment.Near;
            legend_P.Alignment = StringAlignment.Near;

            // Add series to chart
            chart1.Series.Add(series_S11m);
            chart1.Series.Add(series_S21m);
            chart1.Legends.Add(legend_S);
            chart2.Series.Add(series_S11p);
            chart2.Series.Add(series_S21p);
            chart2.Legends.Add(legend_P);

            // Automatic X range: start and stop are rounded to 0.1 GHz and split into five
            // intervals, so 1–3 GHz gives an interval of 0.4.
            double start1 = Math.Round(fs, 1);
            double end1 = Math.Round(fe, 1);
            double width1 = Math.Round((end1 - start1) / 5.0, 1);
            // A stored override from the range dialog replaces the automatic X range.
            if (axisSettingValues1 == null)
            {
                chart1.ChartAreas["ChartArea1"].AxisX.Minimum = start1;
                chart1.ChartAreas["ChartArea1"].AxisX.Maximum = end1;
                chart1.ChartAreas["ChartArea1"].AxisX.Interval = width1;
            }
            else
            {
                chart1.ChartAreas["ChartArea1"].AxisX.Minimum = axisSettingValues1[0];
                chart1.ChartAreas["ChartArea1"].AxisX.Maximum = axisSettingValues1[1];
                chart1.ChartAreas["ChartArea1"].AxisX.Interval = axisSettingValues1[2];
            }
            
            if (axisSettingValues2 == null)
            {
                chart2.ChartAreas["ChartArea1"].AxisX.Minimum = start1;
                chart2.ChartAreas["ChartArea1"].AxisX.Maximum = end1;
                chart2.ChartAreas["ChartArea1"].AxisX.Interval = width1;
            }
            else
            {
                chart2.ChartAreas["ChartArea1"].AxisX.Minimum = axisSettingValues2[0];
                chart2.ChartAreas["ChartArea1"].AxisX.Maximum = axisSettingValues2[1];
                chart2.ChartAreas["ChartArea1"].AxisX.Interval = axisSettingValues2[2];
            }
            
            // The magnitude Y axis follows the linear/dB checkbox: 0–1 in 0.1 steps for linear,
            // −80 to 0 dB in 10 dB steps otherwise, unless a stored override exists. The override
            // is dropped whenever the box changes, so a dB range is not applied to linear data.
            if (checkBoxSmag.Checked == true)
            {
                chart1.ChartAreas["ChartArea1"].AxisY.Title = "S-parameters";
                if (axisSettingValues1 == null)
                {
                    chart1.ChartAreas["ChartArea1"].AxisY.Minimum = 0.0;
                    chart1.ChartAreas["ChartArea1"].AxisY.Maximum = 1.0;
                    chart1.ChartAreas["ChartArea1"].AxisY.Interval = 0.1;
                }
                else
                {
                    chart1.ChartAreas["ChartArea1"].AxisY.Minimum = axisSettingValues1[3];
                    chart1.ChartAreas["ChartArea1"].AxisY.Maximum = axisSettingValues1[4];
                    chart1.ChartAreas["ChartArea1"].AxisY.Interval = axisSettingValues1[5];
                }                
            }
            else
            {                
                chart1.ChartAreas["ChartArea1"].AxisY.Title = "S-parameters (dB)";
                if (axisSettingValues1 == null)
                {
                    chart1.ChartAreas["ChartArea1"].AxisY.Minimum = -80.0;
                    chart1.ChartAreas["ChartArea1"].AxisY.Maximum = 0.0;
                    chart1.ChartAreas["ChartArea1"].AxisY.Interval = 10.0;
                }
                else
                {
                    chart1.ChartAreas["ChartArea1"].AxisY.Minimum = axisSettingValues1[3];
                    chart1.ChartAreas["ChartArea1"].AxisY.Maximum = axisSettingValues1[4];
                    chart1.ChartAreas["ChartArea1"].AxisY.Interval = axisSettingValues1[5];
                }
                    
            }

            // The S21 phase is plotted against the secondary axis.
            series_S21p.YAxisType = AxisType.Secondary;
            if (axisSettingValues2 == null)
            {
                chart2.ChartAreas["ChartArea1"].AxisY.Minimum = s11Min;
                chart2.ChartAreas["ChartArea1"].AxisY.Maximum = s11Max;
                // Six intervals across the range, so ±180° gives 60° steps.
                chart2.ChartAreas["ChartArea1"].AxisY.Interval = Math.Round((s11Max - s11Min) / 6.0);
                chart2.ChartAreas["ChartArea1"].AxisY2.Minimum = s21Min;
                chart2.ChartAreas["ChartArea1"].AxisY2.Maximum = s21Max;
                chart2.ChartAreas["ChartArea1"].AxisY2.Interval = Math.Round((s21Max - s21Min) / 6.0);
            }
            else
            {
                // An override sets only the axis picked last in the range dialog; the other phase
                // axis keeps whatever limits it already has.
                if (chart2yAxis2 == false)
                {
                    chart2.ChartAreas["ChartArea1"].AxisY.Minimum = axisSettingValues2[3];
                    chart2.ChartAreas["ChartArea1"].AxisY.Maximum = axisSettingValues2[4];
                    chart2.ChartAreas["ChartArea1"].AxisY.Interval = axisSettingValues2[5];
                }
                else if (chart2yAxis2 == true)
                {
                    chart2.ChartAreas["ChartArea1"].AxisY2.Minimum = axisSettingValues2[3];
                    chart2.ChartAreas["ChartArea1"].AxisY2.Maximum = axisSettingValues2[4];
                    chart2.ChartAreas["ChartArea1"].AxisY2.Interval = axisSettingValues2[5];
                }
                                
            }
            // The final X titles are set after every analysis.
            chart1.ChartAreas["ChartArea1"].AxisX.Title = "Frequency (GHz)";
            chart2.ChartAreas["ChartArea1"].AxisX.Title = "Frequency (GHz)";

            //Menu管理
            SmagSaveToolStripMenuItem.Enabled = true;
            SphaseSaveToolStripMenuItem.Enabled = true;
            toolStripButtonSave.Enabled = true;
            SmagToolStripMenuItem.Enabled = true;
            SphaseToolStripMenuItem.Enabled = true;            
            statusStrip1.BackColor = SystemColors.Highlight;
            toolStripStatusLabel1.Text = string.Format("周波数特性の解析が完了しました。");

        }//End of freqCal

        //位相特性の連続値を求める
        private double[] phaseConversion(double[] phase)
        {
            // Unwraps a phase sequence in degrees by adding up the steps between neighbours. Steps
            // between −270° and −180°, or below −340°, get 360° added; steps of 340° or more get
            // 360° taken off; all other steps are added unchanged. A step from 170° to −175° is
            // −345°, so +15° is added and the result is 185°. The input must hold at least one
            // value.
            double[] phaseResult = new double[phase.Length];
            phaseResult[0] = phase[0];
            for (int i = 1; i < phase.Length; i++)
            {
                double phazure = phase[i] - phase[i - 1];
                //マイナス側で位相ずれが起こる場合はプラスにして加える
                if (phazure < -180 && phazure > -270) phaseResult[i] = phaseResult[i - 1] + (360 + (phazure));
                //プラス側で位相ずれが起こる場合はマイナスにして加える
                else if (phazure >= 340) phaseResult[i] = phaseResult[i - 1] + ((phazure) - 360);
                else if (phazure < -340) phaseResult[i] = phaseResult[i - 1] + (360 + (phazure));
                //そのままの値を加える                
                else phaseResult[i] = phaseResult[i - 1] + (phazure);
            }
            return phaseResult;
        }//end of phaseconversion

        //合成ボタンがクリックされた時の処理
        private void buttonSythesis_Click(object sender, EventArgs e)
        {
            // Runs the synthesis that matches the chosen transfer function; each writes a new
            // matrix of the current size into the grid. A value matching neither branch leaves the
            // grid as it was, though the status bar still reports success.
            statusStrip1.BackColor = Color.SlateGray;
            toolStripStatusLabel1.Text = string.Format("結合行列を合成中です...");

            AppSetting myAppSetting = (AppSetting)propertyGrid1.SelectedObject;
            if (myAppSetting.transferFuncEnum == transferFuncEnum.Chebyshev)
            {
                Chebyshev();
            }
            else if (myAppSetting.transferFuncEnum == transferFuncEnum.Butterworth)
            {
                Butterworth();
            }

            statusStrip1.BackColor = SystemColors.Highlight;
            toolStripStatusLabel1.Text = string.Format("結合行列が合成されました。");           
        }//end of synthesizeEvent

        //Butterworth特性
        private void Butterworth()
        {
            // Butterworth ladder: g0 = gN+1 = 1 and gi = 2 sin((2i−1)π/2N). Each adjacent pair
            // along the chain source, 1 … N, load gets the coupling 1/√(gi−1·gi). For N = 4, g ≈
            // 1, 0.7654, 1.8478, 1.8478, 0.7654, 1, which gives source–1 ≈ 1.1430, 1–2 ≈ 0.8409
            // and 2–3 ≈ 0.5412.
            AppSetting myAppSetting = (AppSetting)propertyGrid1.SelectedObject;
            int N = myAppSetting.NumberOfResonators;
            int P = N + 2;
            double[] g = new double[P];
            g[0] = 1;
            for (int i = 1;  i <= N; i++)
            {
                g[i] = 2 * Math.Sin((2 * i - 1) * Math.PI / 2 / N);
            }
            g[N + 1] = 1;
            Complex[,] couplingMatrix = new Complex[P, P];
            for (int i = 0; i < P; i++)
            {
                for (int j = 0; j < P; j++)
                {
                    couplingMatrix[i, j] = Complex.Zero;
                }
            }
            for (int i = 1; i <= N + 1; i++)
            {
                couplingMatrix[i - 1, i] = 1 / Math.Sqrt(g[i - 1] * g[i]);
                couplingMatrix[i, i - 1] = couplingMatrix[i - 1, i];
            }

            // Binding raises DataBindingComplete, which applies the locks for NumberOfResonators +
            // 2.
            System.Data.DataTable dt = couplingMatrixDataGrid(couplingMatrix, P);

            dataGridView1.DataSource = dt;
        }

        //Chebyshev特性
        private void Chebyshev()
        {
            // Chebyshev ladder: β and η come from the ripple, g1 = (2/η) sin(π/2N), and each later
            // g follows from the one before it. The couplings are then set the same way as in
            // Butterworth(). For 0.1 dB and N = 4, β ≈ 5.158, η ≈ 0.690 and g1 ≈ 1.109, so
            // source–1 ≈ 0.950.
            AppSetting myAppSetting = (AppSetting)propertyGrid1.SelectedObject;
            int N = myAppSetting.NumberOfResonators;
            double Ar = myAppSetting.Ripple;
            int P = N + 2;
            double beta = Math.Log(Trig.Coth(Ar / 17.37));
            double eta = Math.Sinh(beta / 2.0 / N);
            double[] g = new double[P];
            g[0] = 1;
            g[1] = (2 / eta) * Math.Sin(Math.PI / 2 / N);
            for (int k = 2; k <= N; k++)
            {
                double a = Math.Sin((2 * k - 1) * Math.PI / 2 / N);
                double b = Math.Sin((2 * k - 3) * Math.PI / 2 / N);
                double deno = Math.Pow(eta, 2) + Math.Pow((Math.Sin((k - 1) * Math.PI / N)), 2);
                // Recurrence gk = 4·sin((2k−1)π/2N)·sin((2k−3)π/2N) / (η² + sin²((k−1)π/N)) /
                // gk−1, so each g needs the previous one to be set first.
                g[k] = (4 * a * b / deno) / g[k - 1];
            }
            // Even orders end on a load value of coth²(β/4), about 1.355 in the 0.1 dB example;
            // odd orders end on 1.
            if (N % 2 == 0)
            {
                g[N + 1] = Math.Pow(Trig.Coth(beta / 4), 2);
            }
            else
            {
                g[N + 1] = 1;
            }


            Complex[,] coupling_matrix = new Complex[P, P];
            for (int i = 0; i < P; i++)
            {
                for (int j = 0; j < P; j++)
                {
                    coupling_matrix[i, j] = 0.0;
                }
            }

            for (int i = 1; i <= N + 1; i++)
            {
                coupling_matrix[i - 1, i] = 1 / Math.Sqrt(g[i - 1] * g[i]);
                coupling_matrix[i, i - 1] = coupling_matrix[i - 1, i];
            }

            //Datagridview placement (Coulpling matrix)
            System.Data.DataTable dt = couplingMatrixDataGrid(coupling_matrix, P);

            dataGridView1.DataSource = dt;
        }//end of Chebyshev



        //BPFボタンがクリックされた場合
        public void radioButtonBPF_Click(object sender, EventArgs e)
        {
            // The property grid is disabled only while the BPF view is shown, so a second click in
            // that view returns here instead of converting values that are already converted.
            // Synthesis, analysis and import are disabled because they read the grid as a
            // normalized matrix.
            if (propertyGrid1.Enabled == false) return; //2重クリック防止のための工夫
            propertyGrid1.Enabled = false;            
            buttonSythesis.Enabled = false;
            buttonFtoku.Enabled = false;
            toolStripButtonRead.Enabled = false;
            SynthesisToolStripMenuItem.Enabled = false;
            AnalysisToolStripMenuItem.Enabled = false;
            couplingMatrixReadToolStripMenuItem.Enabled = false;
            AppSetting myAppSetting = (AppSetting)propertyGrid1.SelectedObject;
            double f0 = myAppSetting.CenterFrequency;
            double FBW = myAppSetting.FBW;
            int N = myAppSetting.NumberOfResonators;
            int pp = N + 2;
            FBW = FBW / 100.0;
            // Each upper-triangle cell is converted by its position, and zeros stay zero.
            // Source–resonator and resonator–load couplings M become external Q = ±1/(FBW·|M|²),
            // signed by the real part. Inter-resonator couplings become k = FBW·M, and resonator
            // diagonals become resonant frequencies. The source–load entry and the source and load
            // self terms are copied unchanged.
            Complex[,] M0 = new Complex[pp, pp];
            for (int i = 0; i < pp; i++)
            {
                for (int ii = 0; ii < pp; ii++)
                {
                    string s = Convert.ToString(dataGridView1.Rows[i].Cells[ii].Value);
                    Complex c;
                    try
                    {
                        c = s.ToComplex();
                    }
                    catch (Exception)
                    {
                        // On a parse failure the LPF view and every disabled control are restored,
                        // and the grid is left as it was.
                        MessageBox.Show("結合行列には数値を入力してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        radioButtonLPF.Checked = true;
                        propertyGrid1.Enabled = true;
                        buttonSythesis.Enabled = true;
                        buttonFtoku.Enabled = true;
                        toolStripButtonRead.Enabled = true;
                        SynthesisToolStripMenuItem.Enabled = true;
                        AnalysisToolStripMenuItem.Enabled = true;
                        couplingMatrixReadToolStripMenuItem.Enabled = true;
                        return;
                    }
                    M0[i, ii] = c;
                    double sign = 1;
                    if (i == 0 && ii != pp - 1 && ii != 0)
                    {
                        if (Complex.Abs(c) == 0)
                        {
                        }
                        else
                        {
                            if (c.Real < 0) sign = -1;
                            // Example: M = 0.9497 with FBW = 0.05 gives Qe = 1/(0.05 × 0.9020) ≈
                            // 22.2.
                            M0[i, ii] = sign / FBW / Math.Pow(Complex.Abs(c), 2);
                        }

                    }
                    else if (i > 0 && ii > i && ii != pp - 1)
                    {
                        // Example: M = 0.9 with FBW = 0.05 gives k = 0.045.
                        M0[i, ii] = FBW * c;
                    }
                    else if (i > 0 && ii == pp - 1 && i != pp - 1)
                    {
                        if (Complex.Abs(c) == 0)
                        {
                        }
                        else
                        {
                            if (c.Real < 0) sign = -1;
                            M0[i, ii] = sign / FBW / Math.Pow(Complex.Abs(c), 2);
                        }

                    }
                    else if (i > 0 && (i == ii) && i != pp - 1)
                    {
                        // Solves f/f0 − f0/f = −FBW·M for f: with x = f/f0 this is x² + FBW·M·x −
                        // 1 = 0, and the positive root is taken. M = 0 gives f = f0.
                        M0[i, ii] = f0 / 2 * (-c * FBW + Complex.Sqrt(Complex.Pow(c * FBW, 2) + 4.0));
                    }
                }

            }

            // The lower cells were copied raw above; mirroring makes each one equal its converted
            // upper partner.
            for (int i = 0; i < pp; i++)
            {
                for (int ii = i + 1; ii < pp; ii++)
                {
                    M0[ii, i] = M0[i, ii];
                }
            }
            System.Data.DataTable dt = couplingMatrixDataGrid(M0, pp);

            dataGridView1.DataSource = dt;
            statusStrip1.BackColor = Color.SlateGray;
            toolStripStatusLabel1.Text = string.Format("結合係数・外部Q値・共振周波数を表示しています。");
        }//end if BPF_Click

        //LPFボタンがクリックされた場合
        public void radioButtonLPF_Click(object sender, EventArgs e)
        {
            // Inverse of radioButtonBPF_Click. It returns when the grid is already enabled, which
            // means the normalized view is showing; otherwise it re-enables the controls and
            // converts each cell back by its position.
            if (propertyGrid1.Enabled == true) return;//2重クリック防止のための工夫
            propertyGrid1.Enabled = true;            
            buttonSythesis.Enabled = true;
            buttonFtoku.Enabled = true;            
            SynthesisToolStripMenuItem.Enabled = true;
            AnalysisToolStripMenuItem.Enabled = true;
            couplingMatrixReadToolStripMenuItem.Enabled = true;
            toolStripButtonRead.Enabled = true;
            AppSetting myAppSetting = (AppSetting)propertyGrid1.SelectedObject;
            double f0 = myAppSetting.CenterFrequency;
            double FBW = myAppSetting.FBW;
            int N = myAppSetting.NumberOfResonators;
            int pp = N + 2;
            FBW = FBW / 100.0;
            Complex[,] M0 = new Complex[pp, pp];
            for (int i = 0; i < pp; i++)
            {
                for (int ii = 0; ii < pp; ii++)
                {
                    string s = Convert.ToString(dataGridView1.Rows[i].Cells[ii].Value);
                    Complex c;
                    try
                    {
                        c = s.ToComplex();
                    }
                    catch (Exception)
                    {
                        // On a parse failure the BPF view and its disabled controls are restored,
                        // and the grid is left unchanged.
                        MessageBox.Show("結合行列には数値を入力してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        radioButtonBPF.Checked = true;
                        propertyGrid1.Enabled = false;
                        buttonSythesis.Enabled = false;
                        buttonFtoku.Enabled = false;
                        toolStripButtonRead.Enabled = false;
                        SynthesisToolStripMenuItem.Enabled = false;
                        AnalysisToolStripMenuItem.Enabled = false;
                        couplingMatrixReadToolStripMenuItem.Enabled = false;
                        return;
                    }
                    M0[i, ii] = c;
                    double sign = 1.0;
                    if (i == 0 && ii != pp - 1 && ii != 0)
                    {
                        if (Complex.Abs(c) == 0)
                        {
                        }
                        else
                        {
                            if (c.Real < 0) sign = -1;
                            // Inverts Qe = 1/(FBW·M²): Qe ≈ 22.17 with FBW = 0.05 gives M ≈ √0.902
                            // ≈ 0.950, signed by the real part.
                            M0[i, ii] = sign * Complex.Sqrt(1.0 / Complex.Abs(c) / FBW);
                        }

                    }
                    else if (i > 0 && ii > i && ii != pp - 1)
                    {
                        // Divides k by FBW: 0.045/0.05 = 0.9.
                        M0[i, ii] = Complex.Divide(c, FBW);
                    }
                    else if (i > 0 && ii == pp - 1 && i != pp - 1)
                    {
                        if (Complex.Abs(c) == 0)
                        {
                        }
                        else
                        {
                            if (c.Real < 0) sign = -1;
                            M0[i, ii] = sign * Complex.Sqrt(1.0 / Complex.Abs(c) / FBW);
                        }

                    }
                    else if (i > 0 && (i == ii) && i != pp - 1)
                    {
                        // Turns a resonant frequency back into the normalized self-coupling M =
                        // −(f/f0 − f0/f)/FBW; f = f0 gives 0.
                        M0[i, ii] = -1.0 / FBW * (c / f0 - f0 / c);
                    }
                }

            }

            for (int i = 0; i < pp; i++)
            {
                for (int ii = i + 1; ii < pp; ii++)
                {
                    M0[ii, i] = M0[i, ii];
                }
            }
            System.Data.DataTable dt = couplingMatrixDataGrid(M0, pp);

            // Binding restyles the grid through DataBindingComplete.
            dataGridView1.DataSource = dt;
            statusStrip1.BackColor = Color.SlateGray;
            toolStripStatusLabel1.Text = string.Format("規格化結合行列を表示しています。");
        }//end if LPF_Click

        //SmagのDataをファイルに保存する
        private void SmagSaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves the magnitude curves as comma-separated text: a header, then one line per
            // point with frequency, S11 and S21, taken from chart1 series 0 and 1 by index. The
            // header follows the state of the linear/dB checkbox at save time.
            SaveFileDialog sfd = new SaveFileDialog();

            string currentDirectory = Directory.GetCurrentDirectory();
            sfd.Filter = "CSVファイル(*.csv)|*.csv|すべてのファイル(*.*)|*.*";

            sfd.FilterIndex = 1;
            sfd.Title = "保存先のファイルを選択してください";
            sfd.FileName = "新しいファイル.csv";
            if (sfd.InitialDirectory == null)
            {
                sfd.InitialDirectory = @"C:\";
            }
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    bool append = false;

                    // append is false, so an existing file is overwritten.
                    using (StreamWriter outputFile = new StreamWriter(sfd.FileName, append))
                    {
                        if (checkBoxSmag.Checked == true)
                        {
                            outputFile.WriteLine("{0}, {1}, {2}", "Freq.(GHz)", "|S11|", "|S21|");
                        }
                        else
                        {
                            outputFile.WriteLine("{0}, {1}, {2}", "Freq.(GHz)", "S11(dB)", "S21(dB)");
                        }

                        int c = 0;
                        Series S21 = chart1.Series[1];
                        foreach (DataPoint dp in chart1.Series[0].Points)
                        {
                            outputFile.WriteLine("{0}, {1}, {2}", dp.XValue, dp.YValues[0], S21.Points[c].YValues[0]);
                            c++;
                        }
                    }
                    statusStrip1.BackColor = Color.DarkGreen;
                    toolStripStatusLabel1.Text = string.Format("ファイルに保存されました。");
                    // Restores the working directory captured before the dialog opened.
                    Directory.SetCurrentDirectory(currentDirectory);
                    sfd.Dispose();
                }
                catch (Exception)
                {
                    MessageBox.Show("ファイルに保存できませんでした。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        //結合行列をファイルに保存する
        private void couplingMatrixSaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports the grid as CSV. Each cell is parsed with ToComplex; reals are written
            // plainly and complex values as re+imi, cells are joined by ", " and rows end with
            // CRLF. Export stays enabled in the BPF view, where the grid holds k, Q and
            // frequencies, so that view is written as shown.
            SaveFileDialog sfd = new SaveFileDialog();
            string currentDirectory = Directory.GetCurrentDirectory();            
            sfd.Filter = "CSVファイル(*.csv)|*.csv|すべてのファイル(*.*)|*.*";

            sfd.FilterIndex = 1;
            sfd.Title = "保存先のファイルを選択してください";
            sfd.FileName = "新しいファイル.csv";
            if (sfd.InitialDirectory == null)
            {
                sfd.InitialDirectory = @"C:\";
            }
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    bool append = false;

                    using (StreamWriter outputFile = new StreamWriter(sfd.FileName, append))
                    {
                        AppSetting myAppSetting = (AppSetting)propertyGrid1.SelectedObject;
                        //Value of Coupling matrix
                        int N = myAppSetting.NumberOfResonators;
                        // The size comes from the settings. A cell that fails to parse ends the
                        // export with the error message, after the file has already been opened.
                        int NA = N + 2;                        
                        for (int i = 0; i < NA; i++)
                        {
                            for (int ii = 0; ii < NA; ii++)
                            {
                                string s = Convert.ToString(dataGridView1.Rows[i].Cells[ii].Value);
                                Complex c = s.ToComplex();
                                double Reval = c.Real;
                                double Imval = c.Imaginary;
                                if(Imval == 0)
                                {
                                    if (ii == NA - 1)
                                    {                                        
                                        outputFile.Write("{0}", Reval);
                                    }
                                    else
                                    {                                        
                                        outputFile.Write("{0}, ", Reval);
                                    }
                                }
                                else
                                {
                                    if (ii == NA - 1)
                                    {                                        
                                        outputFile.Write("{0}+{1}i", Reval, Imval);
                                    }
                                    else
                                    {                                        
                                        outputFile.Write("{0}+{1}i, ", Reval, Imval);
                                    }
                                }
                                
                            }
                            outputFile.Write("\r\n");
                        }
                    }

                    statusStrip1.BackColor = Color.DarkGreen;
                    toolStripStatusLabel1.Text = string.Format("結合行列が書き出されました。");
                    Directory.SetCurrentDirectory(currentDirectory);
                    sfd.Dispose();
                }
                catch (Exception)
                {
                    MessageBox.Show("結合行列の書き出しに失敗しました。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        //結合行列をファイルから読み込む
        private void couplingMatrixReadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Imports a matrix from comma-separated text. The first row fixes the column count and
            // names; every later row must have at least that many fields, extra fields are
            // ignored, and a shorter row raises an error that is caught below. The result must be
            // square and at least 3×3, so N = rows − 2. Cell contents are not parsed here.
            OpenFileDialog ofd = new OpenFileDialog();
            string currentDirectory = Directory.GetCurrentDirectory();            
            ofd.Filter = "CSVファイル(*.csv)|*.csv|すべてのファイル(*.*)|*.*";
            ofd.FilterIndex = 1;
            ofd.Title = "開くファイルを選択してください";
            ofd.FileName = "";
            if (ofd.InitialDirectory == null)
            {
                ofd.InitialDirectory = @"c:\";
            }
            if (ofd.ShowDialog() == DialogResult.OK)
            {   
                TextFieldParser parser = null;
                try
                {
                    System.Data.DataTable dt = new System.Data.DataTable();                    
                    parser = new TextFieldParser(ofd.FileName);

                    parser.TextFieldType = FieldType.Delimited;
                    string column = @",";
                    parser.SetDelimiters(column);
                                        
                    // An empty file skips both loops and leaves a 0×0 table, which the size check
                    // rejects.
                    if (!parser.EndOfData)
                    {
                        string[] row_ = parser.ReadFields();
                        
                        int N_ = row_.Length;
                        for (int j = 0; j < N_; j++)
                        {
                            if (j == 0)
                            {
                                dt.Columns.Add("Source", typeof(string));
                            }
                            else if (j == N_ - 1)
                            {
                                dt.Columns.Add("Load", typeof(string));
                            }
                            else
                            {
                                dt.Columns.Add(Convert.ToString(j), typeof(string));
                            }
                        }
                        
                        DataRow dr = dt.NewRow();

                        for(int j = 0; j < N_; j++)
                        {                            
                            dr[j] = row_[j];
                        }
                        dt.Rows.Add(dr);                        
                    }

                    while (!parser.EndOfData)
                    {
                        string[] row = parser.ReadFields();
                        DataRow dr = dt.NewRow();

                        for (int j = 0; j < dt.Columns.Count; j++)
                        {
                            dr[j] = row[j];
                        }
                        dt.Rows.Add(dr);
                    }
                    
                    int row_count = dt.Rows.Count;
                    int col_count = dt.Columns.Count;

                    if (row_count == col_count)
                    {
                        if (row_count >= 3)
                        {
                            // The size is set before binding because DataBindingComplete reads
                            // NumberOfResonators + 2. Setting the property from code does not
                            // raise the grid's change event, so the cap of 5 is not applied: a 9×9
                            // file gives N = 7.
                            AppSetting myAppSetting = (AppSetting)propertyGrid1.SelectedObject;
                            myAppSetting.NumberOfResonators = row_count - 2;
                            propertyGrid1.Refresh();
                            // Rebuilds a default grid of the right size, then replaces its source
                            // with the loaded table.
                            dataGridViewChange(row_count);
                            dataGridView1.DataSource = dt;
                            statusStrip1.BackColor = Color.DarkGreen;
                            toolStripStatusLabel1.Text = string.Format("結合行列が正しく読み込まれました。");
                        }
                        else
                        {
                            MessageBox.Show("結合行列のサイズは3以上にしてください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        
                    }
                    else
                    {
                        MessageBox.Show("結合行列は正方行列にしてください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    

                }
                catch (Exception)
                {
                    MessageBox.Show("結合行列の読み込みに失敗しました。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // The parser is closed whether reading succeeded or not.
                    if (parser != null) parser.Close();
                }
                
            }
            // Restoring the directory and disposing the dialog happen whether or not a file was
            // chosen.
            Directory.SetCurrentDirectory(currentDirectory);
            ofd.Dispose();
        }

        //SphaseのDataをファイルに保存する
        private void SphaseSaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same layout as SmagSaveToolStripMenuItem_Click, but for the phase curves on chart2
            // and with a fixed degree header; the values are whatever chart2 shows, wrapped or
            // unwrapped.
            SaveFileDialog sfd = new SaveFileDialog();

            string currentDirectory = Directory.GetCurrentDirectory();
            sfd.Filter = "CSVファイル(*.csv)|*.csv|すべてのファイル(*.*)|*.*";

            sfd.FilterIndex = 1;
            sfd.Title = "保存先のファイルを選択してください";
            sfd.FileName = "新しいファイル.csv";
            if (sfd.InitialDirectory == null)
            {
                sfd.InitialDirectory = @"C:\";
            }
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    bool append = false;

                    using (StreamWriter outputFile = new StreamWriter(sfd.FileName, append))
                    {
                        outputFile.WriteLine("{0}, {1}, {2}", "Freq.(GHz)", "S11(deg)", "S21(deg)");

                        int c = 0;
                        Series S21 = chart2.Series[1];
                        foreach (DataPoint dp in chart2.Series[0].Points)
                        {
                            outputFile.WriteLine("{0}, {1}, {2}", dp.XValue, dp.YValues[0], S21.Points[c].YValues[0]);
                            c++;
                        }
                    }
                    statusStrip1.BackColor = Color.DarkGreen;
                    toolStripStatusLabel1.Text = string.Format("ファイルに保存されました。");
                    Directory.SetCurrentDirectory(currentDirectory);
                    sfd.Dispose();
                }
                catch (Exception)
                {
                    MessageBox.Show("ファイルに保存できませんでした。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Shared by the three chart context-menu items. The selected tab chooses the chart; on the
        /// phase tab, the sender's name chooses the primary (S11) or secondary (S21) Y axis. The
        /// current limits prefill Form2, and on OK its ReturnValue is applied and kept in
        /// axisSettingValues1 or axisSettingValues2, so later analyses reuse it.
        /// </summary>
        private void graphRangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int tabIndex = tabControl1.SelectedIndex;
            double[] axisSettingValues = new double[6];
            if (tabIndex == 0) // smag
            {
                axisSettingValues[0] = chart1.ChartAreas["ChartArea1"].AxisX.Minimum;
                axisSettingValues[1] = chart1.ChartAreas["ChartArea1"].AxisX.Maximum;
                axisSettingValues[2] = chart1.ChartAreas["ChartArea1"].AxisX.Interval;
                axisSettingValues[3] = chart1.ChartAreas["ChartArea1"].AxisY.Minimum;
                axisSettingValues[4] = chart1.ChartAreas["ChartArea1"].AxisY.Maximum;
                axisSettingValues[5] = chart1.ChartAreas["ChartArea1"].AxisY.Interval;
            }
            else if(tabIndex == 1) // sphase
            {
                // Compares the menu item names, so renaming those designer items breaks the axis
                // choice.
                string itemName = ((ToolStripMenuItem)sender).Name;
                if (itemName == "S11GraphViewToolStripMenuItem") //S11 on left axis
                {
                    chart2yAxis2 = false;
                    axisSettingValues[0] = chart2.ChartAreas["ChartArea1"].AxisX.Minimum;
                    axisSettingValues[1] = chart2.ChartAreas["ChartArea1"].AxisX.Maximum;
                    axisSettingValues[2] = chart2.ChartAreas["ChartArea1"].AxisX.Interval;
                    axisSettingValues[3] = chart2.ChartAreas["ChartArea1"].AxisY.Minimum;
                    axisSettingValues[4] = chart2.ChartAreas["ChartArea1"].AxisY.Maximum;
                    axisSettingValues[5] = chart2.ChartAreas["ChartArea1"].AxisY.Interval;
                }
                else if (itemName == "S21GraphViewToolStripMenuItem") // S21 on right axis
                {
                    chart2yAxis2 = true;
                    axisSettingValues[0] = chart2.ChartAreas["ChartArea1"].AxisX.Minimum;
                    axisSettingValues[1] = chart2.ChartAreas["ChartArea1"].AxisX.Maximum;
                    axisSettingValues[2] = chart2.ChartAreas["ChartArea1"].AxisX.Interval;
                    axisSettingValues[3] = chart2.ChartAreas["ChartArea1"].AxisY2.Minimum;
                    axisSettingValues[4] = chart2.ChartAreas["ChartArea1"].AxisY2.Maximum;
                    axisSettingValues[5] = chart2.ChartAreas["ChartArea1"].AxisY2.Interval;
                }
            }            

            Form2 setValueBox = new Form2(axisSettingValues);
            setValueBox.StartPosition = FormStartPosition.CenterParent;
            // Cancel leaves the stored ranges untouched and only resets the status text.
            if (setValueBox.ShowDialog(this) == DialogResult.OK)
            {
                if (tabIndex == 0)//smag
                {
                    axisSettingValues1 = setValueBox.ReturnValue;
                    chart1.ChartAreas["ChartArea1"].AxisX.Minimum = axisSettingValues1[0];
                    chart1.ChartAreas["ChartArea1"].AxisX.Maximum = axisSettingValues1[1];
                    chart1.ChartAreas["ChartArea1"].AxisX.Interval = axisSettingValues1[2];
                    chart1.ChartAreas["ChartArea1"].AxisY.Minimum = axisSettingValues1[3];
                    chart1.ChartAreas["ChartArea1"].AxisY.Maximum = axisSettingValues1[4];
                    chart1.ChartAreas["ChartArea1"].AxisY.Interval = axisSettingValues1[5];
                }
                else if(tabIndex == 1) //sphase
                {
                    axisSettingValues2 = setValueBox.ReturnValue;
                    chart2.ChartAreas["ChartArea1"].AxisX.Minimum = axisSettingValues2[0];
                    chart2.ChartAreas["ChartArea1"].AxisX.Maximum = axisSettingValues2[1];
                    chart2.ChartAreas["ChartArea1"].AxisX.Interval = axisSettingValues2[2];
                    // Applies the Y part of the result to the axis chosen above.
                    Axis axisY = chart2yAxis2 ? chart2.ChartAreas["ChartArea1"].AxisY2 : chart2.ChartAreas["ChartArea1"].AxisY;
                    axisY.Minimum = axisSettingValues2[3];
                    axisY.Maximum = axisSettingValues2[4];
                    axisY.Interval = axisSettingValues2[5];
                }
                statusStrip1.BackColor = Color.SlateBlue;
                toolStripStatusLabel1.Text = string.Format("グラフの表示範囲が変更されました。");
            }
            else
            {
                statusStrip1.BackColor = Color.SlateGray;
                toolStripStatusLabel1.Text = string.Format("F5で結合行列を合成、F6で周波数特性を解析します。");
            }
            setValueBox.Dispose();
        }

        /// <summary>
        /// Switching between linear and dB changes the units of the magnitude Y axis, so the stored
        /// chart1 range is dropped; the chart itself changes only at the next analysis.
        /// </summary>
        private void checkBoxSmag_CheckedChanged(object sender, EventArgs e)
        {
            axisSettingValues1 = null;
        }
        
        /// <summary>
        /// Wrapped and unwrapped phase need different Y ranges, so the stored chart2 range is
        /// dropped for the next analysis.
        /// </summary>
        private void checkBoxPhase_Click(object sender, EventArgs e)
        {
            axisSettingValues2 = null;
        }

        private void SmagTabToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Tab 0 holds the magnitude chart and tab 1 the phase chart;
            // graphRangeToolStripMenuItem_Click relies on the same indices.
            tabControl1.SelectedIndex = 0;
        }

        private void SphaseTabToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 1;
        }

        private void closeAppToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void synforeeVersionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Reflection.AssemblyCopyrightAttribute asmCopyRight = (System.Reflection.AssemblyCopyrightAttribute)
                Attribute.GetCustomAttribute(System.Reflection.Assembly.GetExecutingAssembly(), typeof(System.Reflection.AssemblyCopyrightAttribute));
            Console.WriteLine(asmCopyRight.Copyright);
            System.Reflection.AssemblyTitleAttribute asmTitle = (System.Reflection.AssemblyTitleAttribute)
                Attribute.GetCustomAttribute(System.Reflection.Assembly.GetExecutingAssembly(), typeof(System.Reflection.AssemblyTitleAttribute));
            Console.WriteLine(asmTitle.Title);
            System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            Version myVersion = myAssembly.GetName().Version;
            MessageBox.Show(asmTitle.Title 
                + "\n\r" + asmCopyRight.Copyright + "\n\r" 
                + "フィルタ回路の結合行列の合成・解析ソフトウェア\n\r"
                + "バージョン："+ myVersion.ToString(), "Synfornee Lite バージョン情報");
        }

        /// <summary>
        /// Shows fixed text listing the features not included here; no state changes.
        /// </summary>
        private void LimitedFuncToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("フルバージョン版では以下の機能が利用できます。\n\r" +
                "\n\r一般化チェビシェフ特性のBPF及びBSFの結合行列が合成できます。" +
                "\n\r共振器段数を6段以上に設定できます。" +
                "\n\r群遅延特性及び共振器の蓄積エネルギーが計算できます。" +
                "\n\r原形LPF・原形HPFの周波数領域で周波数特性が計算できます。" +
                "\n\r結合行列の感度解析が行えます。" +
                "\n\r結合トポロジーの変換ができます。" +
                "\n\r共振器ごとに無負荷Q値を設定できます。" +
                "\n\r結合行列の最適化ができます。" +
                "\n\r通過域や阻止域の設計仕様を設定できます。", "機能制限情報");
        }
    }
}
