namespace PowerUpKit_VSTO
{
    partial class GanttChartPane
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.TimelineListBox = new System.Windows.Forms.CheckedListBox();
            this.StartTextBox = new System.Windows.Forms.TextBox();
            this.EndTextBox = new System.Windows.Forms.TextBox();
            this.StartLabel = new System.Windows.Forms.Label();
            this.EndLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ColumnsLabel = new System.Windows.Forms.Label();
            this.RowsLabel = new System.Windows.Forms.Label();
            this.InsertChartButton = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.LeftNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.TopNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.VerticalSpanNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.HorizontalSpanNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.HeaderHeightNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.HeaderWidthNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.HeaderFontSizeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.FitHeaderHeightButton = new System.Windows.Forms.Button();
            this.StartDayOfWeekLabel = new System.Windows.Forms.Label();
            this.EndDayOfWeekLabel = new System.Windows.Forms.Label();
            this.TasksImportButton = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.ExcelFileNameTextBox = new System.Windows.Forms.TextBox();
            this.TargetSheeNameTextBox = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.LeftNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VerticalSpanNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HorizontalSpanNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderHeightNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderWidthNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderFontSizeNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // TimelineListBox
            // 
            this.TimelineListBox.FormattingEnabled = true;
            this.TimelineListBox.Location = new System.Drawing.Point(17, 51);
            this.TimelineListBox.Name = "TimelineListBox";
            this.TimelineListBox.Size = new System.Drawing.Size(90, 174);
            this.TimelineListBox.TabIndex = 0;
            this.TimelineListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.TimelineListBox_ItemCheck);
            // 
            // StartTextBox
            // 
            this.StartTextBox.Location = new System.Drawing.Point(116, 69);
            this.StartTextBox.Name = "StartTextBox";
            this.StartTextBox.Size = new System.Drawing.Size(90, 22);
            this.StartTextBox.TabIndex = 1;
            this.StartTextBox.LostFocus += new System.EventHandler(this.StartTextBox_LostFocus);
            // 
            // EndTextBox
            // 
            this.EndTextBox.Location = new System.Drawing.Point(116, 124);
            this.EndTextBox.Name = "EndTextBox";
            this.EndTextBox.Size = new System.Drawing.Size(90, 22);
            this.EndTextBox.TabIndex = 2;
            this.EndTextBox.LostFocus += new System.EventHandler(this.EndTextBox_LostFocus);
            // 
            // StartLabel
            // 
            this.StartLabel.AutoSize = true;
            this.StartLabel.Location = new System.Drawing.Point(113, 51);
            this.StartLabel.Name = "StartLabel";
            this.StartLabel.Size = new System.Drawing.Size(73, 15);
            this.StartLabel.TabIndex = 3;
            this.StartLabel.Text = "Start Date";
            // 
            // EndLabel
            // 
            this.EndLabel.AutoSize = true;
            this.EndLabel.Location = new System.Drawing.Point(113, 106);
            this.EndLabel.Name = "EndLabel";
            this.EndLabel.Size = new System.Drawing.Size(65, 15);
            this.EndLabel.TabIndex = 4;
            this.EndLabel.Text = "End Date";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 15);
            this.label1.TabIndex = 5;
            this.label1.Text = "Columns Unit";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 604);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 15);
            this.label2.TabIndex = 6;
            this.label2.Text = "Row";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 589);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 15);
            this.label3.TabIndex = 7;
            this.label3.Text = "Columns";
            // 
            // ColumnsLabel
            // 
            this.ColumnsLabel.AutoSize = true;
            this.ColumnsLabel.Location = new System.Drawing.Point(96, 589);
            this.ColumnsLabel.Name = "ColumnsLabel";
            this.ColumnsLabel.Size = new System.Drawing.Size(43, 15);
            this.ColumnsLabel.TabIndex = 8;
            this.ColumnsLabel.Text = "label4";
            // 
            // RowsLabel
            // 
            this.RowsLabel.AutoSize = true;
            this.RowsLabel.Location = new System.Drawing.Point(96, 604);
            this.RowsLabel.Name = "RowsLabel";
            this.RowsLabel.Size = new System.Drawing.Size(43, 15);
            this.RowsLabel.TabIndex = 9;
            this.RowsLabel.Text = "label5";
            // 
            // InsertChartButton
            // 
            this.InsertChartButton.Location = new System.Drawing.Point(44, 622);
            this.InsertChartButton.Name = "InsertChartButton";
            this.InsertChartButton.Size = new System.Drawing.Size(141, 27);
            this.InsertChartButton.TabIndex = 10;
            this.InsertChartButton.Text = "Insert Gantt Chart";
            this.InsertChartButton.UseVisualStyleBackColor = true;
            this.InsertChartButton.Click += new System.EventHandler(this.InsertChartButton_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(24, 339);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(116, 15);
            this.label4.TabIndex = 13;
            this.label4.Text = "Gannt Chart Left";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(26, 363);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(114, 15);
            this.label5.TabIndex = 14;
            this.label5.Text = "Gannt Chart Top";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(222, 365);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(26, 15);
            this.label6.TabIndex = 15;
            this.label6.Text = "cm";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(220, 344);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(26, 15);
            this.label7.TabIndex = 16;
            this.label7.Text = "cm";
            // 
            // LeftNumericUpDown
            // 
            this.LeftNumericUpDown.DecimalPlaces = 3;
            this.LeftNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.LeftNumericUpDown.Location = new System.Drawing.Point(149, 337);
            this.LeftNumericUpDown.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.LeftNumericUpDown.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            -2147483648});
            this.LeftNumericUpDown.Name = "LeftNumericUpDown";
            this.LeftNumericUpDown.Size = new System.Drawing.Size(65, 22);
            this.LeftNumericUpDown.TabIndex = 17;
            this.LeftNumericUpDown.ValueChanged += new System.EventHandler(this.LeftNumericUpDown_ValueChanged);
            this.LeftNumericUpDown.Click += new System.EventHandler(this.LeftNumericUpDown_Enter);
            this.LeftNumericUpDown.Enter += new System.EventHandler(this.LeftNumericUpDown_Enter);
            // 
            // TopNumericUpDown
            // 
            this.TopNumericUpDown.DecimalPlaces = 3;
            this.TopNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.TopNumericUpDown.Location = new System.Drawing.Point(149, 363);
            this.TopNumericUpDown.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.TopNumericUpDown.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            -2147483648});
            this.TopNumericUpDown.Name = "TopNumericUpDown";
            this.TopNumericUpDown.Size = new System.Drawing.Size(65, 22);
            this.TopNumericUpDown.TabIndex = 18;
            this.TopNumericUpDown.ValueChanged += new System.EventHandler(this.TopNumericUpDown_ValueChanged);
            this.TopNumericUpDown.Click += new System.EventHandler(this.TopNumericUpDown_Enter);
            this.TopNumericUpDown.Enter += new System.EventHandler(this.TopNumericUpDown_Enter);
            // 
            // VerticalSpanNumericUpDown
            // 
            this.VerticalSpanNumericUpDown.DecimalPlaces = 3;
            this.VerticalSpanNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.VerticalSpanNumericUpDown.Location = new System.Drawing.Point(148, 419);
            this.VerticalSpanNumericUpDown.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.VerticalSpanNumericUpDown.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            -2147483648});
            this.VerticalSpanNumericUpDown.Name = "VerticalSpanNumericUpDown";
            this.VerticalSpanNumericUpDown.Size = new System.Drawing.Size(65, 22);
            this.VerticalSpanNumericUpDown.TabIndex = 24;
            this.VerticalSpanNumericUpDown.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.VerticalSpanNumericUpDown.ValueChanged += new System.EventHandler(this.VerticalSpanNumericUpDown_ValueChanged);
            this.VerticalSpanNumericUpDown.Click += new System.EventHandler(this.VerticalSpanNumericUpDown_Enter);
            this.VerticalSpanNumericUpDown.Enter += new System.EventHandler(this.VerticalSpanNumericUpDown_Enter);
            // 
            // HorizontalSpanNumericUpDown
            // 
            this.HorizontalSpanNumericUpDown.DecimalPlaces = 3;
            this.HorizontalSpanNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.HorizontalSpanNumericUpDown.Location = new System.Drawing.Point(147, 391);
            this.HorizontalSpanNumericUpDown.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.HorizontalSpanNumericUpDown.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            -2147483648});
            this.HorizontalSpanNumericUpDown.Name = "HorizontalSpanNumericUpDown";
            this.HorizontalSpanNumericUpDown.Size = new System.Drawing.Size(65, 22);
            this.HorizontalSpanNumericUpDown.TabIndex = 23;
            this.HorizontalSpanNumericUpDown.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.HorizontalSpanNumericUpDown.ValueChanged += new System.EventHandler(this.HorizontalSpanNumericUpDown_ValueChanged);
            this.HorizontalSpanNumericUpDown.Click += new System.EventHandler(this.HorizontalSpanNumericUpDown_Enter);
            this.HorizontalSpanNumericUpDown.Enter += new System.EventHandler(this.HorizontalSpanNumericUpDown_Enter);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(222, 421);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(26, 15);
            this.label8.TabIndex = 22;
            this.label8.Text = "cm";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(222, 391);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(26, 15);
            this.label9.TabIndex = 21;
            this.label9.Text = "cm";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(25, 421);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(91, 15);
            this.label10.TabIndex = 20;
            this.label10.Text = "Vertical Span";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(26, 391);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(107, 15);
            this.label11.TabIndex = 19;
            this.label11.Text = "Horizontal Span";
            // 
            // HeaderHeightNumericUpDown
            // 
            this.HeaderHeightNumericUpDown.DecimalPlaces = 3;
            this.HeaderHeightNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.HeaderHeightNumericUpDown.Location = new System.Drawing.Point(150, 283);
            this.HeaderHeightNumericUpDown.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.HeaderHeightNumericUpDown.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            -2147483648});
            this.HeaderHeightNumericUpDown.Name = "HeaderHeightNumericUpDown";
            this.HeaderHeightNumericUpDown.Size = new System.Drawing.Size(65, 22);
            this.HeaderHeightNumericUpDown.TabIndex = 30;
            this.HeaderHeightNumericUpDown.Value = new decimal(new int[] {
            1282,
            0,
            0,
            196608});
            this.HeaderHeightNumericUpDown.ValueChanged += new System.EventHandler(this.HeaderHeightNumericUpDown_ValueChanged);
            this.HeaderHeightNumericUpDown.Click += new System.EventHandler(this.HeaderHeightNumericUpDown_Enter);
            this.HeaderHeightNumericUpDown.Enter += new System.EventHandler(this.HeaderHeightNumericUpDown_Enter);
            // 
            // HeaderWidthNumericUpDown
            // 
            this.HeaderWidthNumericUpDown.DecimalPlaces = 3;
            this.HeaderWidthNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.HeaderWidthNumericUpDown.Location = new System.Drawing.Point(148, 226);
            this.HeaderWidthNumericUpDown.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.HeaderWidthNumericUpDown.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            -2147483648});
            this.HeaderWidthNumericUpDown.Name = "HeaderWidthNumericUpDown";
            this.HeaderWidthNumericUpDown.Size = new System.Drawing.Size(65, 22);
            this.HeaderWidthNumericUpDown.TabIndex = 29;
            this.HeaderWidthNumericUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.HeaderWidthNumericUpDown.ValueChanged += new System.EventHandler(this.HeaderWidthNumericUpDown_ValueChanged);
            this.HeaderWidthNumericUpDown.Click += new System.EventHandler(this.HeaderWidthNumericUpDown_Enter);
            this.HeaderWidthNumericUpDown.Enter += new System.EventHandler(this.HeaderWidthNumericUpDown_Enter);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(221, 285);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(26, 15);
            this.label12.TabIndex = 28;
            this.label12.Text = "cm";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(219, 228);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(26, 15);
            this.label13.TabIndex = 27;
            this.label13.Text = "cm";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(28, 285);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(98, 15);
            this.label14.TabIndex = 26;
            this.label14.Text = "Header Height";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(35, 228);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(91, 15);
            this.label15.TabIndex = 25;
            this.label15.Text = "Header Width";
            // 
            // HeaderFontSizeNumericUpDown
            // 
            this.HeaderFontSizeNumericUpDown.Location = new System.Drawing.Point(148, 311);
            this.HeaderFontSizeNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.HeaderFontSizeNumericUpDown.Name = "HeaderFontSizeNumericUpDown";
            this.HeaderFontSizeNumericUpDown.Size = new System.Drawing.Size(65, 22);
            this.HeaderFontSizeNumericUpDown.TabIndex = 33;
            this.HeaderFontSizeNumericUpDown.Value = new decimal(new int[] {
            18,
            0,
            0,
            0});
            this.HeaderFontSizeNumericUpDown.ValueChanged += new System.EventHandler(this.HeaderFontSizeNumericUpDown_ValueChanged);
            this.HeaderFontSizeNumericUpDown.Click += new System.EventHandler(this.HeaderFontSizeNumericUpDown_Enter);
            this.HeaderFontSizeNumericUpDown.Enter += new System.EventHandler(this.HeaderFontSizeNumericUpDown_Enter);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(26, 313);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(118, 15);
            this.label17.TabIndex = 31;
            this.label17.Text = "Header Font Size";
            // 
            // FitHeaderHeightButton
            // 
            this.FitHeaderHeightButton.Location = new System.Drawing.Point(30, 254);
            this.FitHeaderHeightButton.Name = "FitHeaderHeightButton";
            this.FitHeaderHeightButton.Size = new System.Drawing.Size(198, 23);
            this.FitHeaderHeightButton.TabIndex = 34;
            this.FitHeaderHeightButton.Text = "Fit Header Height to Font Size";
            this.FitHeaderHeightButton.UseVisualStyleBackColor = true;
            this.FitHeaderHeightButton.Click += new System.EventHandler(this.FitHeaderHeightButton_Click);
            // 
            // StartDayOfWeekLabel
            // 
            this.StartDayOfWeekLabel.AutoSize = true;
            this.StartDayOfWeekLabel.Location = new System.Drawing.Point(212, 72);
            this.StartDayOfWeekLabel.Name = "StartDayOfWeekLabel";
            this.StartDayOfWeekLabel.Size = new System.Drawing.Size(87, 15);
            this.StartDayOfWeekLabel.TabIndex = 35;
            this.StartDayOfWeekLabel.Text = "Day of week";
            // 
            // EndDayOfWeekLabel
            // 
            this.EndDayOfWeekLabel.AutoSize = true;
            this.EndDayOfWeekLabel.Location = new System.Drawing.Point(212, 127);
            this.EndDayOfWeekLabel.Name = "EndDayOfWeekLabel";
            this.EndDayOfWeekLabel.Size = new System.Drawing.Size(87, 15);
            this.EndDayOfWeekLabel.TabIndex = 36;
            this.EndDayOfWeekLabel.Text = "Day of week";
            // 
            // TasksImportButton
            // 
            this.TasksImportButton.Location = new System.Drawing.Point(6, 557);
            this.TasksImportButton.Name = "TasksImportButton";
            this.TasksImportButton.Size = new System.Drawing.Size(304, 23);
            this.TasksImportButton.TabIndex = 37;
            this.TasksImportButton.Text = "Import Tasks from Excel";
            this.TasksImportButton.UseVisualStyleBackColor = true;
            this.TasksImportButton.Click += new System.EventHandler(this.TasksImportButton_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(3, 462);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(70, 15);
            this.label16.TabIndex = 39;
            this.label16.Text = "File Name";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(3, 511);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(86, 15);
            this.label18.TabIndex = 41;
            this.label18.Text = "Sheet Name";
            // 
            // ExcelFileNameTextBox
            // 
            this.ExcelFileNameTextBox.Location = new System.Drawing.Point(6, 480);
            this.ExcelFileNameTextBox.Name = "ExcelFileNameTextBox";
            this.ExcelFileNameTextBox.Size = new System.Drawing.Size(304, 22);
            this.ExcelFileNameTextBox.TabIndex = 44;
            this.ExcelFileNameTextBox.Text = "(Please enter the full path of the Excel file.)";
            this.ExcelFileNameTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ExcelFileNameTextBox.Click += new System.EventHandler(this.ExcelFileNameTextBox_Enter);
            this.ExcelFileNameTextBox.LostFocus += new System.EventHandler(this.ExcelFileNameTextBox_LostFocus);
            this.ExcelFileNameTextBox.Enter += new System.EventHandler(this.ExcelFileNameTextBox_Enter);
            // 
            // TargetSheeNameTextBox
            // 
            this.TargetSheeNameTextBox.Location = new System.Drawing.Point(6, 529);
            this.TargetSheeNameTextBox.Name = "TargetSheeNameTextBox";
            this.TargetSheeNameTextBox.Size = new System.Drawing.Size(304, 22);
            this.TargetSheeNameTextBox.TabIndex = 45;
            this.TargetSheeNameTextBox.Text = "(Please enter the name of the target sheet.)";
            this.TargetSheeNameTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TargetSheeNameTextBox.Click += new System.EventHandler(this.TargetSheeNameTextBox_Enter);
            this.TargetSheeNameTextBox.LostFocus += new System.EventHandler(this.TargetSheeNameTextBox_LostFocus);
            this.TargetSheeNameTextBox.Enter += new System.EventHandler(this.TargetSheeNameTextBox_Enter);
            // 
            // GanttChartPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.TargetSheeNameTextBox);
            this.Controls.Add(this.ExcelFileNameTextBox);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.TasksImportButton);
            this.Controls.Add(this.EndDayOfWeekLabel);
            this.Controls.Add(this.StartDayOfWeekLabel);
            this.Controls.Add(this.FitHeaderHeightButton);
            this.Controls.Add(this.HeaderFontSizeNumericUpDown);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.HeaderHeightNumericUpDown);
            this.Controls.Add(this.HeaderWidthNumericUpDown);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.VerticalSpanNumericUpDown);
            this.Controls.Add(this.HorizontalSpanNumericUpDown);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.TopNumericUpDown);
            this.Controls.Add(this.LeftNumericUpDown);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.InsertChartButton);
            this.Controls.Add(this.RowsLabel);
            this.Controls.Add(this.ColumnsLabel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EndLabel);
            this.Controls.Add(this.StartLabel);
            this.Controls.Add(this.EndTextBox);
            this.Controls.Add(this.StartTextBox);
            this.Controls.Add(this.TimelineListBox);
            this.Name = "GanttChartPane";
            this.Size = new System.Drawing.Size(333, 737);
            this.Load += new System.EventHandler(this.GanttChartPane_Load);
            ((System.ComponentModel.ISupportInitialize)(this.LeftNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VerticalSpanNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HorizontalSpanNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderHeightNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderWidthNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderFontSizeNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckedListBox TimelineListBox;
        private System.Windows.Forms.TextBox StartTextBox;
        private System.Windows.Forms.TextBox EndTextBox;
        private System.Windows.Forms.Label StartLabel;
        private System.Windows.Forms.Label EndLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label ColumnsLabel;
        private System.Windows.Forms.Label RowsLabel;
        private System.Windows.Forms.Button InsertChartButton;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown LeftNumericUpDown;
        private System.Windows.Forms.NumericUpDown TopNumericUpDown;
        private System.Windows.Forms.NumericUpDown VerticalSpanNumericUpDown;
        private System.Windows.Forms.NumericUpDown HorizontalSpanNumericUpDown;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown HeaderHeightNumericUpDown;
        private System.Windows.Forms.NumericUpDown HeaderWidthNumericUpDown;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown HeaderFontSizeNumericUpDown;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button FitHeaderHeightButton;
        private System.Windows.Forms.Label StartDayOfWeekLabel;
        private System.Windows.Forms.Label EndDayOfWeekLabel;
        private System.Windows.Forms.Button TasksImportButton;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox ExcelFileNameTextBox;
        private System.Windows.Forms.TextBox TargetSheeNameTextBox;
    }
}
