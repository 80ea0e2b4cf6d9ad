namespace GHoST
{
    partial class FormMain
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.loadGesturesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadForUserdependentAnalysisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadForUserindependentAnalysisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.heatMapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alignPointsChronologicallyegUnistrokesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.performPointcloudAlignmentegMultistrokesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.shapeErrorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.absoluteTurningAngleToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.relativeTurningAngleToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.localSpeedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.relativeLocalSpeedToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.computeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gestureHeatmapsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chromaticConfusionMatrixToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportFeatureDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lstGestureTypes = new System.Windows.Forms.ListView();
            this.tbNumGestureSamples = new System.Windows.Forms.TextBox();
            this.tbNumGestureTypes = new System.Windows.Forms.TextBox();
            this.tbNumParticipants = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gboxAppearance = new System.Windows.Forms.GroupBox();
            this.chkShowGestureType = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbNumRows = new System.Windows.Forms.TextBox();
            this.chkArrangeHeatmaps = new System.Windows.Forms.CheckBox();
            this.chkShowBoxes = new System.Windows.Forms.CheckBox();
            this.btnZoomMinus = new System.Windows.Forms.Button();
            this.btnZoomPlus = new System.Windows.Forms.Button();
            this.tbMinScale = new System.Windows.Forms.TextBox();
            this.chkManualOverrideScale = new System.Windows.Forms.CheckBox();
            this.lblZoomLevel = new System.Windows.Forms.Label();
            this.tbMaxScale = new System.Windows.Forms.TextBox();
            this.lblStrokeThickness = new System.Windows.Forms.Label();
            this.cbColorScheme = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.trackBarStrokeThickness = new System.Windows.Forms.TrackBar();
            this.label6 = new System.Windows.Forms.Label();
            this.chkShowSamplesInBackground = new System.Windows.Forms.CheckBox();
            this.pbHeatmap = new System.Windows.Forms.PictureBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.panelHeatmap = new System.Windows.Forms.Panel();
            this.pbHeatmapScale = new System.Windows.Forms.PictureBox();
            this.lblFeatureType = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gboxAppearance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarStrokeThickness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHeatmap)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.panelHeatmap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHeatmapScale)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadGesturesToolStripMenuItem,
            this.heatMapToolStripMenuItem,
            this.computeToolStripMenuItem,
            this.exportToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1012, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // loadGesturesToolStripMenuItem
            // 
            this.loadGesturesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadForUserdependentAnalysisToolStripMenuItem,
            this.loadForUserindependentAnalysisToolStripMenuItem});
            this.loadGesturesToolStripMenuItem.Name = "loadGesturesToolStripMenuItem";
            this.loadGesturesToolStripMenuItem.Size = new System.Drawing.Size(100, 20);
            this.loadGesturesToolStripMenuItem.Text = "Gesture dataset";
            // 
            // loadForUserdependentAnalysisToolStripMenuItem
            // 
            this.loadForUserdependentAnalysisToolStripMenuItem.Name = "loadForUserdependentAnalysisToolStripMenuItem";
            this.loadForUserdependentAnalysisToolStripMenuItem.Size = new System.Drawing.Size(307, 22);
            this.loadForUserdependentAnalysisToolStripMenuItem.Text = "Load single user (user-dependent analysis)...";
            this.loadForUserdependentAnalysisToolStripMenuItem.Click += new System.EventHandler(this.loadForUserdependentAnalysisToolStripMenuItem_Click);
            // 
            // loadForUserindependentAnalysisToolStripMenuItem
            // 
            this.loadForUserindependentAnalysisToolStripMenuItem.Name = "loadForUserindependentAnalysisToolStripMenuItem";
            this.loadForUserindependentAnalysisToolStripMenuItem.Size = new System.Drawing.Size(307, 22);
            this.loadForUserindependentAnalysisToolStripMenuItem.Text = "Load all users (user-independent analysis)...";
            this.loadForUserindependentAnalysisToolStripMenuItem.Click += new System.EventHandler(this.loadForUserindependentAnalysisToolStripMenuItem_Click);
            // 
            // heatMapToolStripMenuItem
            // 
            this.heatMapToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.alignPointsChronologicallyegUnistrokesToolStripMenuItem,
            this.performPointcloudAlignmentegMultistrokesToolStripMenuItem,
            this.toolStripSeparator1,
            this.shapeErrorToolStripMenuItem,
            this.absoluteTurningAngleToolStripMenuItem1,
            this.relativeTurningAngleToolStripMenuItem1,
            this.localSpeedToolStripMenuItem,
            this.relativeLocalSpeedToolStripMenuItem1});
            this.heatMapToolStripMenuItem.Name = "heatMapToolStripMenuItem";
            this.heatMapToolStripMenuItem.Size = new System.Drawing.Size(117, 20);
            this.heatMapToolStripMenuItem.Text = "Heatmaps settings";
            // 
            // alignPointsChronologicallyegUnistrokesToolStripMenuItem
            // 
            this.alignPointsChronologicallyegUnistrokesToolStripMenuItem.CheckOnClick = true;
            this.alignPointsChronologicallyegUnistrokesToolStripMenuItem.Name = "alignPointsChronologicallyegUnistrokesToolStripMenuItem";
            this.alignPointsChronologicallyegUnistrokesToolStripMenuItem.Size = new System.Drawing.Size(392, 22);
            this.alignPointsChronologicallyegUnistrokesToolStripMenuItem.Text = "Align points chronologically (usually the case for unistrokes)";
            this.alignPointsChronologicallyegUnistrokesToolStripMenuItem.Click += new System.EventHandler(this.alignPointsChronologicallyegUnistrokesToolStripMenuItem_Click);
            // 
            // performPointcloudAlignmentegMultistrokesToolStripMenuItem
            // 
            this.performPointcloudAlignmentegMultistrokesToolStripMenuItem.CheckOnClick = true;
            this.performPointcloudAlignmentegMultistrokesToolStripMenuItem.Name = "performPointcloudAlignmentegMultistrokesToolStripMenuItem";
            this.performPointcloudAlignmentegMultistrokesToolStripMenuItem.Size = new System.Drawing.Size(392, 22);
            this.performPointcloudAlignmentegMultistrokesToolStripMenuItem.Text = "Perform point-cloud alignment (e.g., multi-strokes)";
            this.performPointcloudAlignmentegMultistrokesToolStripMenuItem.Click += new System.EventHandler(this.performPointcloudAlignmentegMultistrokesToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(389, 6);
            // 
            // shapeErrorToolStripMenuItem
            // 
            this.shapeErrorToolStripMenuItem.Name = "shapeErrorToolStripMenuItem";
            this.shapeErrorToolStripMenuItem.Size = new System.Drawing.Size(392, 22);
            this.shapeErrorToolStripMenuItem.Text = "Shape error";
            this.shapeErrorToolStripMenuItem.Click += new System.EventHandler(this.shapeErrorToolStripMenuItem_Click);
            // 
            // absoluteTurningAngleToolStripMenuItem1
            // 
            this.absoluteTurningAngleToolStripMenuItem1.Name = "absoluteTurningAngleToolStripMenuItem1";
            this.absoluteTurningAngleToolStripMenuItem1.Size = new System.Drawing.Size(392, 22);
            this.absoluteTurningAngleToolStripMenuItem1.Text = "Absolute turning angle";
            this.absoluteTurningAngleToolStripMenuItem1.Click += new System.EventHandler(this.absoluteTurningAngleToolStripMenuItem1_Click);
            // 
            // relativeTurningAngleToolStripMenuItem1
            // 
            this.relativeTurningAngleToolStripMenuItem1.Name = "relativeTurningAngleToolStripMenuItem1";
            this.relativeTurningAngleToolStripMenuItem1.Size = new System.Drawing.Size(392, 22);
            this.relativeTurningAngleToolStripMenuItem1.Text = "Relative turning angle";
            this.relativeTurningAngleToolStripMenuItem1.Click += new System.EventHandler(this.relativeTurningAngleToolStripMenuItem1_Click);
            // 
            // localSpeedToolStripMenuItem
            // 
            this.localSpeedToolStripMenuItem.Name = "localSpeedToolStripMenuItem";
            this.localSpeedToolStripMenuItem.Size = new System.Drawing.Size(392, 22);
            this.localSpeedToolStripMenuItem.Text = "Absolute local speed";
            this.localSpeedToolStripMenuItem.Click += new System.EventHandler(this.localSpeedToolStripMenuItem_Click);
            // 
            // relativeLocalSpeedToolStripMenuItem1
            // 
            this.relativeLocalSpeedToolStripMenuItem1.Name = "relativeLocalSpeedToolStripMenuItem1";
            this.relativeLocalSpeedToolStripMenuItem1.Size = new System.Drawing.Size(392, 22);
            this.relativeLocalSpeedToolStripMenuItem1.Text = "Relative local speed";
            this.relativeLocalSpeedToolStripMenuItem1.Click += new System.EventHandler(this.relativeLocalSpeedToolStripMenuItem1_Click);
            // 
            // computeToolStripMenuItem
            // 
            this.computeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gestureHeatmapsToolStripMenuItem,
            this.chromaticConfusionMatrixToolStripMenuItem});
            this.computeToolStripMenuItem.Name = "computeToolStripMenuItem";
            this.computeToolStripMenuItem.Size = new System.Drawing.Size(69, 20);
            this.computeToolStripMenuItem.Text = "Compute";
            // 
            // gestureHeatmapsToolStripMenuItem
            // 
            this.gestureHeatmapsToolStripMenuItem.Name = "gestureHeatmapsToolStripMenuItem";
            this.gestureHeatmapsToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.gestureHeatmapsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Alt)));
            this.gestureHeatmapsToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            this.gestureHeatmapsToolStripMenuItem.Text = "Gesture heatmaps";
            this.gestureHeatmapsToolStripMenuItem.Click += new System.EventHandler(this.gestureHeatmapsToolStripMenuItem_Click);
            // 
            // chromaticConfusionMatrixToolStripMenuItem
            // 
            this.chromaticConfusionMatrixToolStripMenuItem.Name = "chromaticConfusionMatrixToolStripMenuItem";
            this.chromaticConfusionMatrixToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Alt)));
            this.chromaticConfusionMatrixToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            this.chromaticConfusionMatrixToolStripMenuItem.Text = "Chromatic confusion matrix";
            this.chromaticConfusionMatrixToolStripMenuItem.Click += new System.EventHandler(this.chromaticConfusionMatrixToolStripMenuItem_Click);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportImageToolStripMenuItem,
            this.exportFeatureDataToolStripMenuItem});
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.exportToolStripMenuItem.Text = "Export";
            // 
            // exportImageToolStripMenuItem
            // 
            this.exportImageToolStripMenuItem.Name = "exportImageToolStripMenuItem";
            this.exportImageToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.exportImageToolStripMenuItem.Text = "Export image...";
            this.exportImageToolStripMenuItem.Click += new System.EventHandler(this.exportImageToolStripMenuItem_Click);
            // 
            // exportFeatureDataToolStripMenuItem
            // 
            this.exportFeatureDataToolStripMenuItem.Name = "exportFeatureDataToolStripMenuItem";
            this.exportFeatureDataToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.exportFeatureDataToolStripMenuItem.Text = "Export feature data...";
            this.exportFeatureDataToolStripMenuItem.Click += new System.EventHandler(this.exportFeatureDataToolStripMenuItem_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lstGestureTypes);
            this.groupBox1.Controls.Add(this.tbNumGestureSamples);
            this.groupBox1.Controls.Add(this.tbNumGestureTypes);
            this.groupBox1.Controls.Add(this.tbNumParticipants);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(12, 103);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(235, 382);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " gesture dataset ";
            // 
            // lstGestureTypes
            // 
            this.lstGestureTypes.CheckBoxes = true;
            this.lstGestureTypes.Enabled = false;
            this.lstGestureTypes.Location = new System.Drawing.Point(16, 94);
            this.lstGestureTypes.Name = "lstGestureTypes";
            this.lstGestureTypes.Size = new System.Drawing.Size(209, 282);
            this.lstGestureTypes.TabIndex = 10;
            this.lstGestureTypes.UseCompatibleStateImageBehavior = false;
            this.lstGestureTypes.View = System.Windows.Forms.View.List;
            // 
            // tbNumGestureSamples
            // 
            this.tbNumGestureSamples.Enabled = false;
            this.tbNumGestureSamples.ForeColor = System.Drawing.SystemColors.GrayText;
            this.tbNumGestureSamples.Location = new System.Drawing.Point(102, 68);
            this.tbNumGestureSamples.Name = "tbNumGestureSamples";
            this.tbNumGestureSamples.ReadOnly = true;
            this.tbNumGestureSamples.Size = new System.Drawing.Size(52, 20);
            this.tbNumGestureSamples.TabIndex = 8;
            this.tbNumGestureSamples.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbNumGestureTypes
            // 
            this.tbNumGestureTypes.Enabled = false;
            this.tbNumGestureTypes.ForeColor = System.Drawing.SystemColors.GrayText;
            this.tbNumGestureTypes.Location = new System.Drawing.Point(102, 44);
            this.tbNumGestureTypes.Name = "tbNumGestureTypes";
            this.tbNumGestureTypes.ReadOnly = true;
            this.tbNumGestureTypes.Size = new System.Drawing.Size(52, 20);
            this.tbNumGestureTypes.TabIndex = 7;
            this.tbNumGestureTypes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbNumParticipants
            // 
            this.tbNumParticipants.Enabled = false;
            this.tbNumParticipants.ForeColor = System.Drawing.SystemColors.GrayText;
            this.tbNumParticipants.Location = new System.Drawing.Point(102, 20);
            this.tbNumParticipants.Name = "tbNumParticipants";
            this.tbNumParticipants.ReadOnly = true;
            this.tbNumParticipants.Size = new System.Drawing.Size(52, 20);
            this.tbNumParticipants.TabIndex = 6;
            this.tbNumParticipants.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label3.Location = new System.Drawing.Point(13, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Total samples";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label2.Location = new System.Drawing.Point(13, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Gesture types #";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label1.Location = new System.Drawing.Point(13, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Participants #";
            // 
            // gboxAppearance
            // 
            this.gboxAppearance.Controls.Add(this.chkShowGestureType);
            this.gboxAppearance.Controls.Add(this.label5);
            this.gboxAppearance.Controls.Add(this.tbNumRows);
            this.gboxAppearance.Controls.Add(this.chkArrangeHeatmaps);
            this.gboxAppearance.Controls.Add(this.chkShowBoxes);
            this.gboxAppearance.Controls.Add(this.btnZoomMinus);
            this.gboxAppearance.Controls.Add(this.btnZoomPlus);
            this.gboxAppearance.Controls.Add(this.tbMinScale);
            this.gboxAppearance.Controls.Add(this.chkManualOverrideScale);
            this.gboxAppearance.Controls.Add(this.lblZoomLevel);
            this.gboxAppearance.Controls.Add(this.tbMaxScale);
            this.gboxAppearance.Controls.Add(this.lblStrokeThickness);
            this.gboxAppearance.Controls.Add(this.cbColorScheme);
            this.gboxAppearance.Controls.Add(this.label4);
            this.gboxAppearance.Controls.Add(this.trackBarStrokeThickness);
            this.gboxAppearance.Controls.Add(this.label6);
            this.gboxAppearance.Controls.Add(this.chkShowSamplesInBackground);
            this.gboxAppearance.Location = new System.Drawing.Point(12, 495);
            this.gboxAppearance.Name = "gboxAppearance";
            this.gboxAppearance.Size = new System.Drawing.Size(235, 366);
            this.gboxAppearance.TabIndex = 9;
            this.gboxAppearance.TabStop = false;
            this.gboxAppearance.Text = " heatmap visual appearance ";
            // 
            // chkShowGestureType
            // 
            this.chkShowGestureType.AutoSize = true;
            this.chkShowGestureType.Checked = true;
            this.chkShowGestureType.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowGestureType.Location = new System.Drawing.Point(8, 138);
            this.chkShowGestureType.Name = "chkShowGestureType";
            this.chkShowGestureType.Size = new System.Drawing.Size(114, 17);
            this.chkShowGestureType.TabIndex = 24;
            this.chkShowGestureType.Text = "Show gesture type";
            this.chkShowGestureType.UseVisualStyleBackColor = true;
            this.chkShowGestureType.CheckedChanged += new System.EventHandler(this.RedrawGestureHeatmaps);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(176, 190);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 13);
            this.label5.TabIndex = 23;
            this.label5.Text = "rows";
            // 
            // tbNumRows
            // 
            this.tbNumRows.Enabled = false;
            this.tbNumRows.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbNumRows.Location = new System.Drawing.Point(131, 187);
            this.tbNumRows.Name = "tbNumRows";
            this.tbNumRows.Size = new System.Drawing.Size(39, 20);
            this.tbNumRows.TabIndex = 19;
            this.tbNumRows.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbNumRows.Leave += new System.EventHandler(this.RedrawGestureHeatmaps_ManualArrangement);
            // 
            // chkArrangeHeatmaps
            // 
            this.chkArrangeHeatmaps.AutoSize = true;
            this.chkArrangeHeatmaps.Location = new System.Drawing.Point(8, 189);
            this.chkArrangeHeatmaps.Name = "chkArrangeHeatmaps";
            this.chkArrangeHeatmaps.Size = new System.Drawing.Size(123, 17);
            this.chkArrangeHeatmaps.TabIndex = 22;
            this.chkArrangeHeatmaps.Text = "Arrange heatmaps in";
            this.chkArrangeHeatmaps.UseVisualStyleBackColor = true;
            this.chkArrangeHeatmaps.CheckedChanged += new System.EventHandler(this.chkManualArrangement_CheckedChanged);
            // 
            // chkShowBoxes
            // 
            this.chkShowBoxes.AutoSize = true;
            this.chkShowBoxes.Checked = true;
            this.chkShowBoxes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowBoxes.Location = new System.Drawing.Point(8, 115);
            this.chkShowBoxes.Name = "chkShowBoxes";
            this.chkShowBoxes.Size = new System.Drawing.Size(169, 17);
            this.chkShowBoxes.TabIndex = 18;
            this.chkShowBoxes.Text = "Show boxes around heatmaps";
            this.chkShowBoxes.UseVisualStyleBackColor = true;
            this.chkShowBoxes.CheckedChanged += new System.EventHandler(this.RedrawGestureHeatmaps);
            // 
            // btnZoomMinus
            // 
            this.btnZoomMinus.Location = new System.Drawing.Point(131, 214);
            this.btnZoomMinus.Name = "btnZoomMinus";
            this.btnZoomMinus.Size = new System.Drawing.Size(28, 23);
            this.btnZoomMinus.TabIndex = 17;
            this.btnZoomMinus.Text = "-";
            this.btnZoomMinus.UseVisualStyleBackColor = true;
            this.btnZoomMinus.Click += new System.EventHandler(this.btnZoomMinus_Click);
            // 
            // btnZoomPlus
            // 
            this.btnZoomPlus.Location = new System.Drawing.Point(162, 214);
            this.btnZoomPlus.Name = "btnZoomPlus";
            this.btnZoomPlus.Size = new System.Drawing.Size(28, 23);
            this.btnZoomPlus.TabIndex = 16;
            this.btnZoomPlus.Text = "+";
            this.btnZoomPlus.UseVisualStyleBackColor = true;
            this.btnZoomPlus.Click += new System.EventHandler(this.btnZoomPlus_Click);
            // 
            // tbMinScale
            // 
            this.tbMinScale.Enabled = false;
            this.tbMinScale.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbMinScale.Location = new System.Drawing.Point(143, 246);
            this.tbMinScale.Name = "tbMinScale";
            this.tbMinScale.Size = new System.Drawing.Size(39, 20);
            this.tbMinScale.TabIndex = 12;
            this.tbMinScale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMinScale.Leave += new System.EventHandler(this.RedrawGestureHeatmaps);
            // 
            // chkManualOverrideScale
            // 
            this.chkManualOverrideScale.AutoSize = true;
            this.chkManualOverrideScale.Location = new System.Drawing.Point(8, 249);
            this.chkManualOverrideScale.Name = "chkManualOverrideScale";
            this.chkManualOverrideScale.Size = new System.Drawing.Size(140, 17);
            this.chkManualOverrideScale.TabIndex = 14;
            this.chkManualOverrideScale.Text = "Manually override scale ";
            this.chkManualOverrideScale.UseVisualStyleBackColor = true;
            this.chkManualOverrideScale.CheckedChanged += new System.EventHandler(this.chkScale_CheckedChanged);
            // 
            // lblZoomLevel
            // 
            this.lblZoomLevel.AutoSize = true;
            this.lblZoomLevel.Location = new System.Drawing.Point(5, 219);
            this.lblZoomLevel.Name = "lblZoomLevel";
            this.lblZoomLevel.Size = new System.Drawing.Size(97, 13);
            this.lblZoomLevel.TabIndex = 15;
            this.lblZoomLevel.Text = "Zoom heatmaps by";
            // 
            // tbMaxScale
            // 
            this.tbMaxScale.Enabled = false;
            this.tbMaxScale.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbMaxScale.Location = new System.Drawing.Point(188, 246);
            this.tbMaxScale.Name = "tbMaxScale";
            this.tbMaxScale.Size = new System.Drawing.Size(39, 20);
            this.tbMaxScale.TabIndex = 13;
            this.tbMaxScale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMaxScale.Leave += new System.EventHandler(this.RedrawGestureHeatmaps);
            // 
            // lblStrokeThickness
            // 
            this.lblStrokeThickness.AutoSize = true;
            this.lblStrokeThickness.Location = new System.Drawing.Point(196, 71);
            this.lblStrokeThickness.Name = "lblStrokeThickness";
            this.lblStrokeThickness.Size = new System.Drawing.Size(29, 13);
            this.lblStrokeThickness.TabIndex = 9;
            this.lblStrokeThickness.Text = "label";
            // 
            // cbColorScheme
            // 
            this.cbColorScheme.FormattingEnabled = true;
            this.cbColorScheme.Items.AddRange(new object[] {
            "Default",
            "Diverging color map (Blue to Red)",
            "Sequential color map (Orange)",
            "Sequential color map (Green)",
            "Rainbow color map"});
            this.cbColorScheme.Location = new System.Drawing.Point(8, 39);
            this.cbColorScheme.Name = "cbColorScheme";
            this.cbColorScheme.Size = new System.Drawing.Size(217, 21);
            this.cbColorScheme.TabIndex = 2;
            this.cbColorScheme.SelectedIndexChanged += new System.EventHandler(this.RedrawGestureHeatmaps);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Color scheme:";
            // 
            // trackBarStrokeThickness
            // 
            this.trackBarStrokeThickness.Location = new System.Drawing.Point(90, 68);
            this.trackBarStrokeThickness.Maximum = 45;
            this.trackBarStrokeThickness.Minimum = 5;
            this.trackBarStrokeThickness.Name = "trackBarStrokeThickness";
            this.trackBarStrokeThickness.Size = new System.Drawing.Size(104, 45);
            this.trackBarStrokeThickness.TabIndex = 8;
            this.trackBarStrokeThickness.Value = 5;
            this.trackBarStrokeThickness.Scroll += new System.EventHandler(this.trackBarStrokeThickness_Scroll);
            this.trackBarStrokeThickness.KeyUp += new System.Windows.Forms.KeyEventHandler(this.trackBarStrokeThickness_KeyUp);
            this.trackBarStrokeThickness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBarStrokeThickness_MouseUp);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 71);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(86, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "Stroke thickness";
            // 
            // chkShowSamplesInBackground
            // 
            this.chkShowSamplesInBackground.AutoSize = true;
            this.chkShowSamplesInBackground.Checked = true;
            this.chkShowSamplesInBackground.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowSamplesInBackground.Location = new System.Drawing.Point(8, 161);
            this.chkShowSamplesInBackground.Name = "chkShowSamplesInBackground";
            this.chkShowSamplesInBackground.Size = new System.Drawing.Size(221, 17);
            this.chkShowSamplesInBackground.TabIndex = 6;
            this.chkShowSamplesInBackground.Text = "Show gesture samples in the background";
            this.chkShowSamplesInBackground.UseVisualStyleBackColor = true;
            this.chkShowSamplesInBackground.CheckedChanged += new System.EventHandler(this.RedrawGestureHeatmaps);
            // 
            // pbHeatmap
            // 
            this.pbHeatmap.Location = new System.Drawing.Point(0, 0);
            this.pbHeatmap.Name = "pbHeatmap";
            this.pbHeatmap.Size = new System.Drawing.Size(750, 633);
            this.pbHeatmap.TabIndex = 0;
            this.pbHeatmap.TabStop = false;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Location = new System.Drawing.Point(12, 28);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(964, 67);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label7.Location = new System.Drawing.Point(11, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(884, 45);
            this.label7.TabIndex = 11;
            this.label7.Text = resources.GetString("label7.Text");
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelHeatmap
            // 
            this.panelHeatmap.AutoScroll = true;
            this.panelHeatmap.BackColor = System.Drawing.Color.White;
            this.panelHeatmap.Controls.Add(this.pbHeatmap);
            this.panelHeatmap.Location = new System.Drawing.Point(253, 110);
            this.panelHeatmap.Name = "panelHeatmap";
            this.panelHeatmap.Size = new System.Drawing.Size(755, 657);
            this.panelHeatmap.TabIndex = 12;
            // 
            // pbHeatmapScale
            // 
            this.pbHeatmapScale.Location = new System.Drawing.Point(253, 774);
            this.pbHeatmapScale.Name = "pbHeatmapScale";
            this.pbHeatmapScale.Size = new System.Drawing.Size(750, 87);
            this.pbHeatmapScale.TabIndex = 13;
            this.pbHeatmapScale.TabStop = false;
            // 
            // lblFeatureType
            // 
            this.lblFeatureType.AutoSize = true;
            this.lblFeatureType.BackColor = System.Drawing.Color.White;
            this.lblFeatureType.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFeatureType.Location = new System.Drawing.Point(568, 90);
            this.lblFeatureType.Name = "lblFeatureType";
            this.lblFeatureType.Size = new System.Drawing.Size(98, 19);
            this.lblFeatureType.TabIndex = 25;
            this.lblFeatureType.Text = "(feature type)";
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1012, 869);
            this.Controls.Add(this.lblFeatureType);
            this.Controls.Add(this.pbHeatmapScale);
            this.Controls.Add(this.panelHeatmap);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.gboxAppearance);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gesture HeatmapS Toolkit (GHoST) (v0.1 2014-04-29)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gboxAppearance.ResumeLayout(false);
            this.gboxAppearance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarStrokeThickness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHeatmap)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.panelHeatmap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbHeatmapScale)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem loadGesturesToolStripMenuItem;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox tbNumGestureSamples;
        private System.Windows.Forms.TextBox tbNumGestureTypes;
        private System.Windows.Forms.TextBox tbNumParticipants;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pbHeatmap;
        private System.Windows.Forms.ComboBox cbColorScheme;
        private System.Windows.Forms.CheckBox chkShowSamplesInBackground;
        private System.Windows.Forms.GroupBox gboxAppearance;
        private System.Windows.Forms.Label lblStrokeThickness;
        private System.Windows.Forms.TrackBar trackBarStrokeThickness;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolStripMenuItem heatMapToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadForUserdependentAnalysisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadForUserindependentAnalysisToolStripMenuItem;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox chkManualOverrideScale;
        private System.Windows.Forms.TextBox tbMaxScale;
        private System.Windows.Forms.TextBox tbMinScale;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Panel panelHeatmap;
        private System.Windows.Forms.Button btnZoomMinus;
        private System.Windows.Forms.Button btnZoomPlus;
        private System.Windows.Forms.Label lblZoomLevel;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportFeatureDataToolStripMenuItem;
        private System.Windows.Forms.PictureBox pbHeatmapScale;
        private System.Windows.Forms.CheckBox chkShowBoxes;
        private System.Windows.Forms.TextBox tbNumRows;
        private System.Windows.Forms.CheckBox chkArrangeHeatmaps;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chkShowGestureType;
        private System.Windows.Forms.ToolStripMenuItem alignPointsChronologicallyegUnistrokesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem performPointcloudAlignmentegMultistrokesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ListView lstGestureTypes;
        private System.Windows.Forms.Label lblFeatureType;
        private System.Windows.Forms.ToolStripMenuItem absoluteTurningAngleToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem relativeTurningAngleToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem localSpeedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem relativeLocalSpeedToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem shapeErrorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem computeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gestureHeatmapsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chromaticConfusionMatrixToolStripMenuItem;
    }
}
