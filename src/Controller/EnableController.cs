/*
 * Keeps the add-in's buttons and number boxes in step with PowerPoint's current state. Each button
 * method reads one of two things and then sets the button's Enabled flag together with a coloured
 * or grey background image. It reads either a built-in command's enabled flag through
 * CommandBars.GetEnabledMso, or the shape count of a Selection passed in. The size-and-position
 * methods instead fill NumericUpDown boxes with a shape's edges, centre lines, width and height,
 * converted from points and rounded to three decimals. The only shared state is the PowerPoint
 * Application reference given to the constructor, which ReleaseComRefs clears. The methods do not
 * depend on each other and can be called in any order.
 */
using Microsoft.Office.Interop.PowerPoint;
using PowerUpKit_VSTO.Models;
using PowerUpKit_VSTO.Properties;
using System;
using System.Windows.Forms;

namespace PowerUpKit_VSTO.Controller
{
    /// <summary>
    /// Implements IComReleasable so its owner can drop the COM Application reference through
    /// ReleaseComRefs. Apart from that reference the class holds no state, so one instance can
    /// refresh any number of controls.
    /// </summary>
    internal class EnableController : IComReleasable
    {

        /// <summary>
        /// COM reference to the running PowerPoint instance. Every method that asks
        /// CommandBars.GetEnabledMso reads through it, as does the adjustments check, so it must
        /// stay non-null from construction until ReleaseComRefs.
        /// </summary>
        private Microsoft.Office.Interop.PowerPoint.Application pptApp;

        /// <summary>
        /// Stores the Application without checking it. Passing null leaves the command-bar based
        /// methods to fail with NullReferenceException on first use.
        /// </summary>
        public EnableController(Microsoft.Office.Interop.PowerPoint.Application pptApp_)
        {
            pptApp = pptApp_;
        }

        /// <summary>
        /// Clears the only COM reference the class holds. After this call the GetEnabledMso-based
        /// methods throw NullReferenceException, because they have no try block.
        /// GetSameAdjustmentsButtonEnable instead catches the failure and greys its button.
        /// </summary>
        public void ReleaseComRefs()
        {
            pptApp = null;
        }

        /// <summary>
        /// Points in inches (72 points an inch) when isUseInch is set, in centimetres otherwise.
        /// </summary>
        private static float CastPointToUnit(float point, bool isUseInch)
        {
            // Example: 144 points gives 2 inches with isUseInch set. The centimetre branch is left
            // entirely to UtilCalculator.CastPointToCm.
            return isUseInch ? point / 72f : UtilCalculator.CastPointToCm(point);
        }

        /// <summary>
        /// Mirrors the enabled state of PowerPoint's own smart-align command, so whether the button
        /// is usable follows PowerPoint's rules for alignment rather than a shape count here. There
        /// is no try block, so a COM failure propagates to the caller with the button unchanged.
        /// </summary>
        public void GetAlignMiddleButtonEnable(Button button)
        {
            bool enabled = pptApp.CommandBars.GetEnabledMso("ObjectsAlignMiddleVerticalSmart");
            if (enabled)
            {
                button.BackgroundImage = Resources.AlignCenter_v1_1_0;
            }
            else
            {
                button.BackgroundImage = Resources.GrayAlignMiddle_v1_1_01;
            }
            button.Enabled = enabled;
        }

        /// <summary>
        /// Same pattern as the vertical-middle button, asking the horizontal-centre smart-align
        /// command.
        /// </summary>
        public void GetAlignCenterButtonEnable(Button button)
        {
            bool enabled = pptApp.CommandBars.GetEnabledMso("ObjectsAlignCenterHorizontalSmart");
            if (enabled)
            {
                button.BackgroundImage = Resources.AlignMiddle_v1_1_0;
            }
            else
            {
                button.BackgroundImage = Resources.GrayAlignCenter_v1_1_0;
            }
            button.Enabled = enabled;
        }

        /// <summary>
        /// Same pattern with the left smart-align command. Only the idMso string and the two images
        /// differ between these align methods, so a new align button needs just those three values.
        /// </summary>
        public void GetAlignLeftButtonEnable(Button button)
        {
            bool enabled = pptApp.CommandBars.GetEnabledMso("ObjectsAlignLeftSmart");
            if (enabled)
            {
                button.BackgroundImage = Resources.AlignLeft_v1_1_0;
            }
            else
            {
                button.BackgroundImage = Resources.GrayAlignLeft_v1_1_0;
            }
            button.Enabled = enabled;
        }

        /// <summary>
        /// Same pattern with the right smart-align command and its own image pair.
        /// </summary>
        public void GetAlignRightButtonEnable(Button button)
        {
            bool enabled = pptApp.CommandBars.GetEnabledMso("ObjectsAlignRightSmart");
            if (enabled)
            {
                button.BackgroundImage = Resources.AlignRight_v1_1_0;
            }
            else
            {
                button.BackgroundImage = Resources.GrayAlignRight_v1_1_0;
            }
            button.Enabled = enabled;
        }

        /// <summary>
        /// Same pattern with the top smart-align command; failures propagate because there is no
        /// try block.
        /// </summary>
        public void GetAlignTopButtonEnable(Button button)
        {
            bool enabled = pptApp.CommandBars.GetEnabledMso("ObjectsAlignTopSmart");
            if (enabled)
            {
                button.BackgroundImage = Resources.AlignTop_v1_1_0;
            }
            else
            {
                button.BackgroundImage = Resources.GrayAlignTop_v1_1_0;
            }
            button.Enabled = enabled;
        }

        /// <summary>
        /// Same pattern with the bottom smart-align command; failures propagate because there is no
        /// try block.
        /// </summary>
        public void GetAlignBottomButtonEnable(Button button)
        {
            bool enabled = pptApp.CommandBars.GetEnabledMso("ObjectsAlignBottomSmart");
            if (enabled)
            {
                button.BackgroundImage = Resources.AlignBottom_v1_1_0;
            }
            else
            {
                button.BackgroundImage = Resources.GrayAlignBottom_v1_1_0;
            }
            button.Enabled = enabled;
        }

        /// <summary>
        /// Count &gt; 1 means two or more shapes must be selected. Any exception while reading
        /// ShapeRange lands in the catch, which sets the same grey, disabled state as a count of
        /// zero or one, so the button is never left in its earlier state.
        /// </summary>
        public void GetSameWidthButtonEnable(Button button, Selection selection)
        {
            try
            {
                bool enabled = selection.ShapeRange.Count > 1;
                if (enabled)
                {
                    button.BackgroundImage = Resources.ShapeWidth_v1_1_0;
                }
                else
                {
                    button.BackgroundImage = Resources.GraySameWidth;
                }
                button.Enabled = enabled;
            }
            catch
            {
                button.Enabled = false;
                button.BackgroundImage = Resources.GraySameWidth;
            }
        }

        /// <summary>
        /// Same two-or-more rule and failure path as the same-width button, with its own images.
        /// </summary>
        public void GetSameHeightButtonEnable(Button button, Selection selection)
        {
            try
            {
                bool enabled = selection.ShapeRange.Count > 1;
                if (enabled)
                {
                    button.BackgroundImage = Resources.ShapeHeight_v1_1_0;
                }
                else
                {
                    button.BackgroundImage = Resources.GraySameHeight;
                }
                button.Enabled = enabled;
            }
            catch
            {
                button.Enabled = false;
                button.BackgroundImage = Resources.GraySameHeight;
            }
        }

        /// <summary>
        /// Same two-or-more rule and failure path as the same-width and same-height buttons.
        /// </summary>
        public void GetSameSizeButtonEnable(Button button, Selection selection)
        {
            try
            {
                bool enabled = selection.ShapeRange.Count > 1;
                if (enabled)
                {
                    button.BackgroundImage = Resources.SameSize_v1_1_0;
                }
                else
                {
                    button.BackgroundImage = Resources.GraySameSize;
                }
                button.Enabled = enabled;
            }
            catch
            {
                button.Enabled = false;
                button.BackgroundImage = Resources.GraySameSize;
            }
        }

        /// <summary>
        /// Enables only when every selected shape has the same positive number of adjustment
        /// handles. Shape 1 supplies the reference count, so a first shape with no adjustments
        /// disables the button regardless of the others.
        /// </summary>
        public void GetSameAdjustmentsButtonEnable(Button button, Selection selection)
        {
            try
            {
                bool enabled;
                if (selection.ShapeRange.Count < 0)
                {
                    enabled = false;
                }
                else
                {
                    enabled = true;
                    // Reads through pptApp.ActiveWindow.Selection, not the selection argument.
                    // ShapeRange indexing is 1-based, so index 1 is the first selected shape.
                    int adjCount = pptApp.ActiveWindow.Selection.ShapeRange[1].Adjustments.Count;
                    if (adjCount > 0)
                    {
                        // Starts at 2 because shape 1 is the reference. Example: counts 3, 3, 2
                        // keep enabled true at i = 2, then turn it false at i = 3 and break. A
                        // single shape with adjustments skips the loop and stays enabled.
                        for (int i = 2; i <= pptApp.ActiveWindow.Selection.ShapeRange.Count; i++)
                        {
                            // & is the non-short-circuit boolean AND. Together with the break, it
                            // means enabled can only change from true to false inside the loop.
                            enabled = pptApp.ActiveWindow.Selection.ShapeRange[i].Adjustments.Count == adjCount & enabled;
                            if (enabled == false) break;
                        }
                    }
                    else
                    {
                        enabled = false;
                    }
                }
                if (enabled == true)
                {
                    button.Enabled = true;
                    button.BackgroundImage = Resources.SameAdjustment_v1_2_0;
                }
                else
                {
                    button.Enabled = false;
                    button.BackgroundImage = Resources.GraySameAdjustments;
                }
            }
            catch
            {
                // Any COM error lands here and greys the button, including an index past the range
                // or a cleared pptApp.
                button.Enabled = false;
                button.BackgroundImage = Resources.GraySameAdjustments;
            }
        }

        /// <summary>
        /// Needs only one selected shape, unlike the width, height and size buttons.
        /// </summary>
        public void GetRectifyEnable(Button button, Selection selection)
        {
            try
            {
                bool enabled = selection.ShapeRange.Count > 0;
                if (enabled)
                {
                    button.BackgroundImage = Resources.Rectify_v1_1_0;
                }
                else
                {
                    button.BackgroundImage = Resources.GrayRectify;
                }
                button.Enabled = enabled;
            }
            catch
            {
                button.Enabled = false;
                button.BackgroundImage = Resources.GrayRectify;
            }
        }

        /// <summary>
        /// Needs two or more shapes and uses the same coloured/grey image pairing as the other
        /// count-based buttons.
        /// </summary>
        public void GetShapeCirculatePositionEnable(Button button, Selection selection)
        {
            try
            {
                bool enabled = selection.ShapeRange.Count > 1;
                if (enabled)
                {
                    button.BackgroundImage = Resources.Position_v1_1_0;
                }
                else
                {
                    button.BackgroundImage = Resources.GrayShapeCirculatePosition;
                }
                button.Enabled = enabled;
            }
            catch
            {
                button.Enabled = false;
                button.BackgroundImage = Resources.GrayShapeCirculatePosition;
            }
        }

        /// <summary>
        /// Same two-or-more rule as the position button, with its own image pair.
        /// </summary>
        public void GetShapeCirculateSizePositionEnable(Button button, Selection selection)
        {
            try
            {
                bool enabled = selection.ShapeRange.Count > 1;
                if (enabled)
                {
                    button.BackgroundImage = Resources.SizeAndPosiiton_v1_1_0;
                }
                else
                {
                    button.BackgroundImage = Resources.GrayShapeCirculateSizePosition1;
                }
                button.Enabled = enabled;
            }
            catch
            {
                button.Enabled = false;
                button.BackgroundImage = Resources.GrayShapeCirculateSizePosition1;
            }
        }

        /// <summary>
        /// Count &gt;= 1 is the same test as the rectify button's Count &gt; 0, so one selected
        /// shape is enough.
        /// </summary>
        public void GetPositionsSizesCopyEnable(Button button, Selection selection)
        {
            try
            {
                bool enabled = selection.ShapeRange.Count >= 1;
                if (enabled)
                {
                    button.BackgroundImage = Resources.Save_v1_1_0;
                }
                else
                {
                    button.BackgroundImage = Resources.GrayPositionsSizesCopy;
                }
                button.Enabled = enabled;
            }
            catch
            {
                button.Enabled = false;
                button.BackgroundImage = Resources.GrayPositionsSizesCopy;
            }
        }

        /// <summary>
        /// Same one-shape rule as the copy button; the test looks only at the selection count.
        /// </summary>
        public void GetPositionsSizesPasteEnable(Button button, Selection selection)
        {
            try
            {
                bool enabled = selection.ShapeRange.Count >= 1;
                if (enabled)
                {
                    button.BackgroundImage = Resources.CopyPaste_v1_1_0;
                }
                else
                {
                    button.BackgroundImage = Resources.GrayPositionsSizesPaste;
                }
                button.Enabled = enabled;
            }
            catch
            { 
                button.Enabled = false;
                button.BackgroundImage = Resources.GrayPositionsSizesPaste;
            }
        }

        /// <summary>
        /// Enables all eight boxes whenever at least one shape is selected, but writes values only
        /// when exactly one is selected. With two or more shapes the boxes stay enabled and keep
        /// whatever values they held before. Positions come from
        /// UtilCalculator.GetVisualSizePosition, while width and height come from the shape's own
        /// Width and Height.
        /// </summary>
        public void GetSizeAndPositionTextEnable
            (NumericUpDown middleTextNumericUpDown,
            NumericUpDown centerTextNumericUpDown, 
            NumericUpDown leftTextNumericUpDown, 
            NumericUpDown rightTextNumericUpDown, 
            NumericUpDown topTextNumericUpDown, 
            NumericUpDown bottomTextNumericUpDown, 
            NumericUpDown widthTextNumericUpDown, 
            NumericUpDown heightTextNumericUpDown,
            Selection selection,
            bool isUseInch)
        {
            try
            {
                bool enabled = selection.ShapeRange.Count > 0;
                int shapeCount = selection.ShapeRange.Count;
                middleTextNumericUpDown.Enabled = enabled;
                centerTextNumericUpDown.Enabled = enabled;
                leftTextNumericUpDown.Enabled = enabled;
                rightTextNumericUpDown.Enabled = enabled;
                topTextNumericUpDown.Enabled = enabled;
                bottomTextNumericUpDown.Enabled = enabled;
                widthTextNumericUpDown.Enabled = enabled;
                heightTextNumericUpDown.Enabled = enabled;
                if (enabled & shapeCount == 1)
                {
                    // Index 1 is the only shape here, since ShapeRange is 1-based.
                    Shape shape = selection.ShapeRange[1];
                    WrapperSizePosition wrapperSizePosition = UtilCalculator.GetVisualSizePosition(shape);
                    // The vertical middle is the visual top plus half the visual height. For
                    // example, a top of 100 and a height of 50 give 125 points before conversion
                    // to centimetres or inches.
                    middleTextNumericUpDown.Value =
                    Convert.ToDecimal(
                        Math.Round(
                            (double)CastPointToUnit((wrapperSizePosition.VisualTop + (wrapperSizePosition.VisualHeight / 2)), isUseInch), 3));
                    // Horizontal centre is visual left plus half the visual width. Example: left
                    // 100 and width 50 give 125 points, which is 1.736 inches after rounding to
                    // three places.
                    centerTextNumericUpDown.Value =
                    Convert.ToDecimal(
                        Math.Round(
                            (double)CastPointToUnit((wrapperSizePosition.VisualLeft + (wrapperSizePosition.VisualWidth / 2)), isUseInch), 3));
                    leftTextNumericUpDown.Value =
                    Convert.ToDecimal(
                        Math.Round(
                            (double)CastPointToUnit(wrapperSizePosition.VisualLeft, isUseInch), 3));
                    // Right and bottom edges are start plus extent. Example: left 100 and width 50
                    // give 150 points, which is 2.083 inches.
                    rightTextNumericUpDown.Value =
                    Convert.ToDecimal(
                        Math.Round(
                            (double)CastPointToUnit(wrapperSizePosition.VisualLeft + wrapperSizePosition.VisualWidth, isUseInch), 3));
                    topTextNumericUpDown.Value =
                    Convert.ToDecimal(
                        Math.Round(
                            (double)CastPointToUnit(wrapperSizePosition.VisualTop, isUseInch), 3));
                    bottomTextNumericUpDown.Value =
                    Convert.ToDecimal(
                        Math.Round(
                            (double)CastPointToUnit(wrapperSizePosition.VisualTop + wrapperSizePosition.VisualHeight, isUseInch), 3));
                    // Uses shape.Width rather than the visual width, so this box can differ from
                    // right minus left when the visual bounds differ from the shape's frame.
                    widthTextNumericUpDown.Value =
                    Convert.ToDecimal(
                        Math.Round(
                            (double)CastPointToUnit(shape.Width, isUseInch), 3));
                    // Height is converted to decimal before rounding, while the other boxes round
                    // as double first. Both use Math.Round's default midpoint-to-even rule at
                    // three places.
                    heightTextNumericUpDown.Value =
                    Math.Round(
                        Convert.ToDecimal(
                        CastPointToUnit(shape.Height, isUseInch)), 3);
                }
            }
            catch
            {
                // Setting a NumericUpDown's Value outside its Minimum–Maximum range throws
                // ArgumentOutOfRangeException. That exception or any COM failure ends here, and
                // all eight boxes are disabled, even those already filled.
                middleTextNumericUpDown.Enabled = false; 
                centerTextNumericUpDown.Enabled = false; 
                leftTextNumericUpDown.Enabled = false;
                rightTextNumericUpDown.Enabled = false;
                topTextNumericUpDown.Enabled = false;
                bottomTextNumericUpDown.Enabled = false;
                widthTextNumericUpDown.Enabled = false;
                heightTextNumericUpDown.Enabled = false;
            }
        }
        /// <summary>
        /// Always converts to centimetres, since there is no unit parameter. On success it leaves
        /// Enabled as it was; only a failure changes it, to false.
        /// </summary>
        public void GetMiddleTextEnable(NumericUpDown middleTextNumericUpDown, WrapperSizePosition wrapperSizePosition)
        {
            try
            {
                middleTextNumericUpDown.Value =
                Convert.ToDecimal(
                    Math.Round(
                        Convert.ToDecimal(
                            UtilCalculator.CastPointToCm((wrapperSizePosition.VisualTop + (wrapperSizePosition.VisualHeight / 2)))), 3));
            }
            catch 
            { 
                middleTextNumericUpDown.Enabled = false;
            }
        }

        /// <summary>
        /// Same pattern as the middle box for the horizontal centre: visual left plus half the
        /// visual width, in centimetres.
        /// </summary>
        public void GetCenterTextEnable(NumericUpDown centerTextNumericUpDown, WrapperSizePosition wrapperSizePosition)
        {
            try
            {
                centerTextNumericUpDown.Value =
                Convert.ToDecimal(
                    Math.Round(
                        Convert.ToDecimal(
                            UtilCalculator.CastPointToCm((wrapperSizePosition.VisualLeft + (wrapperSizePosition.VisualWidth / 2)))), 3));
            }
            catch
            { 
                centerTextNumericUpDown.Enabled = false;
            }
        }

        /// <summary>
        /// Left edge in centimetres. Unlike the middle and centre methods, this one rounds as
        /// double before converting to decimal.
        /// </summary>
        public void GetLeftTextEnable(NumericUpDown leftTextNumericUpDown, WrapperSizePosition wrapperSizePosition)
        {
            try
            {
                leftTextNumericUpDown.Value =
                Convert.ToDecimal(
                    Math.Round(
                        (double)UtilCalculator.CastPointToCm(wrapperSizePosition.VisualLeft), 3));
            }
            catch
            { 
                leftTextNumericUpDown.Enabled = false;
            }
        }

        /// <summary>
        /// Right edge is visual left plus visual width, in centimetres. A failure only disables the
        /// box.
        /// </summary>
        public void GetRightTextEnable(NumericUpDown rightTextNumericUpDown, WrapperSizePosition wrapperSizePosition)
        {
            try
            {
                rightTextNumericUpDown.Value =
                Convert.ToDecimal(
                    Math.Round(
                        (double)UtilCalculator.CastPointToCm(wrapperSizePosition.VisualLeft + wrapperSizePosition.VisualWidth), 3));
            }
            catch 
            { 
                rightTextNumericUpDown.Enabled = false;
            }
        }

        /// <summary>
        /// Top edge in centimetres, rounded as double to three places. A failure only disables the
        /// box.
        /// </summary>
        public void GetTopTextEnable(NumericUpDown topTextNumericUpDown, WrapperSizePosition wrapperSizePosition)
        {
            try
            {
                topTextNumericUpDown.Value =
                Convert.ToDecimal(
                    Math.Round(
                        (double)UtilCalculator.CastPointToCm(wrapperSizePosition.VisualTop), 3));
            }
            catch 
            { 
                topTextNumericUpDown.Enabled = false;
            }
        }

        /// <summary>
        /// Bottom edge is visual top plus visual height, in centimetres. A failure only disables
        /// the box.
        /// </summary>
        public void GetBottomTextEnable(NumericUpDown bottomTextNumericUpDown, WrapperSizePosition wrapperSizePosition)
        {
            try
            {
                bottomTextNumericUpDown.Value =
                Convert.ToDecimal(
                    Math.Round(
                        (double)UtilCalculator.CastPointToCm(wrapperSizePosition.VisualTop + wrapperSizePosition.VisualHeight), 3));
            }
            catch 
            { 
                bottomTextNumericUpDown.Enabled = false;
            }
        }

        /// <summary>
        /// Follows the built-in distribute-horizontally command, so its state is whatever
        /// PowerPoint reports rather than a count test. There is no try block, so failures reach
        /// the caller.
        /// </summary>
        public void GetAlignRefAlignDistributeHorizontallyButtonEnable(Button button)
        {
            bool enabled = pptApp.CommandBars.GetEnabledMso("AlignDistributeHorizontally");
            if (enabled)
            {
                button.BackgroundImage = Resources.AlignDistributeHorizontally_v1_1_0;
            }
            else
            {
                button.BackgroundImage = Resources.GrayAlignDistributeHorizontally_v1_1_0;
            }
            button.Enabled = enabled;
        }

        /// <summary>
        /// Same as the horizontal distribute button, asking the vertical distribute command.
        /// </summary>
        public void GetAlignRefAlignDistributeVerticallyButtonEnable(Button button)
        {
            bool enabled = pptApp.CommandBars.GetEnabledMso("AlignDistributeVertically");
            if (enabled)
            {
                button.BackgroundImage = Resources.AlignDistributeVertically_v1_1_0;
            }
            else
            {
                button.BackgroundImage = Resources.GrayAlignDistributeVertically_v1_1_0;
            }
            button.Enabled = enabled;
        }

        /// <summary>
        /// Count &gt;= 2 is the same threshold as the other two-or-more buttons, written
        /// differently.
        /// </summary>
        public void GetAllocateHorizontalButtonEnable(Button button, Selection selection)
        {
            try
            {
                bool enabled = selection.ShapeRange.Count >= 2;
                if (enabled)
                {
                    button.BackgroundImage = Resources.AllocateHorizontal_v1_1_0;
                }
                else
                {
                    button.BackgroundImage = Resources.GrayAllocateHorizontal;
                }
                button.Enabled = enabled;
            }
            catch
            { 
                button.Enabled = false;
                button.BackgroundImage = Resources.GrayAllocateHorizontal;
            }
        }

        /// <summary>
        /// Same two-or-more rule and failure path as the horizontal allocate button.
        /// </summary>
        public void GetAllocateVerticalButtonEnable(Button button, Selection selection)
        {
            try
            {
                bool enabled = selection.ShapeRange.Count >= 2;
                if (enabled)
                {
                    button.BackgroundImage = Resources.AllocateVertical_v1_1_0;
                }
                else
                {
                    button.BackgroundImage = Resources.GrayAllocateVertical;
                }
                button.Enabled = enabled;
            }
            catch 
            { 
                button.Enabled = false;
                button.BackgroundImage = Resources.GrayAllocateVertical;
            }
        }

        /// <summary>
        /// Mirrors the built-in bring-to-front command; failures propagate because there is no try
        /// block.
        /// </summary>
        public void GetBringToFrontEnable(Button button)
        {
            bool enabled = pptApp.CommandBars.GetEnabledMso("ObjectBringToFront");
            if (enabled)
            {
                button.BackgroundImage = Resources.BringToFront_v1_1_0;
            }
            else
            {
                button.BackgroundImage = Resources.GrayBringToFront_v1_1_0;
            }
            button.Enabled = enabled;
        }

        /// <summary>
        /// Mirrors the built-in send-to-back command; failures propagate because there is no try
        /// block.
        /// </summary>
        public void GetSendToBackEnable(Button button)
        {
            bool enabled = pptApp.CommandBars.GetEnabledMso("ObjectSendToBack");
            if (enabled)
            {
                button.BackgroundImage = Resources.SendToBack_v1_1_0;
            }
            else
            {
                button.BackgroundImage = Resources.GraySendToBack_v1_1_0;
            }
            button.Enabled = enabled;
        }
    }
}
