namespace PowerUpKit_VSTO.Pains
{
    partial class SizeAndPositionPain
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ShapeAndPositionToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.MiddleNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.CenterNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.LeftNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.RightNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.BottomNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.TopNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.WidthNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.HeightNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AllocateVerticalButton = new System.Windows.Forms.Button();
            this.AllocateHorizontalButton = new System.Windows.Forms.Button();
            this.RectifyButton = new System.Windows.Forms.Button();
            this.PositionsSizesCopyButton = new System.Windows.Forms.Button();
            this.PositionsSizesPasteButton = new System.Windows.Forms.Button();
            this.ShapeCirculatePositionButton = new System.Windows.Forms.Button();
            this.ShapeCirculateSizePositionButton = new System.Windows.Forms.Button();
            this.SameAdjustmentsButton = new System.Windows.Forms.Button();
            this.SendToBackButton = new System.Windows.Forms.Button();
            this.BringToFrontButton = new System.Windows.Forms.Button();
            this.SameHeightButton = new System.Windows.Forms.Button();
            this.SameWidthButton = new System.Windows.Forms.Button();
            this.SameSizeButton = new System.Windows.Forms.Button();
            this.goToHpButton = new System.Windows.Forms.Button();
            this.refDistributeVerticallyButton = new System.Windows.Forms.Button();
            this.refDistributeHorizontallyButton = new System.Windows.Forms.Button();
            this.AlignBottomButton = new System.Windows.Forms.Button();
            this.AlignTopButton = new System.Windows.Forms.Button();
            this.AlignRightButton = new System.Windows.Forms.Button();
            this.AlignCenterButton = new System.Windows.Forms.Button();
            this.AlignLeftButton = new System.Windows.Forms.Button();
            this.AlignMiddleButton = new System.Windows.Forms.Button();
            this.MiddleUnitLabel = new System.Windows.Forms.Label();
            this.WidthUnitLabel = new System.Windows.Forms.Label();
            this.BottomUnitLabel = new System.Windows.Forms.Label();
            this.TopUnitLabel = new System.Windows.Forms.Label();
            this.RightUnitLabel = new System.Windows.Forms.Label();
            this.LeftUnitLabel = new System.Windows.Forms.Label();
            this.CenterUnitLabel = new System.Windows.Forms.Label();
            this.HeightUnitLabel = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.UseInchesCheckBox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.MiddleNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenterNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidthNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeightNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // ShapeAndPositionToolTip
            // 
            this.ShapeAndPositionToolTip.BackColor = System.Drawing.Color.LavenderBlush;
            this.ShapeAndPositionToolTip.IsBalloon = true;
            this.ShapeAndPositionToolTip.ShowAlways = true;
            // 
            // MiddleNumericUpDown
            // 
            this.MiddleNumericUpDown.DecimalPlaces = 3;
            this.MiddleNumericUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.MiddleNumericUpDown.Location = new System.Drawing.Point(55, 26);
            this.MiddleNumericUpDown.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.MiddleNumericUpDown.Minimum = new decimal(new int[] { 300, 0, 0, -2147483648 });
            this.MiddleNumericUpDown.Name = "MiddleNumericUpDown";
            this.MiddleNumericUpDown.Size = new System.Drawing.Size(65, 22);
            this.MiddleNumericUpDown.TabIndex = 10;
            this.ShapeAndPositionToolTip.SetToolTip(this.MiddleNumericUpDown, "Displays the vertical center of the selected shape.\nYou can change the shape's position by adjusting the value.\nPlease select one or more shapes to enable.");
            this.MiddleNumericUpDown.ValueChanged += new System.EventHandler(this.MiddleNumericUpDown_ValueChanged);
            this.MiddleNumericUpDown.Click += new System.EventHandler(this.MiddleNumericUpDown_Enter);
            this.MiddleNumericUpDown.Enter += new System.EventHandler(this.MiddleNumericUpDown_Enter);
            // 
            // CenterNumericUpDown
            // 
            this.CenterNumericUpDown.DecimalPlaces = 3;
            this.CenterNumericUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.CenterNumericUpDown.Location = new System.Drawing.Point(55, 72);
            this.CenterNumericUpDown.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.CenterNumericUpDown.Minimum = new decimal(new int[] { 300, 0, 0, -2147483648 });
            this.CenterNumericUpDown.Name = "CenterNumericUpDown";
            this.CenterNumericUpDown.Size = new System.Drawing.Size(65, 22);
            this.CenterNumericUpDown.TabIndex = 11;
            this.ShapeAndPositionToolTip.SetToolTip(this.CenterNumericUpDown, "Displays the horizontal center of the selected shape.\nYou can change the shape's position by adjusting the value.\nPlease select one or more shapes to enable.");
            this.CenterNumericUpDown.ValueChanged += new System.EventHandler(this.CenterNumericUpDown_ValueChanged);
            this.CenterNumericUpDown.Click += new System.EventHandler(this.CenterNumericUpDown_Enter);
            this.CenterNumericUpDown.Enter += new System.EventHandler(this.CenterNumericUpDown_Enter);
            // 
            // LeftNumericUpDown
            // 
            this.LeftNumericUpDown.DecimalPlaces = 3;
            this.LeftNumericUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.LeftNumericUpDown.Location = new System.Drawing.Point(55, 118);
            this.LeftNumericUpDown.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.LeftNumericUpDown.Minimum = new decimal(new int[] { 300, 0, 0, -2147483648 });
            this.LeftNumericUpDown.Name = "LeftNumericUpDown";
            this.LeftNumericUpDown.Size = new System.Drawing.Size(65, 22);
            this.LeftNumericUpDown.TabIndex = 12;
            this.ShapeAndPositionToolTip.SetToolTip(this.LeftNumericUpDown, "Displays the left-side position of the selected shape.\nYou can change the shape's position by adjusting the value.\nPlease select one or more shapes to enable.");
            this.LeftNumericUpDown.ValueChanged += new System.EventHandler(this.LeftNumericUpDown_ValueChanged);
            this.LeftNumericUpDown.Click += new System.EventHandler(this.LeftNumericUpDown_Enter);
            this.LeftNumericUpDown.Enter += new System.EventHandler(this.LeftNumericUpDown_Enter);
            // 
            // RightNumericUpDown
            // 
            this.RightNumericUpDown.DecimalPlaces = 3;
            this.RightNumericUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.RightNumericUpDown.Location = new System.Drawing.Point(55, 164);
            this.RightNumericUpDown.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.RightNumericUpDown.Minimum = new decimal(new int[] { 300, 0, 0, -2147483648 });
            this.RightNumericUpDown.Name = "RightNumericUpDown";
            this.RightNumericUpDown.Size = new System.Drawing.Size(65, 22);
            this.RightNumericUpDown.TabIndex = 13;
            this.ShapeAndPositionToolTip.SetToolTip(this.RightNumericUpDown, "Displays the right-side position of the selected shape.\nYou can change the shape's position by adjusting the value.\nPlease select one or more shapes to enable.");
            this.RightNumericUpDown.ValueChanged += new System.EventHandler(this.RightNumericUpDown_ValueChanged);
            this.RightNumericUpDown.Click += new System.EventHandler(this.RightNumericUpDown_Enter);
            this.RightNumericUpDown.Enter += new System.EventHandler(this.RightNumericUpDown_Enter);
            // 
            // BottomNumericUpDown
            // 
            this.BottomNumericUpDown.DecimalPlaces = 3;
            this.BottomNumericUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.BottomNumericUpDown.Location = new System.Drawing.Point(55, 256);
            this.BottomNumericUpDown.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.BottomNumericUpDown.Minimum = new decimal(new int[] { 300, 0, 0, -2147483648 });
            this.BottomNumericUpDown.Name = "BottomNumericUpDown";
            this.BottomNumericUpDown.Size = new System.Drawing.Size(65, 22);
            this.BottomNumericUpDown.TabIndex = 15;
            this.ShapeAndPositionToolTip.SetToolTip(this.BottomNumericUpDown, "Displays the bottom position of the selected shape.\nYou can change the shape's position by adjusting the value.\nPlease select one or more shapes to enable.");
            this.BottomNumericUpDown.ValueChanged += new System.EventHandler(this.BottomNumericUpDown_ValueChanged);
            this.BottomNumericUpDown.Click += new System.EventHandler(this.BottomNumericUpDown_Enter);
            this.BottomNumericUpDown.Enter += new System.EventHandler(this.BottomNumericUpDown_Enter);
            // 
            // TopNumericUpDown
            // 
            this.TopNumericUpDown.DecimalPlaces = 3;
            this.TopNumericUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.TopNumericUpDown.Location = new System.Drawing.Point(55, 210);
            this.TopNumericUpDown.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.TopNumericUpDown.Minimum = new decimal(new int[] { 300, 0, 0, -2147483648 });
            this.TopNumericUpDown.Name = "TopNumericUpDown";
            this.TopNumericUpDown.Size = new System.Drawing.Size(65, 22);
            this.TopNumericUpDown.TabIndex = 14;
            this.ShapeAndPositionToolTip.SetToolTip(this.TopNumericUpDown, "Displays the top position of the selected shape.\nYou can change the shape's position by adjusting the value.\nPlease select one or more shapes to enable.");
            this.TopNumericUpDown.ValueChanged += new System.EventHandler(this.TopNumericUpDown_ValueChanged);
            this.TopNumericUpDown.Click += new System.EventHandler(this.TopNumericUpDown_Enter);
            this.TopNumericUpDown.Enter += new System.EventHandler(this.TopNumericUpDown_Enter);
            // 
            // WidthNumericUpDown
            // 
            this.WidthNumericUpDown.DecimalPlaces = 3;
            this.WidthNumericUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.WidthNumericUpDown.Location = new System.Drawing.Point(55, 302);
            this.WidthNumericUpDown.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.WidthNumericUpDown.Minimum = new decimal(new int[] { 300, 0, 0, -2147483648 });
            this.WidthNumericUpDown.Name = "WidthNumericUpDown";
            this.WidthNumericUpDown.Size = new System.Drawing.Size(65, 22);
            this.WidthNumericUpDown.TabIndex = 16;
            this.ShapeAndPositionToolTip.SetToolTip(this.WidthNumericUpDown, "Displays the width position of the selected shape.\nYou can change the shape's width by adjusting the value.\nPlease select one or more shapes to enable.");
            this.WidthNumericUpDown.ValueChanged += new System.EventHandler(this.WidthNumericUpDown_ValueChanged);
            this.WidthNumericUpDown.Click += new System.EventHandler(this.WidthNumericUpDown_Enter);
            this.WidthNumericUpDown.Enter += new System.EventHandler(this.WidthNumericUpDown_Enter);
            // 
            // HeightNumericUpDown
            // 
            this.HeightNumericUpDown.DecimalPlaces = 3;
            this.HeightNumericUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.HeightNumericUpDown.Location = new System.Drawing.Point(55, 348);
            this.HeightNumericUpDown.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.HeightNumericUpDown.Minimum = new decimal(new int[] { 300, 0, 0, -2147483648 });
            this.HeightNumericUpDown.Name = "HeightNumericUpDown";
            this.HeightNumericUpDown.Size = new System.Drawing.Size(65, 22);
            this.HeightNumericUpDown.TabIndex = 17;
            this.ShapeAndPositionToolTip.SetToolTip(this.HeightNumericUpDown, "Displays the height of the selected shape.\nYou can change the shape's height by adjusting the value.\nPlease select one or more shapes to enable.");
            this.HeightNumericUpDown.ValueChanged += new System.EventHandler(this.HeightNumericUpDown_ValueChanged);
            this.HeightNumericUpDown.Click += new System.EventHandler(this.HeightNumericUpDown_Enter);
            this.HeightNumericUpDown.Enter += new System.EventHandler(this.HeightNumericUpDown_Enter);
            // 
            // AllocateVerticalButton
            // 
            this.AllocateVerticalButton.BackgroundImage = global::PowerUpKit_VSTO.Properties.Resources.GrayAllocateVertical;
            this.AllocateVerticalButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.AllocateVerticalButton.Location = new System.Drawing.Point(158, 238);
            this.AllocateVerticalButton.Name = "AllocateVerticalButton";
            this.AllocateVerticalButton.Size = new System.Drawing.Size(40, 40);
            this.AllocateVerticalButton.TabIndex = 109;
            this.ShapeAndPositionToolTip.SetToolTip(this.AllocateVerticalButton, "Distributes the shapes selected after the first one within the height of the first selected shape.\nPlease select two or more shapes to enable.");
            this.AllocateVerticalButton.UseVisualStyleBackColor = true;
            this.AllocateVerticalButton.Click += new System.EventHandler(this.AllocateVerticalButton_Click);
            // 
            // AllocateHorizontalButton
            // 
            this.AllocateHorizontalButton.BackgroundImage = global::PowerUpKit_VSTO.Properties.Resources.GrayAllocateHorizontal;
            this.AllocateHorizontalButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.AllocateHorizontalButton.Location = new System.Drawing.Point(158, 192);
            this.AllocateHorizontalButton.Name = "AllocateHorizontalButton";
            this.AllocateHorizontalButton.Size = new System.Drawing.Size(40, 40);
            this.AllocateHorizontalButton.TabIndex = 108;
            this.ShapeAndPositionToolTip.SetToolTip(this.AllocateHorizontalButton, "Distributes the shapes selected after the first one within the width of the first selected shape.\nPlease select two or more shapes to enable.");
            this.AllocateHorizontalButton.UseVisualStyleBackColor = true;
            this.AllocateHorizontalButton.Click += new System.EventHandler(this.AllocateHorizontalButton_Click);
            // 
            // RectifyButton
            // 
            this.RectifyButton.BackgroundImage = global::PowerUpKit_VSTO.Properties.Resources.GrayRectify;
            this.RectifyButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RectifyButton.Location = new System.Drawing.Point(9, 468);
            this.RectifyButton.Name = "RectifyButton";
            this.RectifyButton.Size = new System.Drawing.Size(40, 40);
            this.RectifyButton.TabIndex = 107;
            this.ShapeAndPositionToolTip.SetToolTip(this.RectifyButton, "Rectify the selected shape.\nPlease select one or more shapes to enable.");
            this.RectifyButton.UseVisualStyleBackColor = true;
            this.RectifyButton.Click += new System.EventHandler(this.RectifyButton_Click);
            // 
            // PositionsSizesCopyButton
            // 
            this.PositionsSizesCopyButton.BackgroundImage = global::PowerUpKit_VSTO.Properties.Resources.GrayPositionsSizesCopy;
            this.PositionsSizesCopyButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PositionsSizesCopyButton.Location = new System.Drawing.Point(158, 376);
            this.PositionsSizesCopyButton.Name = "PositionsSizesCopyButton";
            this.PositionsSizesCopyButton.Size = new System.Drawing.Size(40, 40);
            this.PositionsSizesCopyButton.TabIndex = 106;
            this.ShapeAndPositionToolTip.SetToolTip(this.PositionsSizesCopyButton, "Copies the size and position of the selected shape(s) to the clipboard.\nPlease use this together with the button below.\nPlease select one or more shapes to enable.");
            this.PositionsSizesCopyButton.UseVisualStyleBackColor = true;
            this.PositionsSizesCopyButton.Click += new System.EventHandler(this.PositionsSizesCopyButton_Click);
            // 
            // PositionsSizesPasteButton
            // 
            this.PositionsSizesPasteButton.BackgroundImage = global::PowerUpKit_VSTO.Properties.Resources.GrayPositionsSizesPaste;
            this.PositionsSizesPasteButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PositionsSizesPasteButton.Location = new System.Drawing.Point(158, 422);
            this.PositionsSizesPasteButton.Name = "PositionsSizesPasteButton";
            this.PositionsSizesPasteButton.Size = new System.Drawing.Size(40, 40);
            this.PositionsSizesPasteButton.TabIndex = 105;
            this.ShapeAndPositionToolTip.SetToolTip(this.PositionsSizesPasteButton, "Reads the size and position of the shape(s) from the clipboard and copies them to the selected shape(s).\nPlease use this together with the button above.\nPlease select one or more shapes to enable.");
            this.PositionsSizesPasteButton.UseVisualStyleBackColor = true;
            this.PositionsSizesPasteButton.Click += new System.EventHandler(this.PositionsSizesPasteButton_Click);
            // 
            // ShapeCirculatePositionButton
            // 
            this.ShapeCirculatePositionButton.BackgroundImage = global::PowerUpKit_VSTO.Properties.Resources.GrayShapeCirculatePosition;
            this.ShapeCirculatePositionButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ShapeCirculatePositionButton.Location = new System.Drawing.Point(158, 8);
            this.ShapeCirculatePositionButton.Name = "ShapeCirculatePositionButton";
            this.ShapeCirculatePositionButton.Size = new System.Drawing.Size(40, 40);
            this.ShapeCirculatePositionButton.TabIndex = 104;
            this.ShapeAndPositionToolTip.SetToolTip(this.ShapeCirculatePositionButton, "Swaps the positions of the selected shapes.\nPlease select two or more shapes to enable.");
            this.ShapeCirculatePositionButton.UseVisualStyleBackColor = true;
            this.ShapeCirculatePositionButton.Click += new System.EventHandler(this.ShapeCirculatePositionButton_Click);
            // 
            // ShapeCirculateSizePositionButton
            // 
            this.ShapeCirculateSizePositionButton.BackgroundImage = global::PowerUpKit_VSTO.Properties.Resources.GrayShapeCirculateSizePosition;
            this.ShapeCirculateSizePositionButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ShapeCirculateSizePositionButton.Location = new System.Drawing.Point(158, 54);
            this.ShapeCirculateSizePositionButton.Name = "ShapeCirculateSizePositionButton";
            this.ShapeCirculateSizePositionButton.Size = new System.Drawing.Size(40, 40);
            this.ShapeCirculateSizePositionButton.TabIndex = 103;
            this.ShapeAndPositionToolTip.SetToolTip(this.ShapeCirculateSizePositionButton, "Swaps the positions and sizes of the selected shapes.\nPlease select two or more shapes to enable.");
            this.ShapeCirculateSizePositionButton.UseVisualStyleBackColor = true;
            this.ShapeCirculateSizePositionButton.Click += new System.EventHandler(this.ShapeCirculateSizePositionButton_Click);
            // 
            // SameAdjustmentsButton
            // 
            this.SameAdjustmentsButton.BackgroundImage = global::PowerUpKit_VSTO.Properties.Resources.GraySameAdjustments;
            this.SameAdjustmentsButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.SameAdjustmentsButton.Location = new System.Drawing.Point(9, 422);
            this.SameAdjustmentsButton.Name = "SameAdjustmentsButton";
            this.SameAdjustmentsButton.Size = new System.Drawing.Size(40, 40);
            this.SameAdjustmentsButton.TabIndex = 102;
            this.ShapeAndPositionToolTip.SetToolTip(this.SameAdjustmentsButton, "Make the adjustments the same as the first selected shape.\nPlease select two or more shapes to enable.");
            this.SameAdjustmentsButton.UseVisualStyleBackColor = true;
            this.SameAdjustmentsButton.Click += new System.EventHandler(this.SameAdjustmentsButton_Click);
            // 
            // SendToBackButton
            // 
            this.SendToBackButton.BackgroundImage = global::PowerUpKit_VSTO.Properties.Resources.GraySendToBack_v1_1_0;
            this.SendToBackButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.SendToBackButton.Location = new System.Drawing.Point(158, 330);
            this.SendToBackButton.Name = "SendToBackButton";
            this.SendToBackButton.Size = new System.Drawing.Size(40, 40);
            this.SendToBackButton.TabIndex = 21;
            this.ShapeAndPositionToolTip.SetToolTip(this.SendToBackButton, "Sends the selected shape to the back.\nPlease select one or more shapes to enable.");
            this.SendToBackButton.UseVisualStyleBackColor = true;
            this.SendToBackButton.Click += new System.EventHandler(this.SendToBack_Click);
            // 
            // BringToFrontButton
            // 
            this.BringToFrontButton.BackgroundImage = global::PowerUpKit_VSTO.Properties.Resources.GrayBringToFront_v1_1_0;
            this.BringToFrontButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BringToFrontButton.Location = new System.Drawing.Point(158, 284);
            this.BringToFrontButton.Name = "BringToFrontButton";
            this.BringToFrontButton.Size = new System.Drawing.Size(40, 40);
            this.BringToFrontButton.TabIndex = 20;
            this.ShapeAndPositionToolTip.SetToolTip(this.BringToFrontButton, "Brings the selected shape to the front.\nPlease select one or more shapes to enable.");
            this.BringToFrontButton.UseVisualStyleBackColor = true;
            this.BringToFrontButton.Click += new System.EventHandler(this.BringToFrontButton_Click);
            // 
            // SameHeightButton
            // 
            this.SameHeightButton.BackgroundImage = global::PowerUpKit_VSTO.Properties.Resources.GraySameHeight;
            this.SameHeightButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.SameHeightButton.Location = new System.Drawing.Point(9, 330);
            this.SameHeightButton.Name = "SameHeightButton";
            this.SameHeightButton.Size = new System.Drawing.Size(40, 40);
            this.SameHeightButton.TabIndex = 8;
            this.ShapeAndPositionToolTip.SetToolTip(this.SameHeightButton, "Make the height the same as the first selected shape.\nPlease select two or more shapes to enable.");
            this.SameHeightButton.UseVisualStyleBackColor = true;
            this.SameHeightButton.Click += new System.EventHandler(this.SameHeightButton_Click);
            // 
            // SameWidthButton
            // 
            this.SameWidthButton.BackgroundImage = global::PowerUpKit_VSTO.Properties.Resources.GraySameWidth;
            this.SameWidthButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.SameWidthButton.Location = new System.Drawing.Point(9, 284);
            this.SameWidthButton.Name = "SameWidthButton";
            this.SameWidthButton.Size = new System.Drawing.Size(40, 40);
            this.SameWidthButton.TabIndex = 7;
            this.ShapeAndPositionToolTip.SetToolTip(this.SameWidthButton, "Make the width the same as the first selected shape.\nPlease select two or more shapes to enable.");
            this.SameWidthButton.UseVisualStyleBackColor = true;
            this.SameWidthButton.Click += new System.EventHandler(this.SameWidthButton_Click);
            // 
            // SameSizeButton
            // 
            this.SameSizeButton.BackgroundImage = global::PowerUpKit_VSTO.Properties.Resources.GraySameSize;
            this.SameSizeButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.SameSizeButton.Location = new System.Drawing.Point(9, 376);
            this.SameSizeButton.Name = "SameSizeButton";
            this.SameSizeButton.Size = new System.Drawing.Size(40, 40);
            this.SameSizeButton.TabIndex = 9;
            this.ShapeAndPositionToolTip.SetToolTip(this.SameSizeButton, "Make the width and height the same as the first selected shape.\nPlease select two or more shapes to enable.");
            this.SameSizeButton.UseVisualStyleBackColor = true;
            this.SameSizeButton.Click += new System.EventHandler(this.SameSizeButton_Click);
            // 
            // goToHpButton
            // 
            this.goToHpButton.BackgroundImage = global::PowerUpKit_VSTO.Properties.Resources._20240108_02_BlogTitle;
            this.goToHpButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.goToHpButton.Location = new System.Drawing.Point(108, 581);
            this.goToHpButton.Name = "goToHpButton";
            this.goToHpButton.Size = new System.Drawing.Size(90, 40);
            this.goToHpButton.TabIndex = 99;
            this.ShapeAndPositionToolTip.SetToolTip(this.goToHpButton, "Displays the HP of the Power Up Kit.");
            this.goToHpButton.UseVisualStyleBackColor = true;
            this.goToHpButton.Click += new System.EventHandler(this.goToHpButton_Click);
            // 
            // refDistributeVerticallyButton
            // 
            this.refDistributeVerticallyButton.BackgroundImage = global::PowerUpKit_VSTO.Properties.Resources.GrayAlignDistributeVertically_v1_1_0;
            this.refDistributeVerticallyButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.refDistributeVerticallyButton.Location = new System.Drawing.Point(158, 146);
            this.refDistributeVerticallyButton.Name = "refDistributeVerticallyButton";
            this.refDistributeVerticallyButton.Size = new System.Drawing.Size(40, 40);
            this.refDistributeVerticallyButton.TabIndex = 19;
            this.ShapeAndPositionToolTip.SetToolTip(this.refDistributeVerticallyButton, "Distributes the selected shapes vertically.\nPlease select either one shape or three or more shapes to enable.");
            this.refDistributeVerticallyButton.UseVisualStyleBackColor = true;
            this.refDistributeVerticallyButton.Click += new System.EventHandler(this.refDistributeVerticallyButton_Click);
            // 
            // refDistributeHorizontallyButton
            // 
            this.refDistributeHorizontallyButton.BackgroundImage = global::PowerUpKit_VSTO.Properties.Resources.GrayAlignDistributeHorizontally_v1_1_0;
            this.refDistributeHorizontallyButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.refDistributeHorizontallyButton.Location = new System.Drawing.Point(158, 100);
            this.refDistributeHorizontallyButton.Name = "refDistributeHorizontallyButton";
            this.refDistributeHorizontallyButton.Size = new System.Drawing.Size(40, 40);
            this.refDistributeHorizontallyButton.TabIndex = 18;
            this.ShapeAndPositionToolTip.SetToolTip(this.refDistributeHorizontallyButton, "Distributes the selected shapes horizontally.\nPlease select either one shape or three or more shapes to enable.");
            this.refDistributeHorizontallyButton.UseVisualStyleBackColor = true;
            this.refDistributeHorizontallyButton.Click += new System.EventHandler(this.refDistributeHorizontallyButton_Click);
            // 
            // AlignBottomButton
            // 
            this.AlignBottomButton.BackgroundImage = global::PowerUpKit_VSTO.Properties.Resources.GrayAlignBottom_v1_1_0;
            this.AlignBottomButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.AlignBottomButton.Location = new System.Drawing.Point(9, 238);
            this.AlignBottomButton.Name = "AlignBottomButton";
            this.AlignBottomButton.Size = new System.Drawing.Size(40, 40);
            this.AlignBottomButton.TabIndex = 6;
            this.ShapeAndPositionToolTip.SetToolTip(this.AlignBottomButton, "Aligns the bottom of the selected shapes with the bottom of the first selected shape.\nPlease select one or more shapes to enable.");
            this.AlignBottomButton.UseVisualStyleBackColor = true;
            this.AlignBottomButton.Click += new System.EventHandler(this.AlignBottomButton_Click);
            // 
            // AlignTopButton
            // 
            this.AlignTopButton.BackgroundImage = global::PowerUpKit_VSTO.Properties.Resources.GrayAlignTop_v1_1_0;
            this.AlignTopButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.AlignTopButton.Location = new System.Drawing.Point(9, 192);
            this.AlignTopButton.Name = "AlignTopButton";
            this.AlignTopButton.Size = new System.Drawing.Size(40, 40);
            this.AlignTopButton.TabIndex = 5;
            this.ShapeAndPositionToolTip.SetToolTip(this.AlignTopButton, "Aligns the top of the selected shapes with the top of the first selected shape.\nPlease select one or more shapes to enable.");
            this.AlignTopButton.UseVisualStyleBackColor = true;
            this.AlignTopButton.Click += new System.EventHandler(this.AlignTopButton_Click);
            // 
            // AlignRightButton
            // 
            this.AlignRightButton.BackgroundImage = global::PowerUpKit_VSTO.Properties.Resources.GrayAlignRight_v1_1_0;
            this.AlignRightButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.AlignRightButton.Location = new System.Drawing.Point(9, 146);
            this.AlignRightButton.Name = "AlignRightButton";
            this.AlignRightButton.Size = new System.Drawing.Size(40, 40);
            this.AlignRightButton.TabIndex = 4;
            this.ShapeAndPositionToolTip.SetToolTip(this.AlignRightButton, "Aligns the right side of the selected shapes with the right side of the first selected shape.\nPlease select one or more shapes to enable.");
            this.AlignRightButton.UseVisualStyleBackColor = true;
            this.AlignRightButton.Click += new System.EventHandler(this.AlignRightButton_Click);
            // 
            // AlignCenterButton
            // 
            this.AlignCenterButton.BackgroundImage = global::PowerUpKit_VSTO.Properties.Resources.GrayAlignCenter_v1_1_0;
            this.AlignCenterButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.AlignCenterButton.Location = new System.Drawing.Point(9, 54);
            this.AlignCenterButton.Name = "AlignCenterButton";
            this.AlignCenterButton.Size = new System.Drawing.Size(40, 40);
            this.AlignCenterButton.TabIndex = 2;
            this.ShapeAndPositionToolTip.SetToolTip(this.AlignCenterButton, "Aligns the horizontal center of the selected shapes to the center of the first selected shape.\nPlease select one or more shapes to enable.");
            this.AlignCenterButton.UseVisualStyleBackColor = true;
            this.AlignCenterButton.Click += new System.EventHandler(this.AlignCenterButton_Click);
            // 
            // AlignLeftButton
            // 
            this.AlignLeftButton.BackgroundImage = global::PowerUpKit_VSTO.Properties.Resources.GrayAlignLeft_v1_1_0;
            this.AlignLeftButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.AlignLeftButton.Location = new System.Drawing.Point(9, 100);
            this.AlignLeftButton.Name = "AlignLeftButton";
            this.AlignLeftButton.Size = new System.Drawing.Size(40, 40);
            this.AlignLeftButton.TabIndex = 3;
            this.ShapeAndPositionToolTip.SetToolTip(this.AlignLeftButton, "Aligns the left side of the selected shapes with the left side of the first selected shape.\nPlease select one or more shapes to enable.");
            this.AlignLeftButton.UseVisualStyleBackColor = true;
            this.AlignLeftButton.Click += new System.EventHandler(this.AlignLeftButton_Click);
            // 
            // AlignMiddleButton
            // 
            this.AlignMiddleButton.BackgroundImage = global::PowerUpKit_VSTO.Properties.Resources.GrayAlignMiddle_v1_1_01;
            this.AlignMiddleButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.AlignMiddleButton.Location = new System.Drawing.Point(9, 8);
            this.AlignMiddleButton.Name = "AlignMiddleButton";
            this.AlignMiddleButton.Size = new System.Drawing.Size(40, 40);
            this.AlignMiddleButton.TabIndex = 1;
            this.ShapeAndPositionToolTip.SetToolTip(this.AlignMiddleButton, "Aligns the vertical center of the selected shapes with the center of the first selected shape.\nPlease select one or more shapes to enable.");
            this.AlignMiddleButton.UseVisualStyleBackColor = true;
            this.AlignMiddleButton.Click += new System.EventHandler(this.AlignMiddleButton_Click);
            // 
            // MiddleUnitLabel
            // 
            this.MiddleUnitLabel.AutoSize = true;
            this.MiddleUnitLabel.Location = new System.Drawing.Point(126, 26);
            this.MiddleUnitLabel.Name = "MiddleUnitLabel";
            this.MiddleUnitLabel.Size = new System.Drawing.Size(26, 15);
            this.MiddleUnitLabel.TabIndex = 30;
            this.MiddleUnitLabel.Text = "cm";
            // 
            // WidthUnitLabel
            // 
            this.WidthUnitLabel.AutoSize = true;
            this.WidthUnitLabel.Location = new System.Drawing.Point(126, 302);
            this.WidthUnitLabel.Name = "WidthUnitLabel";
            this.WidthUnitLabel.Size = new System.Drawing.Size(26, 15);
            this.WidthUnitLabel.TabIndex = 31;
            this.WidthUnitLabel.Text = "cm";
            // 
            // BottomUnitLabel
            // 
            this.BottomUnitLabel.AutoSize = true;
            this.BottomUnitLabel.Location = new System.Drawing.Point(126, 256);
            this.BottomUnitLabel.Name = "BottomUnitLabel";
            this.BottomUnitLabel.Size = new System.Drawing.Size(26, 15);
            this.BottomUnitLabel.TabIndex = 32;
            this.BottomUnitLabel.Text = "cm";
            // 
            // TopUnitLabel
            // 
            this.TopUnitLabel.AutoSize = true;
            this.TopUnitLabel.Location = new System.Drawing.Point(126, 210);
            this.TopUnitLabel.Name = "TopUnitLabel";
            this.TopUnitLabel.Size = new System.Drawing.Size(26, 15);
            this.TopUnitLabel.TabIndex = 33;
            this.TopUnitLabel.Text = "cm";
            // 
            // RightUnitLabel
            // 
            this.RightUnitLabel.AutoSize = true;
            this.RightUnitLabel.Location = new System.Drawing.Point(126, 164);
            this.RightUnitLabel.Name = "RightUnitLabel";
            this.RightUnitLabel.Size = new System.Drawing.Size(26, 15);
            this.RightUnitLabel.TabIndex = 34;
            this.RightUnitLabel.Text = "cm";
            // 
            // LeftUnitLabel
            // 
            this.LeftUnitLabel.AutoSize = true;
            this.LeftUnitLabel.Location = new System.Drawing.Point(126, 118);
            this.LeftUnitLabel.Name = "LeftUnitLabel";
            this.LeftUnitLabel.Size = new System.Drawing.Size(26, 15);
            this.LeftUnitLabel.TabIndex = 35;
            this.LeftUnitLabel.Text = "cm";
            // 
            // CenterUnitLabel
            // 
            this.CenterUnitLabel.AutoSize = true;
            this.CenterUnitLabel.Location = new System.Drawing.Point(126, 72);
            this.CenterUnitLabel.Name = "CenterUnitLabel";
            this.CenterUnitLabel.Size = new System.Drawing.Size(26, 15);
            this.CenterUnitLabel.TabIndex = 36;
            this.CenterUnitLabel.Text = "cm";
            // 
            // HeightUnitLabel
            // 
            this.HeightUnitLabel.AutoSize = true;
            this.HeightUnitLabel.Location = new System.Drawing.Point(126, 348);
            this.HeightUnitLabel.Name = "HeightUnitLabel";
            this.HeightUnitLabel.Size = new System.Drawing.Size(26, 15);
            this.HeightUnitLabel.TabIndex = 37;
            this.HeightUnitLabel.Text = "cm";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(108, 562);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(32, 15);
            this.label10.TabIndex = 100;
            this.label10.Text = "Info";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Enabled = false;
            this.label11.Location = new System.Drawing.Point(55, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 15);
            this.label11.TabIndex = 110;
            this.label11.Text = "Middle";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Enabled = false;
            this.label14.Location = new System.Drawing.Point(55, 54);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(51, 15);
            this.label14.TabIndex = 113;
            this.label14.Text = "Center";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Enabled = false;
            this.label16.Location = new System.Drawing.Point(55, 146);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(39, 15);
            this.label16.TabIndex = 115;
            this.label16.Text = "Right";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Enabled = false;
            this.label17.Location = new System.Drawing.Point(55, 100);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(33, 15);
            this.label17.TabIndex = 116;
            this.label17.Text = "Left";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Enabled = false;
            this.label18.Location = new System.Drawing.Point(55, 192);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(31, 15);
            this.label18.TabIndex = 117;
            this.label18.Text = "Top";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Enabled = false;
            this.label12.Location = new System.Drawing.Point(55, 238);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(54, 15);
            this.label12.TabIndex = 118;
            this.label12.Text = "Bottom";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Enabled = false;
            this.label13.Location = new System.Drawing.Point(55, 284);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 15);
            this.label13.TabIndex = 119;
            this.label13.Text = "Width";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Enabled = false;
            this.label15.Location = new System.Drawing.Point(55, 330);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(48, 15);
            this.label15.TabIndex = 120;
            this.label15.Text = "Height";
            // 
            // UseInchesCheckBox
            // 
            this.UseInchesCheckBox.AutoSize = true;
            this.UseInchesCheckBox.Location = new System.Drawing.Point(55, 514);
            this.UseInchesCheckBox.Name = "UseInchesCheckBox";
            this.UseInchesCheckBox.Size = new System.Drawing.Size(102, 19);
            this.UseInchesCheckBox.TabIndex = 121;
            this.UseInchesCheckBox.Text = "Use Inches";
            this.UseInchesCheckBox.UseVisualStyleBackColor = true;
            this.UseInchesCheckBox.CheckedChanged += new System.EventHandler(this.UseInchesCheckBox_CheckedChanged);
            // 
            // SizeAndPositionPain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.UseInchesCheckBox);
            this.Controls.Add(this.MiddleNumericUpDown);
            this.Controls.Add(this.HeightNumericUpDown);
            this.Controls.Add(this.WidthNumericUpDown);
            this.Controls.Add(this.TopNumericUpDown);
            this.Controls.Add(this.BottomNumericUpDown);
            this.Controls.Add(this.RightNumericUpDown);
            this.Controls.Add(this.LeftNumericUpDown);
            this.Controls.Add(this.CenterNumericUpDown);
            this.Controls.Add(this.AllocateVerticalButton);
            this.Controls.Add(this.AllocateHorizontalButton);
            this.Controls.Add(this.RectifyButton);
            this.Controls.Add(this.PositionsSizesCopyButton);
            this.Controls.Add(this.PositionsSizesPasteButton);
            this.Controls.Add(this.ShapeCirculatePositionButton);
            this.Controls.Add(this.ShapeCirculateSizePositionButton);
            this.Controls.Add(this.SameAdjustmentsButton);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.SendToBackButton);
            this.Controls.Add(this.BringToFrontButton);
            this.Controls.Add(this.HeightUnitLabel);
            this.Controls.Add(this.CenterUnitLabel);
            this.Controls.Add(this.LeftUnitLabel);
            this.Controls.Add(this.RightUnitLabel);
            this.Controls.Add(this.TopUnitLabel);
            this.Controls.Add(this.BottomUnitLabel);
            this.Controls.Add(this.WidthUnitLabel);
            this.Controls.Add(this.MiddleUnitLabel);
            this.Controls.Add(this.SameHeightButton);
            this.Controls.Add(this.SameWidthButton);
            this.Controls.Add(this.SameSizeButton);
            this.Controls.Add(this.goToHpButton);
            this.Controls.Add(this.refDistributeVerticallyButton);
            this.Controls.Add(this.refDistributeHorizontallyButton);
            this.Controls.Add(this.AlignBottomButton);
            this.Controls.Add(this.AlignTopButton);
            this.Controls.Add(this.AlignRightButton);
            this.Controls.Add(this.AlignCenterButton);
            this.Controls.Add(this.AlignLeftButton);
            this.Controls.Add(this.AlignMiddleButton);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label11);
            this.Name = "SizeAndPositionPain";
            this.Size = new System.Drawing.Size(220, 669);
            this.Load += new System.EventHandler(this.SizeAndPositonPain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MiddleNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenterNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidthNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeightNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button AlignMiddleButton;
        private System.Windows.Forms.Button AlignLeftButton;
        private System.Windows.Forms.Button AlignCenterButton;
        private System.Windows.Forms.Button AlignRightButton;
        private System.Windows.Forms.Button AlignTopButton;
        private System.Windows.Forms.Button AlignBottomButton;
        private System.Windows.Forms.Button refDistributeHorizontallyButton;
        private System.Windows.Forms.Button refDistributeVerticallyButton;
        private System.Windows.Forms.Button goToHpButton;
        private System.Windows.Forms.Button SameSizeButton;
        private System.Windows.Forms.Button SameWidthButton;
        private System.Windows.Forms.Button SameHeightButton;
        private System.Windows.Forms.NumericUpDown MiddleNumericUpDown;
        private System.Windows.Forms.NumericUpDown CenterNumericUpDown;
        private System.Windows.Forms.NumericUpDown LeftNumericUpDown;
        private System.Windows.Forms.NumericUpDown RightNumericUpDown;
        private System.Windows.Forms.NumericUpDown BottomNumericUpDown;
        private System.Windows.Forms.NumericUpDown TopNumericUpDown;
        private System.Windows.Forms.NumericUpDown WidthNumericUpDown;
        private System.Windows.Forms.NumericUpDown HeightNumericUpDown;
        private System.Windows.Forms.Label MiddleUnitLabel;
        private System.Windows.Forms.Label WidthUnitLabel;
        private System.Windows.Forms.Label BottomUnitLabel;
        private System.Windows.Forms.Label TopUnitLabel;
        private System.Windows.Forms.Label RightUnitLabel;
        private System.Windows.Forms.Label LeftUnitLabel;
        private System.Windows.Forms.Label CenterUnitLabel;
        private System.Windows.Forms.Label HeightUnitLabel;
        private System.Windows.Forms.Button BringToFrontButton;
        private System.Windows.Forms.Button SendToBackButton;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button SameAdjustmentsButton;
        private System.Windows.Forms.Button ShapeCirculateSizePositionButton;
        private System.Windows.Forms.Button ShapeCirculatePositionButton;
        private System.Windows.Forms.Button PositionsSizesPasteButton;
        private System.Windows.Forms.Button PositionsSizesCopyButton;
        private System.Windows.Forms.Button RectifyButton;
        private System.Windows.Forms.Button AllocateHorizontalButton;
        private System.Windows.Forms.Button AllocateVerticalButton;
        private System.Windows.Forms.ToolTip ShapeAndPositionToolTip;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox UseInchesCheckBox;
    }
}
