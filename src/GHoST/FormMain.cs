/*
 * Loads XML gesture files into sets keyed by gesture name, computes a centroid and an averaged
 * per-point feature profile for each set, and draws them either as a grid of colored heatmaps or
 * as a centroid-versus-set confusion matrix, with a histogram color scale below. Menu handlers
 * store the alignment, feature and view in fields and call UpdateHeatmaps, which dispatches to one
 * of the two Compute methods. Appearance controls call the same dispatcher with flags that skip
 * recomputation or keep the cached background renders. Computed lists are indexed by position in
 * the result of GetCheckedGestureTypes, so all of them must be built from that order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Linq;
using RelativeAccuracyMeasures;

namespace GHoST
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Gesture sets keyed by lowercased gesture name; null until the first load, then replaced
        /// by a fresh dictionary on each load. Every set holds at least one gesture, since a set is
        /// created only when a gesture is about to be added to it.
        /// </summary>
        Dictionary<string, GestureSet> _dataset = null;
        /// <summary>
        /// One centroid per gesture type, in GetCheckedGestureTypes order; rebuilt by both compute
        /// modes and read by both renderers.
        /// </summary>
        List<CentroidGesture> _centroidGestures = new List<CentroidGesture>();
        /// <summary>
        /// Averaged feature profile per gesture type, aligned with _centroidGestures; filled only
        /// in gesture-heatmap mode and read by the grid renderer and the CSV export.
        /// </summary>
        List<double[]> _centroidFeatureValues = new List<double[]>();
        /// <summary>
        /// Confusion-matrix values indexed [centroid type, gesture-set type], each the averaged
        /// profile of that set measured against that centroid.
        /// </summary>
        List<double>[,] _confusionFeatureValues = null;
        /// <summary>
        /// Every averaged value from the last computation, flattened; it sets the automatic scale
        /// range and feeds the histogram drawn under the scale.
        /// </summary>
        List<double> _allFeatureValues = new List<double>();
        /// <summary>
        /// Cached background renders, one per gesture type in the same order; null means they are
        /// rendered again on the next draw with background samples on.
        /// </summary>
        List<Bitmap> _bitmapsBackground = null;
        PointAlignmentType _pointAlignmentType = PointAlignmentType.Chronological;
        FeatureType _featureType = FeatureType.AbsoluteTurningAngle;
        ComputationType _computationType = ComputationType.GestureHeatmaps;
        /// <summary>
        /// Zoom factor passed to every heatmap and background render; changed in steps of 0.1 and
        /// never below 0.1.
        /// </summary>
        double _zoomLevel = 1; 

        public FormMain()
        {
            // Must run first, since every following line touches designer-created controls.
            InitializeComponent();

            // Placeholder images so that Graphics.FromImage and Image.Dispose in the compute
            // methods always have an image to work on.
            pbHeatmap.Image = new Bitmap(pbHeatmap.Width, pbHeatmap.Height); 
            pbHeatmapScale.Image = new Bitmap(pbHeatmapScale.Width, pbHeatmapScale.Height); 
            this.folderBrowserDialog.SelectedPath = Application.StartupPath; 
            panelHeatmap.Visible = false; 
            trackBarStrokeThickness.Value = 15;
            lblStrokeThickness.Text = trackBarStrokeThickness.Value.ToString() + " px"; 
            cbColorScheme.SelectedIndex = 0;
            chkShowBoxes.Checked = true;
            chkShowGestureType.Checked = true;
            // Changing this from the designer's checked state raises CheckedChanged, whose redraw
            // returns at once because _dataset is still null.
            chkShowSamplesInBackground.Checked = false;
            chkArrangeHeatmaps.Checked = false;
            chkManualOverrideScale.Checked = false; 
            // "{0:.0}" has no integer digit placeholder, so 1 shows as "1.0" but 0.5 would show as
            // ".5".
            lblZoomLevel.Text = string.Format("Zoom heatmaps by {0:.0}", _zoomLevel); 
            // Appearance controls and the Compute and Export menus stay disabled until a dataset
            // is loaded and a computation has run.
            gboxAppearance.Enabled = false;
            this.computeToolStripMenuItem.Enabled = false; 
            this.exportToolStripMenuItem.Enabled = false; 

            // Initial calculation mode
            this.alignPointsChronologicallyegUnistrokesToolStripMenuItem.PerformClick();

            // Initial feature mode
            this.shapeErrorToolStripMenuItem.PerformClick(); 

            // The shape-error click above made the feature label visible; it is hidden again and
            // stays hidden until a feature menu item is clicked.
            this.lblFeatureType.Visible = false; 
        }

        // Release Bitmaps for the background samples
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Disposes the cached background bitmaps when the window closes.
            ReleaseBitmapsBackground(); 
        }

        /// <summary>
        /// Disposes each cached background bitmap and sets the cache to null, which makes the next
        /// draw with background samples render them again. An exception from one Dispose is
        /// swallowed so the remaining bitmaps are still released.
        /// </summary>
        private void ReleaseBitmapsBackground()
        {
            if (_bitmapsBackground != null)
            {
                for (int i = 0; i < _bitmapsBackground.Count; i++)
                {
                    try
                    {
                        _bitmapsBackground[i].Dispose();
                        _bitmapsBackground[i] = null;
                    }
                    catch
                    {
                        ;
                    }
                }
                _bitmapsBackground = null; 
            }
        }

        #region Event handlers

        /// <summary>
        /// Each of the five feature handlers follows the same steps: store the feature, turn off
        /// manual scaling so limits typed for the old feature do not carry over, center the label
        /// over the heatmap panel, check only its own menu item, and recompute fully. In
        /// confusion-matrix mode any feature but shape error ends in an info message from
        /// ComputeConfusionMatrix.
        /// </summary>
        private void absoluteTurningAngleToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            _featureType = FeatureType.AbsoluteTurningAngle; 

            // If the box was checked, unchecking it raises chkScale_CheckedChanged, which redraws
            // once with the old values before the full recomputation below.
            chkManualOverrideScale.Checked = false; 
            lblFeatureType.Text = "Absolute turning angle";
            // Centers the label over the panel: with the panel at x 253, 755 px wide, and a 98 px
            // label, Left is 253 + (755 - 98) / 2 = 253 + 328 = 581.
            lblFeatureType.Left = panelHeatmap.Left + (panelHeatmap.Width - lblFeatureType.Width) / 2; 
            lblFeatureType.Visible = true; 
            this.absoluteTurningAngleToolStripMenuItem1.Checked = true;
            this.relativeTurningAngleToolStripMenuItem1.Checked = false;
            this.relativeLocalSpeedToolStripMenuItem1.Checked = false;
            this.localSpeedToolStripMenuItem.Checked = false;
            this.shapeErrorToolStripMenuItem.Checked = false;
            UpdateHeatmaps(true, true); 
        }

        private void relativeTurningAngleToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Relative features are measured against each type's centroid, while absolute ones
            // depend only on each gesture's own points (see ComputeFeatureValues).
            _featureType = FeatureType.RelativeTurningAngle; 

            chkManualOverrideScale.Checked = false;
            lblFeatureType.Text = "Relative turning angle";
            lblFeatureType.Left = panelHeatmap.Left + (panelHeatmap.Width - lblFeatureType.Width) / 2; 
            lblFeatureType.Visible = true; 
            this.absoluteTurningAngleToolStripMenuItem1.Checked = false;
            this.relativeTurningAngleToolStripMenuItem1.Checked = true;
            this.relativeLocalSpeedToolStripMenuItem1.Checked = false;
            this.localSpeedToolStripMenuItem.Checked = false;
            this.shapeErrorToolStripMenuItem.Checked = false;
            UpdateHeatmaps(true, true); 
        }

        private void localSpeedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _featureType = FeatureType.AbsoluteLocalSpeed; 

            chkManualOverrideScale.Checked = false;
            lblFeatureType.Text = "Absolute local speed";
            lblFeatureType.Left = panelHeatmap.Left + (panelHeatmap.Width - lblFeatureType.Width) / 2; 
            lblFeatureType.Visible = true; 
            this.absoluteTurningAngleToolStripMenuItem1.Checked = false;
            this.relativeTurningAngleToolStripMenuItem1.Checked = false;
            this.relativeLocalSpeedToolStripMenuItem1.Checked = false;
            this.localSpeedToolStripMenuItem.Checked = true;
            this.shapeErrorToolStripMenuItem.Checked = false;
            UpdateHeatmaps(true, true); 
        }

        private void relativeLocalSpeedToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            _featureType = FeatureType.RelativeLocalSpeed; 

            chkManualOverrideScale.Checked = false;
            lblFeatureType.Text = "Relative local speed";
            lblFeatureType.Left = panelHeatmap.Left + (panelHeatmap.Width - lblFeatureType.Width) / 2; 
            lblFeatureType.Visible = true; 
            this.absoluteTurningAngleToolStripMenuItem1.Checked = false;
            this.relativeTurningAngleToolStripMenuItem1.Checked = false;
            this.relativeLocalSpeedToolStripMenuItem1.Checked = true;
            this.localSpeedToolStripMenuItem.Checked = false;
            this.shapeErrorToolStripMenuItem.Checked = false;
            UpdateHeatmaps(true, true); 
        }

        private void shapeErrorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shape error is the only feature the confusion matrix accepts, and it is the feature
            // selected at startup.
            _featureType = FeatureType.RelativeShapeError; 

            chkManualOverrideScale.Checked = false;
            lblFeatureType.Text = "Relative shape error";
            lblFeatureType.Left = panelHeatmap.Left + (panelHeatmap.Width - lblFeatureType.Width) / 2; 
            lblFeatureType.Visible = true; 
            this.absoluteTurningAngleToolStripMenuItem1.Checked = false;
            this.relativeTurningAngleToolStripMenuItem1.Checked = false;
            this.relativeLocalSpeedToolStripMenuItem1.Checked = false;
            this.localSpeedToolStripMenuItem.Checked = false;
            this.shapeErrorToolStripMenuItem.Checked = true;
            UpdateHeatmaps(true, true); 
        }

        /// <summary>
        /// The alignment is passed to the CentroidGesture constructor. Both items are set
        /// explicitly after CheckOnClick toggles the clicked one, so exactly one alignment stays
        /// checked even after a repeated click.
        /// </summary>
        private void alignPointsChronologicallyegUnistrokesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _pointAlignmentType = PointAlignmentType.Chronological; 

            this.alignPointsChronologicallyegUnistrokesToolStripMenuItem.Checked = true;
            this.performPointcloudAlignmentegMultistrokesToolStripMenuItem.Checked = false;
            UpdateHeatmaps(true, true);
        }

        private void performPointcloudAlignmentegMultistrokesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With shape alignment the compute methods show a progress window while recomputing.
            _pointAlignmentType = PointAlignmentType.Shape; 

            this.alignPointsChronologicallyegUnistrokesToolStripMenuItem.Checked = false;
            this.performPointcloudAlignmentegMultistrokesToolStripMenuItem.Checked = true; 
            UpdateHeatmaps(true, true); 
        }

        private void gestureHeatmapsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Records the view so later appearance changes redraw the same view, then computes it
            // fully.
            _computationType = ComputationType.GestureHeatmaps; 
            ComputeGestureHeatmaps(true, true); 
        }


        private void chromaticConfusionMatrixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // If the current feature is not shape error, a message is shown and the previous
            // drawing stays, but the view mode is still switched to the confusion matrix.
            _computationType = ComputationType.ConfusionMatrix;
            ComputeConfusionMatrix(true, true); 
        }

        // Updates heatmaps
        // recomputeHeatmaps - also recomputes heatmap values (percentages)
        // recomputeGesturesBackground - recomputes gesture sample heatmaps which are drawn in the background 
        private void UpdateHeatmaps(bool recomputeHeatmaps, bool recomputeGesturesBackground)
        {
            // recomputeHeatmaps rebuilds centroids and feature values; recomputeGesturesBackground
            // drops the cached background renders so they are drawn again at the current size and
            // zoom.
            switch (_computationType)
            {
                case ComputationType.GestureHeatmaps: ComputeGestureHeatmaps(recomputeHeatmaps, recomputeGesturesBackground); break;
                case ComputationType.ConfusionMatrix: ComputeConfusionMatrix(recomputeHeatmaps, recomputeGesturesBackground); break;
            }
        }


        /// <summary>
        /// For settings that change only colors, labels, boxes, stroke or scale limits: no
        /// recomputation, and cached backgrounds are reused.
        /// </summary>
        private void RedrawGestureHeatmaps(object sender, EventArgs e)
        {
            UpdateHeatmaps(false, false); 
        }

        private void RedrawGestureHeatmaps_ManualArrangement(object sender, EventArgs e)
        {
            // The row count sets the cell size (560 / rows), so the cached backgrounds are
            // released and rendered again.
            UpdateHeatmaps(false, true); 
        }

        private void trackBarStrokeThickness_Scroll(object sender, EventArgs e)
        {
            // Only the label follows the slider while dragging; the costly redraw waits for
            // MouseUp or KeyUp.
            lblStrokeThickness.Text = trackBarStrokeThickness.Value.ToString() + " px";
        }


        // Update the heatmaps after the slider for the stroke thickness changes
        private void trackBarStrokeThickness_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateHeatmaps(false, false);
        }

        // Update the heatmaps after the slider for the stroke thickness changes
        private void trackBarStrokeThickness_KeyUp(object sender, KeyEventArgs e)
        {
            UpdateHeatmaps(false, false);
        }


        // Called when the manual arrangement checkbox changes
        private void chkManualArrangement_CheckedChanged(object sender, EventArgs e)
        {
            // When checked, nothing is redrawn until the row box loses focus; when unchecked, the
            // grid is redrawn at the default four rows.
            tbNumRows.Enabled = chkArrangeHeatmaps.Checked;
            if (!chkArrangeHeatmaps.Checked)
                UpdateHeatmaps(false, false);
        }

        // Zoooms in the heatmaps - increments the zoom level and re-calculates the heatmaps
        private void btnZoomPlus_Click(object sender, EventArgs e)
        {
            // Steps accumulate in binary floating point (1 + 0.1 + 0.1 gives 1.2000000000000002),
            // which the one-decimal label hides. Backgrounds are released because they are
            // rendered at the zoom level.
            _zoomLevel += 0.1; 
            lblZoomLevel.Text = string.Format("Zoom heatmaps by {0:.0}", _zoomLevel);
            UpdateHeatmaps(false, true); 
        }

        // Zoooms out the heatmaps - decrements the zoom level and re-calculates the heatmaps
        private void btnZoomMinus_Click(object sender, EventArgs e)
        {
            // At 0.1, 0.1 - 0.1 = 0 and Math.Max keeps 0.1, so the zoom never reaches zero.
            _zoomLevel = Math.Max(_zoomLevel - 0.1, 0.1);
            lblZoomLevel.Text = string.Format("Zoom heatmaps by {0:.0}", _zoomLevel);
            UpdateHeatmaps(false, true);
        }

        // Manual scaling
        private void chkScale_CheckedChanged(object sender, EventArgs e)
        {
            // Enabling the boxes does not redraw by itself; their Leave events do. Unchecking
            // redraws with the automatic range from GetFeatureScale.
            tbMinScale.Enabled = chkManualOverrideScale.Checked;
            tbMaxScale.Enabled = chkManualOverrideScale.Checked;
            if (!chkManualOverrideScale.Checked)
                UpdateHeatmaps(false, false);
        }

        #endregion


        #region File | Export

        private void exportImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.saveFileDialog1.Filter = "Bitmap files (*.bmp) | *.bmp";
            this.saveFileDialog1.AddExtension = true; 
            // The exported image combines the heatmap canvas and the scale as last drawn, not a
            // fresh computation.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Combine heatmap with heatmap scale into a new image
                using (Bitmap combined = new Bitmap(Math.Max(pbHeatmap.Image.Width, pbHeatmapScale.Image.Width), pbHeatmap.Image.Height + pbHeatmapScale.Image.Height + 10))
                {
                    // The canvas is as wide as the wider image and 10 px taller than both stacked:
                    // a 635 by 635 grid and the 750 by 87 scale give 750 by 732, with the grid at
                    // x (750 - 635) / 2 = 57 and the scale right under it at y 635, leaving the 10
                    // px blank at the bottom.
                    using (Graphics g = Graphics.FromImage(combined))
                    {
                        g.Clear(Color.White);
                        g.DrawImage(pbHeatmap.Image, (combined.Width - pbHeatmap.Image.Width) / 2, 0);
                        g.DrawImage(pbHeatmapScale.Image, (combined.Width - pbHeatmapScale.Image.Width) / 2, pbHeatmap.Image.Height);
                        combined.Save(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
                    }
                }
            }
        }

        /// <summary>
        /// Writes one CSV row per gesture type with its averaged per-point feature values, the same
        /// values that color the grid. The menu item is enabled only after a gesture-heatmap
        /// computation, so _centroidFeatureValues is filled.
        /// </summary>
        private void exportFeatureDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.saveFileDialog1.Filter = "CSV files (*.csv) | *.csv";
            this.saveFileDialog1.AddExtension = true; 
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                using (StreamWriter writer = new StreamWriter(saveFileDialog1.FileName))
                {
                    // Header
                    int N = _centroidFeatureValues[0].Length;
                    // The header has N point columns, N taken from the first type's profile, and
                    // every row is written with that length; N = 3 gives
                    // "Gesture,Point1,Point2,Point3".
                    writer.Write("Gesture,");
                    for (int p = 1; p <= N; p++)
                        writer.Write("Point{0}{1}", p, p == N ? "" : ",");
                    writer.WriteLine();

                    // Features
                    List<string> checkedGestures = GetCheckedGestureTypes(); 
                    // k walks _centroidFeatureValues in step with the dataset keys that pass the
                    // filter, which lines up only because those values were built in the same key
                    // order from GetCheckedGestureTypes.
                    int k = 0; 
                    foreach (KeyValuePair<string, GestureSet> kvp in _dataset)
                    {
                        if (!checkedGestures.Contains(kvp.Key))
                            continue; 

                        writer.Write("{0},", kvp.Key);
                        // Values in the invariant culture, so that a decimal comma does not split them
                        for (int p = 0; p < N; p++)
                            writer.Write("{0}{1}", _centroidFeatureValues[k][p].ToString(System.Globalization.CultureInfo.InvariantCulture), p == N - 1 ? "" : ",");
                        writer.WriteLine();

                        k++; 
                    }
                }
            }
        }

        #endregion


        #region File | Load dataset

        /// Load dataset for user-dependent analysis
        private void loadForUserdependentAnalysisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Single-user analysis: the chosen folder itself holds the XML files.
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                LoadGestureDataset(folderBrowserDialog.SelectedPath, true);
            }
        }

        /// Load dataset for user-independent analysis
        private void loadForUserindependentAnalysisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Multi-user analysis: each subfolder of the chosen folder is one participant; files
            // lying directly in the chosen folder are not read.
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                LoadGestureDataset(folderBrowserDialog.SelectedPath, false);
            }
        }

        /// Load a gesture dataset
        /// baseFolder - dataset root folder
        /// userDependentAnalysis - whether the root folder contains a multi-user dataset or single-user dataset
        private void LoadGestureDataset(string baseFolder, bool userDependentAnalysis)
        {
            // The wait window is disposed by the using block once loading ends.
            using (WaitForm waitForm = new WaitForm("Please wait, gestures are loading.\r\nDepending on the size of the dataset, this operation may take several seconds to complete."))
            {
                waitForm.Show();

                // Replacing _dataset with an empty dictionary before the two checkbox resets below
                // means their CheckedChanged redraws find Count == 0 and return, instead of
                // redrawing results of the previous dataset.
                _dataset = new Dictionary<string, GestureSet>();
                this.lstGestureTypes.Items.Clear();
                this.tbNumParticipants.Text = "";
                this.tbNumGestureTypes.Text = ""; 
                this.tbNumGestureSamples.Text = "";
                this.chkShowSamplesInBackground.Checked = false;
                this.chkManualOverrideScale.Checked = false;
                // Hidden and disabled until a Compute command runs on the new data.
                this.gboxAppearance.Enabled = false;
                this.panelHeatmap.Visible = false;
                this.pbHeatmapScale.Visible = false;

                string[] folders;

                // If loading for a user-dependent analysis, load all gestures from one folder
                // Otherwise, load all gestures from all user subfolders of the base folder
                if (userDependentAnalysis)
                    folders = new string[] { baseFolder };
                else
                    folders = Directory.GetDirectories(baseFolder);

                // Counts every XML file read, across all folders.
                int totalFileCount = 0; 
                for (int i = 0, N = folders.Length; i < N; i++)
                {
                    // Progress is i * 100 / (count - 1), so five folders report 0, 25, 50, 75 and
                    // 100. It is skipped for a single folder, where that divisor would be zero;
                    // DoEvents lets the wait window repaint inside this blocking loop.
                    if (folders.Length > 1)
                    {
                        waitForm.IncrementProgress((int)(i * 100.0 / (folders.Length - 1)));
                        Application.DoEvents();
                    }

                    string[] fileNames = Directory.GetFiles(folders[i], "*.xml");
                    foreach (string fileName in fileNames)
                    {
                        Gesture gesture = GestureIO.ReadGesture(fileName);
                        // Names are lowercased, so files named "Circle" and "circle" go into one
                        // set.
                        string gestureName = gesture.Name.ToLower(); 
                        if (!_dataset.ContainsKey(gestureName))
                        {
                            _dataset.Add(gestureName, new GestureSet());
                        }
                        _dataset[gestureName].Add(gesture);
                        totalFileCount++; 
                    }
                }
                // In single-user mode this is always 1.
                this.tbNumParticipants.Text = folders.Length.ToString();
                this.tbNumGestureTypes.Text = _dataset.Keys.Count.ToString(); 
                this.tbNumGestureSamples.Text = totalFileCount.ToString();

                foreach (KeyValuePair<string, GestureSet> kvp in _dataset)
                {
                    // Each entry reads "name (samples)", for example "circle (20)", and starts
                    // checked.
                    lstGestureTypes.Items.Add(string.Format("{0} ({1})", kvp.Key, kvp.Value.Count)); 
                    lstGestureTypes.Items[lstGestureTypes.Items.Count - 1].Checked = true; 
                }

                // Enable Compute menu items
                this.computeToolStripMenuItem.Enabled = true;
                // Export stays off until a computation has produced something to export.
                this.exportToolStripMenuItem.Enabled = false;
            }
        }
        #endregion

        #region Compute | Gesture heatmaps

        /// Computes gesture heatmaps
        private void ComputeGestureHeatmaps(bool recomputeHeatmaps, bool recomputeGesturesBackground)
        {
            // Returns without a loaded dataset, which makes redraws fired during startup and
            // loading do nothing. Otherwise it clears the scale, optionally recomputes, fixes the
            // scale range, sizes the canvas from the row count, refreshes cached backgrounds,
            // draws every cell, then draws the histogram scale.
            if (_dataset == null || _dataset.Count == 0) 
                return; 

            // Checked gesture types
            List<string> checkedGestureTypes = GetCheckedGestureTypes(); 

            // Background image for the heatmap scale
            // Reset seems to be needed here to get consistent results 
            using (Graphics gHeatmapScale = Graphics.FromImage(pbHeatmapScale.Image))
            {
                gHeatmapScale.Clear(Color.White);
            }
            pbHeatmapScale.Refresh();
            
            // Compute the heatmaps, if asked
            WaitForm waitForm = null; 
            // With recomputeHeatmaps false, centroids and features from the previous computation
            // are reused, so only a full compute reflects a changed feature or alignment.
            if (recomputeHeatmaps)
            {
                // If we are doing point-cloud alignment, show progress bar
                if (_pointAlignmentType == PointAlignmentType.Shape)
                {
                    waitForm = new WaitForm("Please wait, heatmaps are being computed.\r\nDepending on the point alignment settings, this operation may take several seconds to complete.");
                    waitForm.Show();
                }

                // The wait window is null for chronological alignment, so no progress is shown
                // then.
                ComputeGestureHeatmaps(checkedGestureTypes, waitForm); 
            }

            // Scale
            double minScale = 0, maxScale = 0;
            // Range from all averaged values or the user's override; used both for cell colors and
            // for the histogram.
            GetFeatureScale(out minScale, out maxScale); 

            // Prepare canvas 
            int numGestures = checkedGestureTypes.Count; 
            // Default is 4 rows. A manual value is accepted only if it is 1, 2 or 3; anything
            // else, including 4 or non-numeric text, falls back to 4 and is written back into the
            // box.
            int numRows = 4; 
            if (chkArrangeHeatmaps.Checked)
            {
                try
                {
                    int n = int.Parse(tbNumRows.Text); 
                    if (n <= 0 || n >= 4)
                        throw (new Exception()); 
                    numRows = n; 
                }
                catch
                {
                    tbNumRows.Text = numRows.ToString();
                }
            }
            else
            {
                tbNumRows.Text = numRows.ToString();
            }

            // Columns needed: 10 types in 3 rows give ceil(10 / 3) = 4 columns.
            int N = (int)Math.Ceiling(numGestures * 1.0 / numRows); 
            // K is the gap between cells in px.
            int K = 15;  
            // 3 rows give 560 / 3 = 186 px cells; the default 4 rows give 140 px.
            int heatmapSize = 560 / numRows; // px

            // Prepare the canvas
            pbHeatmap.Image.Dispose();
            // The old canvas is disposed before a canvas sized for N columns and numRows rows
            // replaces it: with K = 15, 186 px cells, 4 columns and 3 rows it is 15 + 201 * 4 =
            // 819 by 15 + 201 * 3 = 618.
            pbHeatmap.Image = new Bitmap(K + (K + heatmapSize) * N, K + (K + heatmapSize) * numRows); 
            // The picture box is resized to its image so the panel's AutoScroll can scroll a grid
            // wider than the panel.
            pbHeatmap.Width = pbHeatmap.Image.Width;
            pbHeatmap.Height = pbHeatmap.Image.Height;

            // Cells start 15 px from the left but only 7 px (15 / 2) from the top.
            int ax = K;
            int ay = K /2;
            // Centered horizontally but clamped at 0 so a wide grid starts at the left edge for
            // scrolling; centered vertically without a clamp, since row counts 1 to 4 give heights
            // of 590 to 635 px, all below the 657 px panel.
            pbHeatmap.Location = new Point(Math.Max(0, (panelHeatmap.Width - pbHeatmap.Width) / 2), (panelHeatmap.Height - pbHeatmap.Height)/2);

            // Show or release background samples 
            if (recomputeGesturesBackground)
                ReleaseBitmapsBackground(); 

            // Pre-render background samples, if we are drawing them in the background 
            if (chkShowSamplesInBackground.Checked && _bitmapsBackground == null)
            {
                // A computation progress window is closed before a new one opens for background
                // rendering.
                if (waitForm != null)
                    waitForm.Close();

                waitForm = new WaitForm("Please wait, heatmaps are being rendered.\r\nDepending on the visual appearance settings, this operation may take several seconds to complete.");
                waitForm.Show(); 

                // One background per checked type at the current cell size and zoom; index i
                // matches checkedGestureTypes[i] and the cell index used later.
                _bitmapsBackground = new List<Bitmap>();
                for (int i = 0; i < numGestures; i++)
                {
                    // Progress runs (i + 1) * 100 / numGestures, so the last type reports 100.
                    waitForm.IncrementProgress((int)((i + 1) * 100.0 / numGestures));
                    Application.DoEvents(); 

                    GestureSet gs = _dataset[checkedGestureTypes[i]];
                    _bitmapsBackground.Add(HeatmapGraphics.DrawGesturesBackground(heatmapSize, heatmapSize, gs, _zoomLevel)); 
                }
            }


            if (waitForm != null)
                waitForm.Close();

            // A rendering progress window is always opened, even when nothing was recomputed.
            waitForm = new WaitForm("Please wait, heatmaps are being rendered.\r\nDepending on the visual appearance settings, this operation may take several seconds to complete.");
            waitForm.Show(); 


            // Render
            ColorScheme colorScheme = GetDefaultColorSchemeForFeature(_featureType); 
            // The label font is 7% of the cell size, truncated: 140 px cells give 9.
            using (Graphics gHeatmap = Graphics.FromImage(pbHeatmap.Image))
            using (Font fnt = new Font("Consolas", (int)(0.07 * heatmapSize)))
            {
                gHeatmap.Clear(Color.White);

                // Cells fill row by row: cell i sits at column i % N and row i / N, so with 4
                // columns and 186 px cells cell 5 is at x 15 + 201 = 216 and y 7 + 201 = 208.
                for (int i = 0; i < _centroidGestures.Count; i++)
                {
                    if (waitForm != null)
                    {
                        waitForm.IncrementProgress((int)((i + 1) * 100.0 / _centroidGestures.Count));
                        Application.DoEvents();
                    }

                    // Index i addresses _centroidGestures, _centroidFeatureValues,
                    // checkedGestureTypes and _bitmapsBackground together, all built in the same
                    // order.
                    GestureSet gs = _dataset[checkedGestureTypes[i]];

                    // Scale
                    Color[] coloursScale = HeatmapGraphics.GetScaleColors(_centroidFeatureValues[i], minScale, maxScale, colorScheme, 100); 

                    // Heatmap
                    using (Bitmap bitmapHeatmap = HeatmapGraphics.DrawGestureHeatmap(heatmapSize, heatmapSize,
                                                                                     _centroidGestures[i], coloursScale,
                                                                                     trackBarStrokeThickness.Value, 
                                                                                     gs, _zoomLevel))
                    {
                        int x = ax + (K + heatmapSize) * (i % N); 
                        int y = ay + (K + heatmapSize) * (i / N);
                        Rectangle rect = new Rectangle(x, y, heatmapSize, heatmapSize); 

                        // Background samples
                        if (chkShowSamplesInBackground.Checked)
                        {
                            // Drawn first so the heatmap, box and label cover it.
                            gHeatmap.DrawImage(_bitmapsBackground[i], rect); 
                        }

                        // Heatmap 
                        gHeatmap.DrawImage(bitmapHeatmap, rect); 

                        // Boxes around heatmaps
                        if (chkShowBoxes.Checked)
                        {
                            gHeatmap.DrawRectangle(Pens.LightGray, rect); 
                        }

                        // Gesture type labels
                        if (chkShowGestureType.Checked)
                        {
                            SizeF strSize = gHeatmap.MeasureString(checkedGestureTypes[i], fnt);
                            // The name is centered horizontally and straddles the cell's bottom
                            // edge, half above and half below, on a white box padded 2 px on every
                            // side so strokes don't show through.
                            gHeatmap.FillRectangle(Brushes.White, x + (heatmapSize - strSize.Width)/2 - 2, y + heatmapSize  - strSize.Height/2  - 2, strSize.Width + 4, strSize.Height + 4); 
                            gHeatmap.DrawString(checkedGestureTypes[i], fnt, Brushes.Black, x + (heatmapSize - strSize.Width)/2, y + heatmapSize - strSize.Height/2);
                        }
                    }
                }
            }

            pbHeatmap.Refresh();
            panelHeatmap.Visible = true;


            // Scale
            int[] bins = ComputeHistogram(minScale, maxScale, _allFeatureValues, 100);
            // The histogram counts all values of the last computation in 100 bins over the current
            // range, and the scale bitmap is drawn onto the scale image cleared earlier.
            using (Bitmap bitmapScale = HeatmapGraphics.DrawHeatmapScale(pbHeatmapScale.Image.Width, pbHeatmapScale.Image.Height, minScale, maxScale, colorScheme, bins))
            {
                using (Graphics gHeatmapScale = Graphics.FromImage(pbHeatmapScale.Image))
                {
                    gHeatmapScale.DrawImage(bitmapScale, 0, 0);
                }
            }
            pbHeatmapScale.Refresh();
            pbHeatmapScale.Visible = true;

            if (waitForm != null)
                waitForm.Close(); 

            // Controls are enabled only after a completed draw.
            gboxAppearance.Enabled = true;
            exportToolStripMenuItem.Enabled = true;
            // The gesture-type label, row arrangement and feature data export apply only to this
            // view. The confusion matrix disables them.
            chkShowGestureType.Enabled = true;
            exportFeatureDataToolStripMenuItem.Enabled = true;
            chkArrangeHeatmaps.Enabled = true;
        }


        /// Computes gesture heatmaps
        private void ComputeGestureHeatmaps(List<string> userSelectedGestureTypes, WaitForm waitForm)
        {
            // Builds, for each selected type in order, its centroid and the element-wise average
            // of its gestures' feature arrays; all three fields are replaced, not appended to.
            _centroidGestures = new List<CentroidGesture>(); 
            _centroidFeatureValues = new List<double[]>();
            _allFeatureValues = new List<double>();

            for (int k = 0; k < userSelectedGestureTypes.Count; k++)
            {
                if (waitForm != null)
                {
                    waitForm.IncrementProgress((int)((k + 1) * 100.0 / userSelectedGestureTypes.Count));
                    Application.DoEvents();
                }
                GestureSet gs = _dataset[userSelectedGestureTypes[k]];

                // Compute centroid
                CentroidGesture centroid = new CentroidGesture(gs.ToArray(), _pointAlignmentType, true);
                _centroidGestures.Add(centroid);

                // Compute feature values 
                double[] featureValues = ComputeFeatureValues(_featureType, gs, centroid); 
                _centroidFeatureValues.Add(featureValues); 
                // Flattened so one scale spans the averaged profiles of all types together.
                _allFeatureValues.AddRange(featureValues); 
            }
        }
        #endregion


        #region Compute | Confusion matrix

        private void ComputeConfusionMatrix(bool recomputeHeatmaps, bool recomputeGesturesBackground)
        {
            // Same early return as the grid view when nothing is loaded.
            if (_dataset == null || _dataset.Count == 0)
                return;

            // Only shape error is supported; other features show a message and leave the last
            // drawing unchanged.
            if (_featureType != FeatureType.RelativeShapeError)
            {
                MessageBox.Show("The confusion matrix can only be computed for the Shape Error feature.", "Info"); 
                return; 
            }


            // Find checked gesture types
            List<string> checkedGestureTypes = GetCheckedGestureTypes();

            // Background image for the heatmap scale
            // Reset seems to be needed here to get consistent results 
            using (Graphics gHeatmapScale = Graphics.FromImage(pbHeatmapScale.Image))
                gHeatmapScale.Clear(Color.White);
            pbHeatmapScale.Refresh();


            // Compute the confusion matrix, if asked
            WaitForm waitForm = null;
            if (recomputeHeatmaps)
            {
                // If we are doing point-cloud alignment, show progress bar
                if (_pointAlignmentType == PointAlignmentType.Shape)
                {
                    waitForm = new WaitForm("Please wait, the confusion matrix is being computed.\r\nDepending on the point alignment settings, this operation may take several seconds to complete.");
                    waitForm.Show();
                }

                ComputeConfusionMatrix(checkedGestureTypes, waitForm);
            }

            // Scale
            double minScale = 0, maxScale = 0;
            GetFeatureScale(out minScale, out maxScale);


            // Draw the confusion matrix
            int R = checkedGestureTypes.Count + 1;
            // An extra row and column hold header thumbnails of the centroids, so 3 types give a 4
            // by 4 grid.
            int N = R;
            int K = 10;
            int Q = 100; // heatmap size
            pbHeatmap.Image.Dispose();
            // With K = 10 and Q = 100 px cells, 3 types give a 10 + 110 * 4 = 450 px square
            // canvas.
            pbHeatmap.Image = new Bitmap(K + (K + Q) * N, K + (K + Q) * R);
            pbHeatmap.Width = pbHeatmap.Image.Width;
            pbHeatmap.Height = pbHeatmap.Image.Height;
            // Placed at the panel's origin rather than centered; large matrices rely on the
            // panel's scrolling.
            pbHeatmap.Location = new Point(0, 0);

            if (waitForm != null)
                waitForm.Close(); 

            waitForm = new WaitForm("Please wait, the confusion matrix is being rendered.\r\nDepending on the visual appearance settings, this operation may take several seconds to complete.");
            waitForm.Show(); 

            // Show or release background samples 
            if (recomputeGesturesBackground)
                ReleaseBitmapsBackground();

            // Pre-render background samples, if we are drawing them in the background 
            if (chkShowSamplesInBackground.Checked && _bitmapsBackground == null)
            {
                // Backgrounds are rendered at 100 px, one per type; column j later uses background
                // j.
                _bitmapsBackground = new List<Bitmap>();
                for (int i = 0; i < checkedGestureTypes.Count; i++)
                {
                    GestureSet gs = _dataset[checkedGestureTypes[i]];
                    _bitmapsBackground.Add(HeatmapGraphics.DrawGesturesBackground(Q, Q, gs, _zoomLevel));
                }
            }

            // Render
            ColorScheme colorScheme = GetDefaultColorSchemeForFeature(_featureType);
            using (Graphics gHeatmap = Graphics.FromImage(pbHeatmap.Image))
            using (Font fnt = new Font("Consolas", (int)(0.07 * 100)))
            {
                gHeatmap.Clear(Color.White);

                // Header thumbnails: centroid i is drawn in black with a 2 px stroke, colored from
                // its own diagonal values, in row i + 1 of column 0 and in column i + 1 of row 0.
                for (int i = 0; i < _centroidGestures.Count; i++)
                {
                    GestureSet gs = _dataset[checkedGestureTypes[i]];

                    // Scale
                    Color[] coloursScale = HeatmapGraphics.GetScaleColors(_confusionFeatureValues[i, i].ToArray(), minScale, maxScale, ColorScheme.Black, 100);

                    // Heatmap
                    using (Bitmap bitmapHeatmap = HeatmapGraphics.DrawGestureHeatmap(Q, Q,
                                                                                     _centroidGestures[i], coloursScale,
                                                                                     2,
                                                                                     gs, _zoomLevel))
                    {
                        // Row
                        gHeatmap.DrawImage(bitmapHeatmap, new Rectangle(
                            K /2, K/2 + (i + 1) * (Q + K),
                            Q, Q)); 

                        // Column
                        gHeatmap.DrawImage(bitmapHeatmap, new Rectangle(
                            K/2 + (i + 1) * (Q + K), K/2,
                            Q, Q));
                    }
                }

                // Light gray lines at 110 px (Q + K) separate the header row and column from the
                // matrix body.
                gHeatmap.DrawLine(Pens.LightGray, K/2, Q + K, N * (Q + K), Q + K);
                gHeatmap.DrawLine(Pens.LightGray, Q + K, K/2, Q + K, R * (Q + K));

                // Draw the matrix elements
                int prog = 0; 
                // Row i is centroid i and column j is gesture set j: each cell draws centroid i
                // colored by set j's averaged values against it, over set j's background, at x 5 +
                // (j + 1) * 110 and y 5 + (i + 1) * 110.
                for (int i = 0; i < _centroidGestures.Count; i++)
                {
                    for (int j = 0; j < _centroidGestures.Count; j++)
                    {
                        // Progress
                        if (waitForm != null)
                        {
                            // Progress counts all Count squared cells, so 3 types advance in
                            // ninths.
                            waitForm.IncrementProgress((int)((prog + 1) * 100.0 / (_centroidGestures.Count * _centroidGestures.Count)));
                            Application.DoEvents();
                            prog++; 
                        }

                        // Upper left corner of the drawing square
                        Rectangle rect = new Rectangle(K /2 + (j + 1) * (Q + K), K/2 + (i + 1) * (Q + K), 
                                                       Q, Q);

                        // Background color
                        if (i == j)
                        {
                            // Diagonal cells, a set against its own centroid, get a light gray
                            // fill to stand out.
                            using (SolidBrush br = new SolidBrush(Color.FromArgb(230, 230, 230)))
                            {
                                gHeatmap.FillRectangle(br, rect); 
                            }
                        }

                        // Background samples
                        if (chkShowSamplesInBackground.Checked)
                        {
                            gHeatmap.DrawImage(_bitmapsBackground[j], rect);
                        }

                        // Heatmap 
                        GestureSet gs = _dataset[checkedGestureTypes[j]];
                        Color[] coloursScale = HeatmapGraphics.GetScaleColors(_confusionFeatureValues[i, j].ToArray(), minScale, maxScale, 
                                                                              colorScheme, 100);
                        using (Bitmap bitmapHeatmap = HeatmapGraphics.DrawGestureHeatmap(Q, Q,
                                                                                         _centroidGestures[i], coloursScale,
                                                                                         trackBarStrokeThickness.Value,
                                                                                         gs, _zoomLevel))
                        {
                            gHeatmap.DrawImage(bitmapHeatmap, rect);

                            // Boxes around heatmaps
                            if (chkShowBoxes.Checked)
                            {
                                gHeatmap.DrawRectangle(Pens.LightGray, rect);
                            }
                        }
                    }
                }

            
            }


            pbHeatmap.Refresh();
            panelHeatmap.Visible = true;


            // Scale
            int[] bins = ComputeHistogram(minScale, maxScale, _allFeatureValues, 100);
            using (Bitmap bitmapScale = HeatmapGraphics.DrawHeatmapScale(pbHeatmapScale.Image.Width, pbHeatmapScale.Image.Height, minScale, maxScale, colorScheme, bins))
            {
                using (Graphics gHeatmapScale = Graphics.FromImage(pbHeatmapScale.Image))
                {
                    gHeatmapScale.DrawImage(bitmapScale, 0, 0);
                }
            }
            pbHeatmapScale.Refresh();
            pbHeatmapScale.Visible = true;

            if (waitForm != null)
                waitForm.Close();

            gboxAppearance.Enabled = true;
            exportToolStripMenuItem.Enabled = true;
            // The gesture-type label, row arrangement and feature export apply only to the grid
            // view, so they are disabled here and the grid view enables them again.
            chkShowGestureType.Enabled = false;
            exportFeatureDataToolStripMenuItem.Enabled = false;
            chkArrangeHeatmaps.Enabled = false;
        }

        // Computes confusion matrix
        private void ComputeConfusionMatrix(List<string> userSelectedGestureTypes, WaitForm waitForm)
        {
            // For every centroid k the features of every set j are computed against it, so the
            // work grows with the square of the type count. _centroidFeatureValues is left as it
            // was.
            _centroidGestures = new List<CentroidGesture>(); 
            _confusionFeatureValues = new List<double>[userSelectedGestureTypes.Count, userSelectedGestureTypes.Count];
            _allFeatureValues = new List<double>();

            int progress = 0; 
            for (int k = 0; k < userSelectedGestureTypes.Count; k++)
            {
                GestureSet gsCentroid = _dataset[userSelectedGestureTypes[k]];

                // Compute centroid
                CentroidGesture centroid = new CentroidGesture(gsCentroid.ToArray(), _pointAlignmentType, true);
                _centroidGestures.Add(centroid);

                for (int j = 0; j < userSelectedGestureTypes.Count; j++)
                {
                    if (waitForm != null)
                    {
                        waitForm.IncrementProgress((int)((progress + 1) * 100.0 / (userSelectedGestureTypes.Count * userSelectedGestureTypes.Count)));
                        Application.DoEvents();
                        progress++;
                    }

                    // Compute feature values 
                    double[] featureValues = ComputeFeatureValues(_featureType, _dataset[userSelectedGestureTypes[j]], centroid);
                    _confusionFeatureValues[k, j] = new List<double>();
                    _confusionFeatureValues[k, j].AddRange(featureValues);
                    // All Count squared profiles go into one list, so a single scale covers the
                    // whole matrix.
                    _allFeatureValues.AddRange(featureValues);
                }
            }
        }
        #endregion

        #region Computation

        /// Find scale based on the computed features values, or the user-override settings
        private void GetFeatureScale(out double minScale, out double maxScale)
        {
            // Automatic range: lowest and highest averaged value of the last computation.
            minScale = _allFeatureValues.Min();
            maxScale = _allFeatureValues.Max();
            // Each box is parsed on its own with the current culture; unreadable text keeps the
            // automatic limit and is overwritten with it, while the other limit can still be
            // overridden.
            if (chkManualOverrideScale.Checked)
            {
                try
                {
                    double ms = double.Parse(tbMinScale.Text);
                    minScale = ms;
                }
                catch
                {
                    // "{0:.00}" drops the leading zero: 0.5 shows as ".50" and 2 as "2.00".
                    tbMinScale.Text = string.Format("{0:.00}", minScale);
                }
                try
                {
                    double ms = double.Parse(tbMaxScale.Text);
                    maxScale = ms;
                }
                catch
                {
                    tbMaxScale.Text = string.Format("{0:.00}", maxScale);
                }
            }
            else
            {
                // Without override the boxes show the automatic limits, so turning override on
                // starts from them.
                tbMinScale.Text = string.Format("{0:.00}", minScale);
                tbMaxScale.Text = string.Format("{0:.00}", maxScale);
            }
        }


        // Computes feature values
        // feautureType - what feature to compute (e.g., pen speed, turning angles)
        // heatmapSet - gestures
        // centroid - the centroid gesture being compared against 
        private double[] ComputeFeatureValues(FeatureType featureType, GestureSet heatmapSet, CentroidGesture centroid)
        {
            // Computes one feature array per gesture and returns their element-wise average.
            // Absolute features use only the gesture's own points; relative ones compare the
            // gesture with the centroid through RelativeAccuracy's out parameter.
            List<double[]> list = new List<double[]>();
            foreach (Gesture gt in heatmapSet)
            {
                double[] featureValues = null;
                
                switch (featureType)
                {
                    case FeatureType.AbsoluteTurningAngle: featureValues = RelativeAccuracy.ComputeTurningAngleArray(gt.Points); break;
                    case FeatureType.AbsoluteLocalSpeed: featureValues = RelativeAccuracy.ComputeSpeedArray(gt.Points); break;
                    case FeatureType.RelativeTurningAngle: RelativeAccuracy.BendingError(gt, centroid, out featureValues); break;
                    case FeatureType.RelativeLocalSpeed: RelativeAccuracy.VelocityError(gt, centroid, out featureValues); break;
                    case FeatureType.RelativeShapeError: RelativeAccuracy.ShapeError(gt, centroid, out featureValues); break;
                }
                list.Add(featureValues);
            }

            // Average the values
            double[] avgFeatureValues = new double[list[0].Length];
            Array.Clear(avgFeatureValues, 0, avgFeatureValues.Length);
            foreach (double[] featureValues in list)
                for (int k = 0; k < featureValues.Length; k++)
                    avgFeatureValues[k] += featureValues[k];
            // The result length comes from the first gesture, and sets are never empty. Example:
            // arrays [1, 3] and [3, 5] sum to [4, 8], then divide by 2 to [2, 4].
            for (int k = 0; k < avgFeatureValues.Length; k++)
                avgFeatureValues[k] /= list.Count;

            return avgFeatureValues;
        }

        // Computes a histogram for a list of double values
        private int[] ComputeHistogram(double minScale, double maxScale, List<double> values, int numBins)
        {
            // Maps each value linearly into 0 to 1 over the range, clamps outliers into the end
            // bins, and counts it in bin (int)(value * (numBins - 1)). With min 0, max 2 and 100
            // bins, 1.5 maps to 0.75 and bin 74; only values at or above max land in bin 99.
            int[] bins = new int[numBins];
            Array.Clear(bins, 0, bins.Length);
            // A range of 0.0001 or less would divide by nearly zero, so all bins stay empty
            // instead.
            if (Math.Abs(maxScale - minScale) > 0.0001)
            {
                for (int k = 0; k < values.Count; k++)
                {
                    double value = (values[k] - minScale) / (maxScale - minScale);
                    if (value < 0) value = 0;
                    if (value > 1) value = 1;
                    int index = (int)(value * (bins.Length - 1));
                    bins[index]++;
                }
            }

            return bins;
        }

        #endregion

        #region Misc

        /// Returns list of checked gesture types
        private List<string> GetCheckedGestureTypes()
        {
            // Returns every key of _dataset in enumeration order; the check boxes in
            // lstGestureTypes are not read. Indexes from one call address lists built from
            // another, so repeated calls on the unchanged dictionary must give the same order.
            List<string> types = new List<string>(); 
            foreach (KeyValuePair<string, GestureSet> kvp in _dataset)
            {
                types.Add(kvp.Key); 
            }

            return types; 
        }
        
        /// Returns default color scheme based on selected scheme
        private ColorScheme GetDefaultColorSchemeForFeature(FeatureType featureType)
        {
            // Index 0 is "Default", which picks a scheme by feature; indexes 1 to 4 follow the
            // combo box entries in order.
            if (cbColorScheme.SelectedIndex == 0)
            {
                switch (featureType)
                {
                    case FeatureType.AbsoluteTurningAngle: return ColorScheme.Diverging_BlueToRed; 
                    case FeatureType.RelativeTurningAngle: return ColorScheme.Sequential_Green;
                    case FeatureType.AbsoluteLocalSpeed: return ColorScheme.Sequential_Orange;
                    case FeatureType.RelativeLocalSpeed: return ColorScheme.Sequential_Green;
                    case FeatureType.RelativeShapeError: return ColorScheme.Rainbow;
                }
                // Reached only for a feature not listed above.
                return ColorScheme.None;               
            }
            else
            {
                switch (cbColorScheme.SelectedIndex)
                {
                    case 1: return ColorScheme.Diverging_BlueToRed;
                    case 2: return ColorScheme.Sequential_Orange;
                    case 3: return ColorScheme.Sequential_Green;
                    case 4: return ColorScheme.Rainbow;
                    // Any other index, such as -1 with no selection, falls back to Rainbow.
                    default: return ColorScheme.Rainbow; 
                }
            }
        }
        #endregion
    }
}
