using System;
using System.Drawing;
using System.Windows.Forms;

namespace PowerUpKit_VSTO
{
    partial class ColorPane
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ColorPane()
        {
            this.InitializeComponent();
            this.pptApp = new Microsoft.Office.Interop.PowerPoint.Application();
            LineDashStyleComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            LineDashStyleComboBox.DrawMode = DrawMode.OwnerDrawFixed;
            foreach (Image image in DashStyleImageList.Images)
            {
                LineDashStyleComboBox.Items.Add(image);
            }
        }

        /// <summary> 
        /// 使用中のすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージリソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColorPane));
            this.lineColorDialog = new System.Windows.Forms.ColorDialog();
            this.LineColorButton = new System.Windows.Forms.Button();
            this.LineRNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.LineGNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.LineBNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Glabel = new System.Windows.Forms.Label();
            this.Rlabel = new System.Windows.Forms.Label();
            this.Blabel = new System.Windows.Forms.Label();
            this.LineColorBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.FillBNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.FillGNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.FillRNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.FillColorBox = new System.Windows.Forms.TextBox();
            this.FillColorButton = new System.Windows.Forms.Button();
            this.FillNoneCheckBox = new System.Windows.Forms.CheckBox();
            this.LineNoneCheckBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.TransparencyNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.LineWeightNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.FontBNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.FontGNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.FontRNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.FontColorBox = new System.Windows.Forms.TextBox();
            this.FontColorButton = new System.Windows.Forms.Button();
            this.LineDashStyleComboBox = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.DashStyleImageList = new System.Windows.Forms.ImageList(this.components);
            this.label14 = new System.Windows.Forms.Label();
            this.goToHpButton = new System.Windows.Forms.Button();
            this.ColorToolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.LineRNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LineGNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LineBNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FillBNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FillGNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FillRNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransparencyNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LineWeightNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontBNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontGNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontRNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // LineColorButton
            // 
            this.LineColorButton.Enabled = false;
            this.LineColorButton.Location = new System.Drawing.Point(6, 168);
            this.LineColorButton.Name = "LineColorButton";
            this.LineColorButton.Size = new System.Drawing.Size(203, 23);
            this.LineColorButton.TabIndex = 7;
            this.LineColorButton.Text = "Line Color";
            this.LineColorButton.UseVisualStyleBackColor = true;
            this.LineColorButton.Click += new System.EventHandler(this.LineColorButton_Click);
            // 
            // LineRNumericUpDown
            // 
            this.LineRNumericUpDown.Enabled = false;
            this.LineRNumericUpDown.Location = new System.Drawing.Point(144, 201);
            this.LineRNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.LineRNumericUpDown.Name = "LineRNumericUpDown";
            this.LineRNumericUpDown.Size = new System.Drawing.Size(65, 22);
            this.LineRNumericUpDown.TabIndex = 8;
            this.ColorToolTip.SetToolTip(this.LineRNumericUpDown, "Displays the RGB red value of the selected shape.\nChanging the value allows you to modify the line color.");
            this.LineRNumericUpDown.ValueChanged += new System.EventHandler(this.LineRNumericUpDown_ValueChanged);
            this.LineRNumericUpDown.Click += new System.EventHandler(this.LineRNumericUpDown_Enter);
            this.LineRNumericUpDown.Enter += new System.EventHandler(this.LineRNumericUpDown_Enter);
            // 
            // LineGNumericUpDown
            // 
            this.LineGNumericUpDown.Enabled = false;
            this.LineGNumericUpDown.Location = new System.Drawing.Point(144, 228);
            this.LineGNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.LineGNumericUpDown.Name = "LineGNumericUpDown";
            this.LineGNumericUpDown.Size = new System.Drawing.Size(65, 22);
            this.LineGNumericUpDown.TabIndex = 9;
            this.ColorToolTip.SetToolTip(this.LineGNumericUpDown, "Displays the RGB green value of the selected shape.\nChanging the value allows you to modify the line color.");
            this.LineGNumericUpDown.ValueChanged += new System.EventHandler(this.LineGNumericUpDown_ValueChanged);
            this.LineGNumericUpDown.Click += new System.EventHandler(this.LineGNumericUpDown_Enter);
            this.LineGNumericUpDown.Enter += new System.EventHandler(this.LineGNumericUpDown_Enter);
            // 
            // LineBNumericUpDown
            // 
            this.LineBNumericUpDown.Enabled = false;
            this.LineBNumericUpDown.Location = new System.Drawing.Point(144, 256);
            this.LineBNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.LineBNumericUpDown.Name = "LineBNumericUpDown";
            this.LineBNumericUpDown.Size = new System.Drawing.Size(65, 22);
            this.LineBNumericUpDown.TabIndex = 10;
            this.ColorToolTip.SetToolTip(this.LineBNumericUpDown, "Displays the RGB blue value of the selected shape.\nChanging the value allows you to modify the line color.");
            this.LineBNumericUpDown.ValueChanged += new System.EventHandler(this.LineBNumericUpDown_ValueChanged);
            this.LineBNumericUpDown.Click += new System.EventHandler(this.LineBNumericUpDown_Enter);
            this.LineBNumericUpDown.Enter += new System.EventHandler(this.LineBNumericUpDown_Enter);
            // 
            // Glabel
            // 
            this.Glabel.AutoSize = true;
            this.Glabel.Enabled = false;
            this.Glabel.Location = new System.Drawing.Point(92, 228);
            this.Glabel.Name = "Glabel";
            this.Glabel.Size = new System.Drawing.Size(46, 15);
            this.Glabel.TabIndex = 99;
            this.Glabel.Text = "Green";
            // 
            // Rlabel
            // 
            this.Rlabel.AutoSize = true;
            this.Rlabel.Enabled = false;
            this.Rlabel.Location = new System.Drawing.Point(92, 203);
            this.Rlabel.Name = "Rlabel";
            this.Rlabel.Size = new System.Drawing.Size(31, 15);
            this.Rlabel.TabIndex = 99;
            this.Rlabel.Text = "Red";
            // 
            // Blabel
            // 
            this.Blabel.AutoSize = true;
            this.Blabel.Enabled = false;
            this.Blabel.Location = new System.Drawing.Point(92, 256);
            this.Blabel.Name = "Blabel";
            this.Blabel.Size = new System.Drawing.Size(36, 15);
            this.Blabel.TabIndex = 99;
            this.Blabel.Text = "Blue";
            // 
            // LineColorBox
            // 
            this.LineColorBox.Enabled = false;
            this.LineColorBox.Location = new System.Drawing.Point(6, 197);
            this.LineColorBox.Multiline = true;
            this.LineColorBox.Name = "LineColorBox";
            this.LineColorBox.ReadOnly = true;
            this.LineColorBox.Size = new System.Drawing.Size(80, 99);
            this.LineColorBox.TabIndex = 99;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Enabled = false;
            this.label4.Location = new System.Drawing.Point(92, 97);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 15);
            this.label4.TabIndex = 99;
            this.label4.Text = "Blue";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Enabled = false;
            this.label5.Location = new System.Drawing.Point(92, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 15);
            this.label5.TabIndex = 99;
            this.label5.Text = "Red";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Enabled = false;
            this.label6.Location = new System.Drawing.Point(92, 69);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 15);
            this.label6.TabIndex = 99;
            this.label6.Text = "Green";
            // 
            // FillBNumericUpDown
            // 
            this.FillBNumericUpDown.Enabled = false;
            this.FillBNumericUpDown.Location = new System.Drawing.Point(144, 97);
            this.FillBNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.FillBNumericUpDown.Name = "FillBNumericUpDown";
            this.FillBNumericUpDown.Size = new System.Drawing.Size(65, 22);
            this.FillBNumericUpDown.TabIndex = 4;
            this.ColorToolTip.SetToolTip(this.FillBNumericUpDown, "Displays the RGB blue value of the selected shape.\nChanging the value allows you to modify the fill color.");
            this.FillBNumericUpDown.ValueChanged += new System.EventHandler(this.FillBNumericUpDown_ValueChanged);
            this.FillBNumericUpDown.Click += new System.EventHandler(this.FillBNumericUpDown_Enter);
            this.FillBNumericUpDown.Enter += new System.EventHandler(this.FillBNumericUpDown_Enter);
            // 
            // FillGNumericUpDown
            // 
            this.FillGNumericUpDown.Enabled = false;
            this.FillGNumericUpDown.Location = new System.Drawing.Point(144, 69);
            this.FillGNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.FillGNumericUpDown.Name = "FillGNumericUpDown";
            this.FillGNumericUpDown.Size = new System.Drawing.Size(65, 22);
            this.FillGNumericUpDown.TabIndex = 3;
            this.ColorToolTip.SetToolTip(this.FillGNumericUpDown, "Displays the RGB green value of the selected shape.\nChanging the value allows you to modify the fill color.");
            this.FillGNumericUpDown.ValueChanged += new System.EventHandler(this.FillGNumericUpDown_ValueChanged);
            this.FillGNumericUpDown.Click += new System.EventHandler(this.FillGNumericUpDown_Enter);
            this.FillGNumericUpDown.Enter += new System.EventHandler(this.FillGNumericUpDown_Enter);
            // 
            // FillRNumericUpDown
            // 
            this.FillRNumericUpDown.Enabled = false;
            this.FillRNumericUpDown.Location = new System.Drawing.Point(144, 41);
            this.FillRNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.FillRNumericUpDown.Name = "FillRNumericUpDown";
            this.FillRNumericUpDown.Size = new System.Drawing.Size(65, 22);
            this.FillRNumericUpDown.TabIndex = 2;
            this.ColorToolTip.SetToolTip(this.FillRNumericUpDown, "Displays the RGB red value of the selected shape.\nChanging the value allows you to modify the fill color.");
            this.FillRNumericUpDown.ValueChanged += new System.EventHandler(this.FillRNumericUpDown_ValueChanged);
            this.FillRNumericUpDown.Click += new System.EventHandler(this.FillRNumericUpDown_Enter);
            this.FillRNumericUpDown.Enter += new System.EventHandler(this.FillRNumericUpDown_Enter);
            // 
            // FillColorBox
            // 
            this.FillColorBox.Enabled = false;
            this.FillColorBox.Location = new System.Drawing.Point(6, 38);
            this.FillColorBox.Multiline = true;
            this.FillColorBox.Name = "FillColorBox";
            this.FillColorBox.ReadOnly = true;
            this.FillColorBox.Size = new System.Drawing.Size(80, 99);
            this.FillColorBox.TabIndex = 99;
            // 
            // FillColorButton
            // 
            this.FillColorButton.Enabled = false;
            this.FillColorButton.Location = new System.Drawing.Point(6, 12);
            this.FillColorButton.Name = "FillColorButton";
            this.FillColorButton.Size = new System.Drawing.Size(203, 23);
            this.FillColorButton.TabIndex = 1;
            this.FillColorButton.Text = "Fill Color";
            this.FillColorButton.UseVisualStyleBackColor = true;
            this.FillColorButton.Click += new System.EventHandler(this.FillColorButton_Click);
            // 
            // FillNoneCheckBox
            // 
            this.FillNoneCheckBox.AutoSize = true;
            this.FillNoneCheckBox.Enabled = false;
            this.FillNoneCheckBox.Location = new System.Drawing.Point(144, 125);
            this.FillNoneCheckBox.Name = "FillNoneCheckBox";
            this.FillNoneCheckBox.Size = new System.Drawing.Size(18, 17);
            this.FillNoneCheckBox.TabIndex = 5;
            this.ColorToolTip.SetToolTip(this.FillNoneCheckBox, "Toggles the fill of the shape on or off.");
            this.FillNoneCheckBox.UseVisualStyleBackColor = true;
            this.FillNoneCheckBox.CheckedChanged += new System.EventHandler(this.FillNoneCheckBox_CheckedChanged);
            // 
            // LineNoneCheckBox
            // 
            this.LineNoneCheckBox.AutoSize = true;
            this.LineNoneCheckBox.Enabled = false;
            this.LineNoneCheckBox.Location = new System.Drawing.Point(144, 284);
            this.LineNoneCheckBox.Name = "LineNoneCheckBox";
            this.LineNoneCheckBox.Size = new System.Drawing.Size(18, 17);
            this.LineNoneCheckBox.TabIndex = 11;
            this.ColorToolTip.SetToolTip(this.LineNoneCheckBox, "Toggles the line of the shape on or off.");
            this.LineNoneCheckBox.UseVisualStyleBackColor = true;
            this.LineNoneCheckBox.CheckedChanged += new System.EventHandler(this.LineNoneCheckBox_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Enabled = false;
            this.label1.Location = new System.Drawing.Point(92, 284);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 15);
            this.label1.TabIndex = 99;
            this.label1.Text = "None";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Enabled = false;
            this.label2.Location = new System.Drawing.Point(92, 125);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 15);
            this.label2.TabIndex = 99;
            this.label2.Text = "None";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Enabled = false;
            this.label3.Location = new System.Drawing.Point(45, 147);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 15);
            this.label3.TabIndex = 99;
            this.label3.Text = "Transparency";
            // 
            // TransparencyNumericUpDown
            // 
            this.TransparencyNumericUpDown.Enabled = false;
            this.TransparencyNumericUpDown.Location = new System.Drawing.Point(144, 145);
            this.TransparencyNumericUpDown.Name = "TransparencyNumericUpDown";
            this.TransparencyNumericUpDown.Size = new System.Drawing.Size(49, 22);
            this.TransparencyNumericUpDown.TabIndex = 6;
            this.ColorToolTip.SetToolTip(this.TransparencyNumericUpDown, "Displays the transparency of the shape.\nChanging the value allows you to modify the transparency.");
            this.TransparencyNumericUpDown.ValueChanged += new System.EventHandler(this.TransparencyNumericUpDown_ValueChanged);
            this.TransparencyNumericUpDown.Click += new System.EventHandler(this.TtransparencyNumericUpDown_Enter);
            this.TransparencyNumericUpDown.Enter += new System.EventHandler(this.TtransparencyNumericUpDown_Enter);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(194, 150);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(15, 15);
            this.label7.TabIndex = 25;
            this.label7.Text = "%";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Enabled = false;
            this.label8.Location = new System.Drawing.Point(84, 306);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 15);
            this.label8.TabIndex = 101;
            this.label8.Text = "Weight";
            // 
            // LineWeightNumericUpDown
            // 
            this.LineWeightNumericUpDown.DecimalPlaces = 2;
            this.LineWeightNumericUpDown.Enabled = false;
            this.LineWeightNumericUpDown.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.LineWeightNumericUpDown.Location = new System.Drawing.Point(144, 304);
            this.LineWeightNumericUpDown.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.LineWeightNumericUpDown.Name = "LineWeightNumericUpDown";
            this.LineWeightNumericUpDown.Size = new System.Drawing.Size(65, 22);
            this.LineWeightNumericUpDown.TabIndex = 12;
            this.ColorToolTip.SetToolTip(this.LineWeightNumericUpDown, "Displays the weight of the shape\'s line.\nChanging the value allows you to modify the line weight.");
            this.LineWeightNumericUpDown.ValueChanged += new System.EventHandler(this.LineWeightNumericUpDown_ValueChanged);
            this.LineWeightNumericUpDown.Click += new System.EventHandler(this.LineWeightNumericUpDown_Enter);
            this.LineWeightNumericUpDown.Enter += new System.EventHandler(this.LineWeightNumericUpDown_Enter);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Enabled = false;
            this.label9.Location = new System.Drawing.Point(92, 446);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(36, 15);
            this.label9.TabIndex = 106;
            this.label9.Text = "Blue";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Enabled = false;
            this.label10.Location = new System.Drawing.Point(92, 393);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(31, 15);
            this.label10.TabIndex = 107;
            this.label10.Text = "Red";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Enabled = false;
            this.label11.Location = new System.Drawing.Point(92, 418);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 15);
            this.label11.TabIndex = 108;
            this.label11.Text = "Green";
            // 
            // FontBNumericUpDown
            // 
            this.FontBNumericUpDown.Enabled = false;
            this.FontBNumericUpDown.Location = new System.Drawing.Point(144, 446);
            this.FontBNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.FontBNumericUpDown.Name = "FontBNumericUpDown";
            this.FontBNumericUpDown.Size = new System.Drawing.Size(65, 22);
            this.FontBNumericUpDown.TabIndex = 17;
            this.ColorToolTip.SetToolTip(this.FontBNumericUpDown, "Displays the RGB blue value of the selected shape.\nChanging the value allows you to modify the font color.");
            this.FontBNumericUpDown.ValueChanged += new System.EventHandler(this.FontBNumericUpDown_ValueChanged);
            this.FontBNumericUpDown.Click += new System.EventHandler(this.FontBNumericUpDown_Enter);
            this.FontBNumericUpDown.Enter += new System.EventHandler(this.FontBNumericUpDown_Enter);
            // 
            // FontGNumericUpDown
            // 
            this.FontGNumericUpDown.Enabled = false;
            this.FontGNumericUpDown.Location = new System.Drawing.Point(144, 418);
            this.FontGNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.FontGNumericUpDown.Name = "FontGNumericUpDown";
            this.FontGNumericUpDown.Size = new System.Drawing.Size(65, 22);
            this.FontGNumericUpDown.TabIndex = 16;
            this.ColorToolTip.SetToolTip(this.FontGNumericUpDown, "Displays the RGB green value of the selected shape.\nChanging the value allows you to modify the font color.");
            this.FontGNumericUpDown.ValueChanged += new System.EventHandler(this.FontGNumericUpDown_ValueChanged);
            this.FontGNumericUpDown.Click += new System.EventHandler(this.FontGNumericUpDown_Enter);
            this.FontGNumericUpDown.Enter += new System.EventHandler(this.FontGNumericUpDown_Enter);
            // 
            // FontRNumericUpDown
            // 
            this.FontRNumericUpDown.Enabled = false;
            this.FontRNumericUpDown.Location = new System.Drawing.Point(144, 391);
            this.FontRNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.FontRNumericUpDown.Name = "FontRNumericUpDown";
            this.FontRNumericUpDown.Size = new System.Drawing.Size(65, 22);
            this.FontRNumericUpDown.TabIndex = 15;
            this.ColorToolTip.SetToolTip(this.FontRNumericUpDown, "Displays the RGB red value of the selected shape.\nChanging the value allows you to modify the font color.");
            this.FontRNumericUpDown.ValueChanged += new System.EventHandler(this.FontRNumericUpDown_ValueChanged);
            this.FontRNumericUpDown.Click += new System.EventHandler(this.FontRNumericUpDown_Enter);
            this.FontRNumericUpDown.Enter += new System.EventHandler(this.FontRNumericUpDown_Enter);
            // 
            // FontColorBox
            // 
            this.FontColorBox.Enabled = false;
            this.FontColorBox.Location = new System.Drawing.Point(6, 390);
            this.FontColorBox.Multiline = true;
            this.FontColorBox.Name = "FontColorBox";
            this.FontColorBox.ReadOnly = true;
            this.FontColorBox.Size = new System.Drawing.Size(80, 78);
            this.FontColorBox.TabIndex = 109;
            // 
            // FontColorButton
            // 
            this.FontColorButton.Enabled = false;
            this.FontColorButton.Location = new System.Drawing.Point(6, 361);
            this.FontColorButton.Name = "FontColorButton";
            this.FontColorButton.Size = new System.Drawing.Size(203, 23);
            this.FontColorButton.TabIndex = 14;
            this.FontColorButton.Text = "Font Color";
            this.FontColorButton.UseVisualStyleBackColor = true;
            this.FontColorButton.Click += new System.EventHandler(this.FontColorButton_Click);
            // 
            // LineDashStyleComboBox
            // 
            this.LineDashStyleComboBox.Enabled = false;
            this.LineDashStyleComboBox.FormattingEnabled = true;
            this.LineDashStyleComboBox.Location = new System.Drawing.Point(48, 332);
            this.LineDashStyleComboBox.Name = "LineDashStyleComboBox";
            this.LineDashStyleComboBox.Size = new System.Drawing.Size(161, 23);
            this.LineDashStyleComboBox.TabIndex = 13;
            this.ColorToolTip.SetToolTip(this.LineDashStyleComboBox, "You can change the dash style of the selected shape\'s line.");
            this.LineDashStyleComboBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.LineDashStyleComboBox_DrawItem);
            this.LineDashStyleComboBox.SelectedIndexChanged += new System.EventHandler(this.LineDashStyleComboBox_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 335);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(39, 15);
            this.label12.TabIndex = 111;
            this.label12.Text = "Dash";
            // 
            // DashStyleImageList
            // 
            this.DashStyleImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("DashStyleImageList.ImageStream")));
            this.DashStyleImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.DashStyleImageList.Images.SetKeyName(0, "msoLineSolid.png");
            this.DashStyleImageList.Images.SetKeyName(1, "msoRoundDot.png");
            this.DashStyleImageList.Images.SetKeyName(2, "msoSquareDot.png");
            this.DashStyleImageList.Images.SetKeyName(3, "msoLineDash.png");
            this.DashStyleImageList.Images.SetKeyName(4, "msoLineDashDot.png");
            this.DashStyleImageList.Images.SetKeyName(5, "msoLineLongDash.png");
            this.DashStyleImageList.Images.SetKeyName(6, "msoLineLongDashDot.png");
            this.DashStyleImageList.Images.SetKeyName(7, "msoLineLongDashDotDot.png");
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(116, 476);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(32, 15);
            this.label14.TabIndex = 115;
            this.label14.Text = "Info";
            // 
            // goToHpButton
            // 
            this.goToHpButton.BackgroundImage = global::PowerUpKit_VSTO.Properties.Resources._20240108_02_BlogTitle;
            this.goToHpButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.goToHpButton.Location = new System.Drawing.Point(119, 499);
            this.goToHpButton.Name = "goToHpButton";
            this.goToHpButton.Size = new System.Drawing.Size(90, 40);
            this.goToHpButton.TabIndex = 114;
            this.ColorToolTip.SetToolTip(this.goToHpButton, "Displays the HP of the Power Up Kit.");
            this.goToHpButton.UseVisualStyleBackColor = true;
            this.goToHpButton.Click += new System.EventHandler(this.goToHpButton_Click);
            // 
            // ColorToolTip
            // 
            this.ColorToolTip.BackColor = System.Drawing.Color.LavenderBlush;
            this.ColorToolTip.IsBalloon = true;
            this.ColorToolTip.ShowAlways = true;
            // 
            // ColorPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.label14);
            this.Controls.Add(this.goToHpButton);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.LineDashStyleComboBox);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.FontBNumericUpDown);
            this.Controls.Add(this.FontGNumericUpDown);
            this.Controls.Add(this.FontRNumericUpDown);
            this.Controls.Add(this.FontColorBox);
            this.Controls.Add(this.FontColorButton);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.LineWeightNumericUpDown);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.TransparencyNumericUpDown);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LineNoneCheckBox);
            this.Controls.Add(this.FillNoneCheckBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.FillBNumericUpDown);
            this.Controls.Add(this.FillGNumericUpDown);
            this.Controls.Add(this.FillRNumericUpDown);
            this.Controls.Add(this.FillColorBox);
            this.Controls.Add(this.FillColorButton);
            this.Controls.Add(this.Blabel);
            this.Controls.Add(this.Rlabel);
            this.Controls.Add(this.Glabel);
            this.Controls.Add(this.LineBNumericUpDown);
            this.Controls.Add(this.LineGNumericUpDown);
            this.Controls.Add(this.LineRNumericUpDown);
            this.Controls.Add(this.LineColorBox);
            this.Controls.Add(this.LineColorButton);
            this.Name = "ColorPane";
            this.Size = new System.Drawing.Size(217, 606);
            this.Load += new System.EventHandler(this.ColorPane_Load);
            ((System.ComponentModel.ISupportInitialize)(this.LineRNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LineGNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LineBNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FillBNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FillGNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FillRNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransparencyNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LineWeightNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontBNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontGNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontRNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ColorDialog lineColorDialog;
        private System.Windows.Forms.Button LineColorButton;
        private System.Windows.Forms.NumericUpDown LineRNumericUpDown;
        private System.Windows.Forms.NumericUpDown LineGNumericUpDown;
        private System.Windows.Forms.NumericUpDown LineBNumericUpDown;
        private System.Windows.Forms.Label Glabel;
        private System.Windows.Forms.Label Rlabel;
        private System.Windows.Forms.Label Blabel;
        private System.Windows.Forms.TextBox LineColorBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown FillBNumericUpDown;
        private System.Windows.Forms.NumericUpDown FillGNumericUpDown;
        private System.Windows.Forms.NumericUpDown FillRNumericUpDown;
        private System.Windows.Forms.TextBox FillColorBox;
        private System.Windows.Forms.Button FillColorButton;
        private System.Windows.Forms.CheckBox FillNoneCheckBox;
        private System.Windows.Forms.CheckBox LineNoneCheckBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown TransparencyNumericUpDown;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown LineWeightNumericUpDown;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown FontBNumericUpDown;
        private System.Windows.Forms.NumericUpDown FontGNumericUpDown;
        private System.Windows.Forms.NumericUpDown FontRNumericUpDown;
        private System.Windows.Forms.TextBox FontColorBox;
        private System.Windows.Forms.Button FontColorButton;
        private System.Windows.Forms.ComboBox LineDashStyleComboBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ImageList DashStyleImageList;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button goToHpButton;
        private System.Windows.Forms.ToolTip ColorToolTip;
    }
}
