/*
 * Keeps a task pane of fill, line and font controls in step with the shapes selected in
 * PowerPoint, and writes edits back to those shapes. ChangeEnable is the entry point when the
 * selection changes. It stores the selection with the action controller, enables each group of
 * controls according to whether PowerPoint's own fill, outline and font colour pickers are
 * enabled, and calls ChangeRGB to copy the first shape's values into the fields. Each edit handler
 * then loops over the selected shapes and writes the field values back, so a field set in code
 * triggers the same write-back as one set by the user. Colours cross between System.Drawing and
 * PowerPoint with red and blue swapped, because a PowerPoint RGB value keeps red in its low byte.
 */
using Microsoft.Office.Core;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using PowerUpKit_VSTO.Controller;

namespace PowerUpKit_VSTO
{
    public partial class ColorPane : UserControl
    {
        /// <summary>
        /// Created in the constructor. The handlers read the number of selected shapes through its
        /// active window on every loop.
        /// </summary>
        PowerPoint.Application pptApp;
        /// <summary>
        /// Holds the selection that ChangeEnable stores. Every write-back handler takes its shapes
        /// from here, so this must be set before any handler fires.
        /// </summary>
        ActionController actionController;
        EnableController enableController;

        UtilShape utilShape;

        /// <summary>
        /// Builds the controllers from pptApp. Until this has run, actionController is null, so a
        /// call to ChangeEnable would throw inside its try block and end in the catch that disables
        /// every control.
        /// </summary>
        private void ColorPane_Load(object sender, EventArgs e)
        {
            actionController = new ActionController(pptApp);
            enableController = new EnableController(pptApp);
            utilShape = new UtilShape();
        }

        /// <summary>
        /// Handles a change of selection or editing state. On an editable presentation with shapes
        /// selected, each group of controls is enabled exactly when the matching built-in
        /// PowerPoint command is, and the fields are then refreshed from the first shape. With no
        /// shapes selected, every group is disabled. On a read-only presentation both branches are
        /// skipped and the controls keep whatever state they had.
        /// </summary>
        public void ChangeEnable(PowerPoint.Presentation ppt, PowerPoint.Selection Sel)      //発火・編集タブ変更
        {

            try
            {
                if (ppt.ReadOnly == MsoTriState.msoFalse)       //ppt編集中
                {
                    // カラーペインウィンドウの各種コントロールの有効化
                    actionController.setActiveSelection(Sel);

                    // GetEnabledMso reports whether PowerPoint's own ribbon control with this id
                    // is enabled. The pane therefore offers fill, outline and font colour only
                    // where PowerPoint itself would, for example no font colour for a picture.
                    bool FillColorEnabled = pptApp.CommandBars.GetEnabledMso("ShapeFillColorPicker");
                    bool LineColorEnabled = pptApp.CommandBars.GetEnabledMso("ShapeOutlineColorPicker");
                    bool FontColorEnabled = pptApp.CommandBars.GetEnabledMso("FontColorPicker");

                    // ShapeRange counts only shapes, so a selection of slides or of nothing
                    // reaches the else branch with a count of 0.
                    if (Sel.ShapeRange.Count > 0)          //オブジェクトが選択される場合
                    {
                        FillColorButton.Enabled = FillColorEnabled;
                        FillRNumericUpDown.Enabled = FillColorEnabled;
                        FillGNumericUpDown.Enabled = FillColorEnabled;
                        FillBNumericUpDown.Enabled = FillColorEnabled;
                        FillNoneCheckBox.Enabled = FillColorEnabled;
                        TransparencyNumericUpDown.Enabled = FillColorEnabled;

                        LineColorButton.Enabled = LineColorEnabled;
                        LineRNumericUpDown.Enabled = LineColorEnabled;
                        LineGNumericUpDown.Enabled = LineColorEnabled;
                        LineBNumericUpDown.Enabled = LineColorEnabled;
                        LineNoneCheckBox.Enabled = LineColorEnabled;
                        LineWeightNumericUpDown.Enabled = LineColorEnabled;
                        LineDashStyleComboBox.Enabled = LineColorEnabled;

                        FontColorButton.Enabled = FontColorEnabled;
                        FontRNumericUpDown.Enabled = FontColorEnabled;
                        FontGNumericUpDown.Enabled = FontColorEnabled;
                        FontBNumericUpDown.Enabled = FontColorEnabled;

                        // Runs after the enabling so that it can switch the fill or line group off
                        // again when the first shape has no visible fill or line. The None boxes
                        // stay as enabled here.
                        ChangeRGB(Sel, FontColorEnabled, Sel.ShapeRange.Count);
                    }
                    else         //オブジェクトが選択されていない場合
                    {
                        // With nothing selected, every group is disabled together, whatever
                        // PowerPoint reports for its pickers.
                        FillColorButton.Enabled = false;
                        FillRNumericUpDown.Enabled = false;
                        FillGNumericUpDown.Enabled = false;
                        FillBNumericUpDown.Enabled = false;
                        FillNoneCheckBox.Enabled = false;
                        TransparencyNumericUpDown.Enabled = false;

                        LineColorButton.Enabled = false;
                        LineRNumericUpDown.Enabled = false;
                        LineGNumericUpDown.Enabled = false;
                        LineBNumericUpDown.Enabled = false;
                        LineNoneCheckBox.Enabled = false;
                        LineWeightNumericUpDown.Enabled = false;
                        LineDashStyleComboBox.Enabled = false;

                        FontColorButton.Enabled = false;
                        FontRNumericUpDown.Enabled = false;
                        FontGNumericUpDown.Enabled = false;
                        FontBNumericUpDown.Enabled = false;
                    }
                }
            }
            catch
            {
                // Any exception raised in the try block lands here and leaves every control
                // disabled. That includes one thrown from ChangeRGB, such as a first shape whose
                // text frame cannot be read or a line weight the field cannot hold.
                FillColorButton.Enabled = false;
                FillRNumericUpDown.Enabled = false;
                FillGNumericUpDown.Enabled = false;
                FillBNumericUpDown.Enabled = false;
                FillNoneCheckBox.Enabled = false;
                TransparencyNumericUpDown.Enabled = false;

                LineColorButton.Enabled = false;
                LineRNumericUpDown.Enabled = false;
                LineGNumericUpDown.Enabled = false;
                LineBNumericUpDown.Enabled = false;
                LineNoneCheckBox.Enabled = false;
                LineWeightNumericUpDown.Enabled = false;
                LineDashStyleComboBox.Enabled = false;

                FontColorButton.Enabled = false;
                FontRNumericUpDown.Enabled = false;
                FontGNumericUpDown.Enabled = false;
                FontBNumericUpDown.Enabled = false;

            }
        }

        #region Colorpane Setting etc

        /// <summary>
        /// Shows the colours of the first selected shape. The numeric fields and transparency are
        /// filled only when exactly one shape is selected. With several shapes the fields keep
        /// their previous values, and only the enabled state and the None boxes reflect the first
        /// shape.
        /// </summary>
        public void ChangeRGB(PowerPoint.Selection selection, bool fontColorEnable, int shapeCount)   //カラー情報の表示
        {
            //図形の塗りつぶしの色
            PowerPoint.ColorFormat fillForeColorObject = selection.ShapeRange[1].Fill.ForeColor;
            // Color.FromArgb(int) reads PowerPoint's low byte as blue, so fillColor.B holds the
            // shape's red and fillColor.R its blue. For red 200, green 100 and blue 50, the RGB
            // value is 0x3264C8, which gives B = 200 and R = 50.
            Color fillColor = Color.FromArgb(fillForeColorObject.RGB);

            // The check box shows the first shape's state without its CheckedChanged handler,
            // which would write that state to every selected shape.
            FillNoneCheckBox.CheckedChanged -= FillNoneCheckBox_CheckedChanged;
            FillNoneCheckBox.Checked = selection.ShapeRange[1].Fill.Visible == MsoTriState.msoFalse;
            FillNoneCheckBox.CheckedChanged += FillNoneCheckBox_CheckedChanged;

            // A first shape without a visible fill greys out the fill colour button, the fields
            // and transparency, overriding what ChangeEnable just set. The None box stays enabled
            // so the fill can be turned back on.
            if (selection.ShapeRange[1].Fill.Visible == MsoTriState.msoFalse)
            {
                FillColorButton.Enabled = false;
                FillRNumericUpDown.Enabled = false;
                FillGNumericUpDown.Enabled = false;
                FillBNumericUpDown.Enabled = false;
                TransparencyNumericUpDown.Enabled = false;
            }
            else
            {
                // Only a single shape loads the fields, because each field change below raises its
                // ValueChanged handler. That handler writes the value back to every selected
                // shape, which here is just the one being read.
                if (shapeCount == 1)
                {
                    // The swatch is painted from the fields' previous values. Any field that then
                    // changes repaints it through its ValueChanged handler, so the swatch ends on
                    // the shape's colour either way.
                    FillColorBox.BackColor = Color.FromArgb((int)FillRNumericUpDown.Value,
                                                (int)FillGNumericUpDown.Value,
                                                (int)FillBNumericUpDown.Value);

                    // Fill.Transparency runs from 0 to 1 and the field from 0 to 100, so 0.25
                    // shows as 25. A changed value is written back at once by
                    // TransparencyNumericUpDown_ValueChanged.
                    TransparencyNumericUpDown.Value =
                        (decimal)selection.ShapeRange[1].Fill.Transparency * 100;

                    // Each assignment that changes a field writes the mix of new and old fields to
                    // the shape through its handler. After the third assignment the shape holds
                    // its own colour again.
                    FillRNumericUpDown.Value = fillColor.B;
                    FillGNumericUpDown.Value = fillColor.G;
                    FillBNumericUpDown.Value = fillColor.R;
                }
            }

            //図形の線の色
            PowerPoint.ColorFormat lineForeColorObject = selection.ShapeRange[1].Line.ForeColor;
            // The same byte swap as for the fill: lineColor.B is the line's red and lineColor.R
            // its blue.
            Color lineColor = Color.FromArgb(lineForeColorObject.RGB);

            LineNoneCheckBox.CheckedChanged -= LineNoneCheckBox_CheckedChanged;
            LineNoneCheckBox.Checked = selection.ShapeRange[1].Line.Visible == MsoTriState.msoFalse;
            LineNoneCheckBox.CheckedChanged += LineNoneCheckBox_CheckedChanged;

            // A first shape without a visible line disables the colour button, fields, weight and
            // dash box. LineNoneCheckBox keeps its enabled state so the line can be switched back
            // on.
            if (selection.ShapeRange[1].Line.Visible == MsoTriState.msoFalse)
            {
                LineColorButton.Enabled = false;
                LineRNumericUpDown.Enabled = false;
                LineGNumericUpDown.Enabled = false;
                LineBNumericUpDown.Enabled = false;
                LineWeightNumericUpDown.Enabled = false;
                LineDashStyleComboBox.Enabled = false;
            }
            else
            {
                // As with the fill, the line fields are loaded only for one shape. The line
                // handlers have no guard, so every changed field is written straight back to that
                // shape.
                if (shapeCount == 1)
                {
                    LineRNumericUpDown.Value = lineColor.B;
                    LineGNumericUpDown.Value = lineColor.G;
                    LineBNumericUpDown.Value = lineColor.R;
                    LineColorBox.BackColor = Color.FromArgb((int)LineRNumericUpDown.Value,
                                               (int)LineGNumericUpDown.Value,
                                               (int)LineBNumericUpDown.Value);


                    //線スタイルの初期値設定
                    switch (selection.ShapeRange[1].Line.DashStyle)
                    {
                        // The case order matches the order of the images added to the combo box,
                        // from 0 solid to 7 long dash-dot-dot. A style that is not listed leaves
                        // the previous selection in place, and a changed index writes its style
                        // back through SelectedIndexChanged.
                        case MsoLineDashStyle.msoLineSolid:
                            LineDashStyleComboBox.SelectedIndex = 0;
                            break;
                        case MsoLineDashStyle.msoLineRoundDot:
                            LineDashStyleComboBox.SelectedIndex = 1;
                            break;
                        case MsoLineDashStyle.msoLineSquareDot:
                            LineDashStyleComboBox.SelectedIndex = 2;
                            break;
                        case MsoLineDashStyle.msoLineDash:
                            LineDashStyleComboBox.SelectedIndex = 3;
                            break;
                        case MsoLineDashStyle.msoLineDashDot:
                            LineDashStyleComboBox.SelectedIndex = 4;
                            break;
                        case MsoLineDashStyle.msoLineLongDash:
                            LineDashStyleComboBox.SelectedIndex = 5;
                            break;
                        case MsoLineDashStyle.msoLineLongDashDot:
                            LineDashStyleComboBox.SelectedIndex = 6;
                            break;
                        case MsoLineDashStyle.msoLineLongDashDotDot:
                            LineDashStyleComboBox.SelectedIndex = 7;
                            break;
                    }

                    // Line.Weight is shown in points. The field allows 0 to 300 in steps of 0.25
                    // with two decimals. A weight above 300 would make the Value assignment throw.
                    //線が途切れている場合にはNumericのvalueには「0」を表示する（PowerPointだと「1.32E-38」と表示されるため）
                    if (selection.ShapeRange[1].Line.Weight < 0)
                    {
                        LineWeightNumericUpDown.Value = 0;
                    }
                    else
                    {
                        // The float weight becomes a decimal, so 1.5 points shows as 1.50. A value
                        // that differs from the field's previous one is written back by
                        // LineWeightNumericUpDown_ValueChanged.
                        LineWeightNumericUpDown.Value = (decimal)selection.ShapeRange[1].Line.Weight;
                    }
                }
            }

            // The & operator evaluates both sides, and == binds tighter, so this reads as
            // fontColorEnable & (shapeCount == 1). The font fields load only for one shape whose
            // font colour command is enabled.
            if (fontColorEnable & shapeCount == 1)
            {
                //フォントの色
                PowerPoint.ColorFormat fontForeColorObject = selection.ShapeRange[1].TextFrame.TextRange.Font.Color;
                // The channels are swapped here too, so fontColor.B is the text's red, taken from
                // the whole text range of the first shape.
                Color fontColor = Color.FromArgb(fontForeColorObject.RGB);

                // Setting Tag to true tells the font ValueChanged handlers not to write back. The
                // first ValueChanged that fires then resets all four tags to false; a box whose
                // value does not change raises none, so the tags are cleared again below.
                FontRNumericUpDown.Tag = true;
                FontGNumericUpDown.Tag = true;
                FontBNumericUpDown.Tag = true;
                FontColorBox.Tag = true;

                FontRNumericUpDown.Value = fontColor.B;
                FontGNumericUpDown.Value = fontColor.G;
                FontBNumericUpDown.Value = fontColor.R;
                // The swatch is painted after the fields are set, so it shows the new colour even
                // when no ValueChanged fired.
                FontColorBox.BackColor = Color.FromArgb((int)FontRNumericUpDown.Value,
                                                               (int)FontGNumericUpDown.Value,
                                                               (int)FontBNumericUpDown.Value);
                FontRNumericUpDown.Tag = false;
                FontGNumericUpDown.Tag = false;
                FontBNumericUpDown.Tag = false;
                FontColorBox.Tag = false;
            }
        }
        #endregion

        #region 塗りつぶし設定
        /// <summary>
        /// A new dialog is created each time, so it opens on its default colour rather than on the
        /// field values. On OK, each changed field fires its fill handler, which already writes to
        /// every shape, and the loop below writes the final colour once more.
        /// </summary>
        private void FillColorButton_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            colorDialog.AllowFullOpen = true;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                FillColorBox.BackColor = colorDialog.Color;
                FillRNumericUpDown.Value = colorDialog.Color.R;
                FillGNumericUpDown.Value = colorDialog.Color.G;
                FillBNumericUpDown.Value = colorDialog.Color.B;

                PowerPoint.Selection sel = actionController.getActiveSelection();
                // ShapeRange is 1-based, so i runs from 1 to Count inclusive. The count comes from
                // the active window's current selection, while the shapes come from the selection
                // stored by ChangeEnable.
                for (int i = 1; i <= pptApp.ActiveWindow.Selection.ShapeRange.Count; i++)
                {
                    // FromArgb receives blue, green and red in that order, so the packed value
                    // keeps red in its low byte as PowerPoint expects. Red 200, green 100 and blue
                    // 50 give 0xFF3264C8, whose low byte 0xC8 is 200. The top byte is the alpha of
                    // 255 that FromArgb adds.
                    sel.ShapeRange[i].Fill.ForeColor.RGB = Color.FromArgb((int)FillBNumericUpDown.Value,
                                                               (int)FillGNumericUpDown.Value,
                                                               (int)FillRNumericUpDown.Value).ToArgb();
                }
            }
        }

        /// <summary>
        /// Fires for user edits and for values set in code by ChangeRGB and FillColorButton_Click
        /// alike. It repaints the swatch in normal R, G, B order and writes all three fields to
        /// every selected shape.
        /// </summary>
        private void FillRNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            PowerPoint.Selection sel = actionController.getActiveSelection();
            FillColorBox.BackColor = Color.FromArgb((int)FillRNumericUpDown.Value,
                                                           (int)FillGNumericUpDown.Value,
                                                           (int)FillBNumericUpDown.Value);

            for (int i = 1; i <= pptApp.ActiveWindow.Selection.ShapeRange.Count; i++)
            {
                sel.ShapeRange[i].Fill.ForeColor.RGB = Color.FromArgb((int)FillBNumericUpDown.Value,
                                                           (int)FillGNumericUpDown.Value,
                                                           (int)FillRNumericUpDown.Value).ToArgb();
            }
        }

        /// <summary>
        /// Identical to the red handler. All three fill handlers read every field, so the colour
        /// written does not depend on which field changed.
        /// </summary>
        private void FillGNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            PowerPoint.Selection sel = actionController.getActiveSelection();

            FillColorBox.BackColor = Color.FromArgb((int)FillRNumericUpDown.Value,
                                                                   (int)FillGNumericUpDown.Value,
                                                                   (int)FillBNumericUpDown.Value);

            for (int i = 1; i <= pptApp.ActiveWindow.Selection.ShapeRange.Count; i++)
            {
                sel.ShapeRange[i].Fill.ForeColor.RGB = Color.FromArgb((int)FillBNumericUpDown.Value,
                                                           (int)FillGNumericUpDown.Value,
                                                           (int)FillRNumericUpDown.Value).ToArgb();
            }
        }
        private void FillBNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            PowerPoint.Selection sel = actionController.getActiveSelection();

            FillColorBox.BackColor = Color.FromArgb((int)FillRNumericUpDown.Value,
                                                                   (int)FillGNumericUpDown.Value,
                                                                   (int)FillBNumericUpDown.Value);

            for (int i = 1; i <= pptApp.ActiveWindow.Selection.ShapeRange.Count; i++)
            {
                sel.ShapeRange[i].Fill.ForeColor.RGB = Color.FromArgb((int)FillBNumericUpDown.Value,
                                                           (int)FillGNumericUpDown.Value,
                                                           (int)FillRNumericUpDown.Value).ToArgb();
            }
        }

        /// <summary>
        /// Visibility and the enabling of the fields are set inside the loop, once per shape, so
        /// with zero shapes nothing changes. ChangeRGB detaches this handler while it sets Checked,
        /// which means only user clicks reach here.
        /// </summary>
        private void FillNoneCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            PowerPoint.Selection sel = actionController.getActiveSelection();

            for (int i = 1; i <= pptApp.ActiveWindow.Selection.ShapeRange.Count; i++)
            {
                if (FillNoneCheckBox.Checked)
                {
                    sel.ShapeRange[i].Fill.Visible = MsoTriState.msoFalse;
                    FillRNumericUpDown.Enabled = false;
                    FillGNumericUpDown.Enabled = false;
                    FillBNumericUpDown.Enabled = false;
                    TransparencyNumericUpDown.Enabled = false;
                }
                else
                {
                    sel.ShapeRange[i].Fill.Visible = MsoTriState.msoTrue;
                    FillRNumericUpDown.Enabled = true;
                    FillGNumericUpDown.Enabled = true;
                    FillBNumericUpDown.Enabled = true;
                    TransparencyNumericUpDown.Enabled = true;
                }
            }
        }
        /// <summary>
        /// The field's 0 to 100 maps onto Fill.Transparency 0 to 1, so 40 becomes 0.4f. This also
        /// fires when ChangeRGB loads a single shape's transparency.
        /// </summary>
        private void TransparencyNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            PowerPoint.Selection sel = actionController.getActiveSelection();

            for (int i = 1; i <= pptApp.ActiveWindow.Selection.ShapeRange.Count; i++)
            {

                sel.ShapeRange[i].Fill.Transparency = (float)TransparencyNumericUpDown.Value / 100f;
            }
        }
        /// <summary>
        /// Wired to both Click and Enter. Controls[1] is taken to be the field's edit box, and its
        /// MaxLength bounds the selection, so the whole text is selected and typed digits replace
        /// it. If that child were not a TextBox, the cast would throw.
        /// </summary>
        private void FillRNumericUpDown_Enter(object sender, EventArgs e)
        {
            FillRNumericUpDown.Select(0, ((TextBox)FillRNumericUpDown.Controls[1]).MaxLength);
        }
        private void FillGNumericUpDown_Enter(object sender, EventArgs e)
        {
            FillGNumericUpDown.Select(0, ((TextBox)FillGNumericUpDown.Controls[1]).MaxLength);
        }
        private void FillBNumericUpDown_Enter(object sender, EventArgs e)
        {
            FillBNumericUpDown.Select(0, ((TextBox)FillBNumericUpDown.Controls[1]).MaxLength);
        }
        /// <summary>
        /// Despite its spelling, this is the handler InitializeComponent wires to
        /// TransparencyNumericUpDown's Click and Enter events.
        /// </summary>
        private void TtransparencyNumericUpDown_Enter(object sender, EventArgs e)
        {
            TransparencyNumericUpDown.Select(0, ((TextBox)TransparencyNumericUpDown.Controls[1]).MaxLength);
        }
        #endregion

        #region 線色設定
        /// <summary>
        /// The colour is written to every selected shape's line once the dialog closes with OK,
        /// using whatever the R, G and B fields hold at that moment.
        /// </summary>
        private void LineColorButton_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            colorDialog.AllowFullOpen = true;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                LineColorBox.BackColor = colorDialog.Color;
                // Each changed field raises its line handler, which has no guard and writes the
                // partial colour to every shape before the loop below writes the final one.
                LineRNumericUpDown.Value = colorDialog.Color.R;
                LineGNumericUpDown.Value = colorDialog.Color.G;
                LineBNumericUpDown.Value = colorDialog.Color.B;
                PowerPoint.Selection sel = actionController.getActiveSelection();
                for (int i = 1; i <= pptApp.ActiveWindow.Selection.ShapeRange.Count; i++)
                {
                    // Blue, green and red are passed in that order so that red lands in the low
                    // byte, the same packing as for the fill.
                    sel.ShapeRange[i].Line.ForeColor.RGB = Color.FromArgb((int)LineBNumericUpDown.Value,
                                                               (int)LineGNumericUpDown.Value,
                                                               (int)LineRNumericUpDown.Value).ToArgb();
                }
            }
        }

        /// <summary>
        /// Unlike the font handlers, this has no Tag check. Values set by ChangeRGB or by the
        /// button are written back just like typed ones.
        /// </summary>
        private void LineRNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            LineColorBox.BackColor = Color.FromArgb((int)LineRNumericUpDown.Value,
                                                       (int)LineGNumericUpDown.Value,
                                                       (int)LineBNumericUpDown.Value);

            PowerPoint.Selection sel = actionController.getActiveSelection();
            for (int i = 1; i <= pptApp.ActiveWindow.Selection.ShapeRange.Count; i++)
            {
                sel.ShapeRange[i].Line.ForeColor.RGB = Color.FromArgb((int)LineBNumericUpDown.Value,
                                                           (int)LineGNumericUpDown.Value,
                                                           (int)LineRNumericUpDown.Value).ToArgb();
            }
        }
        private void LineGNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            LineColorBox.BackColor = Color.FromArgb((int)LineRNumericUpDown.Value,
                                                       (int)LineGNumericUpDown.Value,
                                                       (int)LineBNumericUpDown.Value);

            PowerPoint.Selection sel = actionController.getActiveSelection();
            for (int i = 1; i <= pptApp.ActiveWindow.Selection.ShapeRange.Count; i++)
            {
                sel.ShapeRange[i].Line.ForeColor.RGB = Color.FromArgb((int)LineBNumericUpDown.Value,
                                                           (int)LineGNumericUpDown.Value,
                                                           (int)LineRNumericUpDown.Value).ToArgb();
            }
        }

        private void LineBNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            LineColorBox.BackColor = Color.FromArgb((int)LineRNumericUpDown.Value,
                                                       (int)LineGNumericUpDown.Value,
                                                       (int)LineBNumericUpDown.Value);

            PowerPoint.Selection sel = actionController.getActiveSelection();
            for (int i = 1; i <= pptApp.ActiveWindow.Selection.ShapeRange.Count; i++)
            {
                sel.ShapeRange[i].Line.ForeColor.RGB = Color.FromArgb((int)LineBNumericUpDown.Value,
                                                           (int)LineGNumericUpDown.Value,
                                                           (int)LineRNumericUpDown.Value).ToArgb();
            }
        }
        /// <summary>
        /// Line.Visible and the enabling of the R, G, B and weight fields are set once per shape,
        /// so an empty selection changes nothing. ChangeRGB detaches this handler while it sets
        /// Checked.
        /// </summary>
        private void LineNoneCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            PowerPoint.Selection sel = actionController.getActiveSelection();

            for (int i = 1; i <= pptApp.ActiveWindow.Selection.ShapeRange.Count; i++)
            {
                if (LineNoneCheckBox.Checked)
                {
                    sel.ShapeRange[i].Line.Visible = MsoTriState.msoFalse;
                    LineRNumericUpDown.Enabled = false;
                    LineGNumericUpDown.Enabled = false;
                    LineBNumericUpDown.Enabled = false;

                    LineWeightNumericUpDown.Enabled = false;
                }
                else
                {
                    sel.ShapeRange[i].Line.Visible = MsoTriState.msoTrue;
                    LineRNumericUpDown.Enabled = true;
                    LineGNumericUpDown.Enabled = true;
                    LineBNumericUpDown.Enabled = true;

                    LineWeightNumericUpDown.Enabled = true;
                }
            }
        }
        /// <summary>
        /// The decimal field is cast to float points. Per InitializeComponent it moves in 0.25
        /// steps from 0 to 300, so a step from 1.00 writes 1.25.
        /// </summary>
        private void LineWeightNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            PowerPoint.Selection sel = actionController.getActiveSelection();
            for (int i = 1; i <= pptApp.ActiveWindow.Selection.ShapeRange.Count; i++)
            {
                sel.ShapeRange[i].Line.Weight = (float)LineWeightNumericUpDown.Value;
            }
        }

        /// <summary>
        /// The index maps to a style in the same order as the image list and the switch in
        /// ChangeRGB. An index of -1 or any unlisted index falls through to solid by default.
        /// </summary>
        private void LineDashStyleComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectItem = LineDashStyleComboBox.SelectedIndex;
            MsoLineDashStyle lineDashStyle;

            switch (selectItem)
            {
                case 0:
                    lineDashStyle = MsoLineDashStyle.msoLineSolid;
                    break;
                case 1:
                    lineDashStyle = MsoLineDashStyle.msoLineRoundDot;
                    break;
                case 2:
                    lineDashStyle = MsoLineDashStyle.msoLineSquareDot;
                    break;
                case 3:
                    lineDashStyle = MsoLineDashStyle.msoLineDash;
                    break;
                case 4:
                    lineDashStyle = MsoLineDashStyle.msoLineDashDot;
                    break;
                case 5:
                    lineDashStyle = MsoLineDashStyle.msoLineLongDash;
                    break;
                case 6:
                    lineDashStyle = MsoLineDashStyle.msoLineLongDashDot;
                    break;
                case 7:
                    lineDashStyle = MsoLineDashStyle.msoLineLongDashDotDot;
                    break;
                default:
                    lineDashStyle = MsoLineDashStyle.msoLineSolid;
                    break;
            }

            PowerPoint.Selection sel = actionController.getActiveSelection();
            for (int i = 1; i <= pptApp.ActiveWindow.Selection.ShapeRange.Count; i++)
            {
                sel.ShapeRange[i].Line.DashStyle = lineDashStyle;
            }
        }

        /// <summary>
        /// Owner-draw handler for the dash box. Each item is an Image taken from DashStyleImageList
        /// in the constructor and is drawn at its own size from the item's top-left corner.
        /// </summary>
        private void LineDashStyleComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            ComboBox comboBox = sender as ComboBox;
            Image image;
            if (e.Index > -1)
            {
                image = comboBox.Items[e.Index] as Image;
            }
            else
            {
                // An index of -1, raised when there is no item to draw, paints only the
                // background.
                return;
            }
            e.Graphics.DrawImage(image, e.Bounds.X, e.Bounds.Y);
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// The selection length comes from the value's text: 128 gives 3 characters and 5 gives 1,
        /// so the whole number is selected.
        /// </summary>
        private void LineRNumericUpDown_Enter(object sender, EventArgs e)
        {
            LineRNumericUpDown.Select(0, LineRNumericUpDown.Value.ToString().Length);
        }

        private void LineGNumericUpDown_Enter(object sender, EventArgs e)
        {
            LineGNumericUpDown.Select(0, LineGNumericUpDown.Value.ToString().Length);
        }

        private void LineBNumericUpDown_Enter(object sender, EventArgs e)
        {
            LineBNumericUpDown.Select(0, LineBNumericUpDown.Value.ToString().Length);
        }

        /// <summary>
        /// Uses the edit box's MaxLength, as the fill fields do, so two-decimal text such as 12.25
        /// is fully selected.
        /// </summary>
        private void LineWeightNumericUpDown_Enter(object sender, EventArgs e)
        {
            LineWeightNumericUpDown.Select(0, ((TextBox)LineWeightNumericUpDown.Controls[1]).MaxLength);
        }

        #endregion

        #region フォント色設定
        /// <summary>
        /// The four tags are raised before the fields change, so the first ValueChanged skips its
        /// own write and clears all the tags. Later field changes then see false and write to every
        /// shape, and the loop writes the final colour once more.
        /// </summary>
        private void FontColorButton_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            colorDialog.AllowFullOpen = true;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                FontColorBox.Tag = true;
                FontRNumericUpDown.Tag = true;
                FontGNumericUpDown.Tag = true;
                FontBNumericUpDown.Tag = true;

                FontColorBox.BackColor = colorDialog.Color;
                FontRNumericUpDown.Value = colorDialog.Color.R;
                FontGNumericUpDown.Value = colorDialog.Color.G;
                FontBNumericUpDown.Value = colorDialog.Color.B;

                PowerPoint.Selection sel = actionController.getActiveSelection();
                for (int i = 1; i <= pptApp.ActiveWindow.Selection.ShapeRange.Count; i++)
                {
                    // The channels are swapped as for fill and line, and the colour is applied to
                    // each shape's whole text range.
                    sel.ShapeRange[i].TextFrame.TextRange.Font.Color.RGB = Color.FromArgb((int)FontBNumericUpDown.Value,
                                                               (int)FontGNumericUpDown.Value,
                                                               (int)FontRNumericUpDown.Value).ToArgb();

                }
                // A box whose value did not change raised no ValueChanged to clear its tag.
                FontColorBox.Tag = false;
                FontRNumericUpDown.Tag = false;
                FontGNumericUpDown.Tag = false;
                FontBNumericUpDown.Tag = false;
            }
        }

        /// <summary>
        /// Writes back only when this field's own Tag is not true. A missing or non-bool tag counts
        /// as false. Either way all four tags are cleared, so one raised set of tags suppresses
        /// just one ValueChanged.
        /// </summary>
        private void FontRNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if ((FontRNumericUpDown.Tag as bool? ?? false) == false)
            {
                FontColorBox.BackColor = Color.FromArgb((int)FontRNumericUpDown.Value,
                                                                (int)FontGNumericUpDown.Value,
                                                                (int)FontBNumericUpDown.Value);

                PowerPoint.Selection sel = actionController.getActiveSelection();
                for (int i = 1; i <= pptApp.ActiveWindow.Selection.ShapeRange.Count; i++)
                {
                    sel.ShapeRange[i].TextFrame.TextRange.Font.Color.RGB = Color.FromArgb((int)FontBNumericUpDown.Value,
                                                               (int)FontGNumericUpDown.Value,
                                                               (int)FontRNumericUpDown.Value).ToArgb();
                }
            }
            FontRNumericUpDown.Tag = false;
            FontGNumericUpDown.Tag = false;
            FontBNumericUpDown.Tag = false;
            FontColorBox.Tag = false;
        }

        /// <summary>
        /// Same guard and clearing as the red handler, keyed on this field's own Tag.
        /// </summary>
        private void FontGNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if ((FontGNumericUpDown.Tag as bool? ?? false) == false)
            {
                FontColorBox.BackColor = Color.FromArgb((int)FontRNumericUpDown.Value,
                                                                (int)FontGNumericUpDown.Value,
                                                                (int)FontBNumericUpDown.Value);

                PowerPoint.Selection sel = actionController.getActiveSelection();
                for (int i = 1; i <= pptApp.ActiveWindow.Selection.ShapeRange.Count; i++)
                {
                    sel.ShapeRange[i].TextFrame.TextRange.Font.Color.RGB = Color.FromArgb((int)FontBNumericUpDown.Value,
                                                               (int)FontGNumericUpDown.Value,
                                                               (int)FontRNumericUpDown.Value).ToArgb();
                }
            }
            FontRNumericUpDown.Tag = false;
            FontGNumericUpDown.Tag = false;
            FontBNumericUpDown.Tag = false;
            FontColorBox.Tag = false;
        }

        /// <summary>
        /// Same guard and clearing as the red handler. The colour written always combines all three
        /// font fields.
        /// </summary>
        private void FontBNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if ((FontBNumericUpDown.Tag as bool? ?? false) == false)
            {
                FontColorBox.BackColor = Color.FromArgb((int)FontRNumericUpDown.Value,
                                                                (int)FontGNumericUpDown.Value,
                                                                (int)FontBNumericUpDown.Value);

                PowerPoint.Selection sel = actionController.getActiveSelection();
                for (int i = 1; i <= pptApp.ActiveWindow.Selection.ShapeRange.Count; i++)
                {
                    sel.ShapeRange[i].TextFrame.TextRange.Font.Color.RGB = Color.FromArgb((int)FontBNumericUpDown.Value,
                                                               (int)FontGNumericUpDown.Value,
                                                               (int)FontRNumericUpDown.Value).ToArgb();
                }
            }
            FontRNumericUpDown.Tag = false;
            FontGNumericUpDown.Tag = false;
            FontBNumericUpDown.Tag = false;
            FontColorBox.Tag = false;
        }

        /// <summary>
        /// Same MaxLength select-all as the fill fields, wired to Click and Enter.
        /// </summary>
        private void FontRNumericUpDown_Enter(object sender, EventArgs e)
        {
            FontRNumericUpDown.Select(0, ((TextBox)FontRNumericUpDown.Controls[1]).MaxLength);
        }

        private void FontGNumericUpDown_Enter(object sender, EventArgs e)
        {
            FontGNumericUpDown.Select(0, ((TextBox)FontGNumericUpDown.Controls[1]).MaxLength);
        }

        private void FontBNumericUpDown_Enter(object sender, EventArgs e)
        {
            FontBNumericUpDown.Select(0, ((TextBox)FontBNumericUpDown.Controls[1]).MaxLength);
        }
        #endregion

        /// <summary>
        /// UseShellExecute set to true lets the shell open the address with the default handler,
        /// rather than trying to run it as an executable.
        /// </summary>
        private void goToHpButton_Click(object sender, EventArgs e)
        {
            ProcessStartInfo procsi = new ProcessStartInfo
            {
                FileName = "https://addin-home.example",
                UseShellExecute = true
            };
            Process.Start(procsi);
        }

    }
}
