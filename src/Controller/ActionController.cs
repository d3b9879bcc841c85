/*
 * Applies alignment, sizing, positioning and clipboard copy/paste operations to the shapes
 * selected in PowerPoint. The Align*, distribute and front/back methods read the live selection
 * from pptApp's active window each time and hand work to built-in commands through
 * CommandBars.ExecuteMso where they can. The Same*, Rectify, Circulate, Allocate and
 * PositionsSizes methods work on a Selection passed in by the caller, and most of them treat shape
 * 1 as the reference. The *NumericUpDownChangedAction methods use the selection stored by
 * setActiveSelection, so that setter must be called first, and they convert the box value from
 * inches or centimetres to points through CastUnitToPoint. ReleaseComRefs clears all three stored
 * references.
 */
using System;
using System.Globalization;
using Microsoft.Office.Interop.PowerPoint;
using PowerUpKit_VSTO.Models;

namespace PowerUpKit_VSTO.Controller
{
    /// <summary>
    /// Implements IComReleasable through ReleaseComRefs, which only nulls the stored references.
    /// </summary>
    class ActionController : IComReleasable
    {
        /// <summary>
        /// Application that the Align*, distribute and front/back methods act through; the
        /// constructor sets it, and only ReleaseComRefs clears it.
        /// </summary>
        private Microsoft.Office.Interop.PowerPoint.Application pptApp;

        /// <summary>
        /// Selection that the *NumericUpDownChangedAction methods work on. It is whatever was last
        /// passed to setActiveSelection, is not re-read from the window, and is null until then.
        /// </summary>
        private Selection activeSelection;
        /// <summary>
        /// Only stored and returned; no action method here reads it.
        /// </summary>
        private Presentation activePresentation;

        /// <summary>
        /// Keeps only the application reference; the selection and presentation stay null until
        /// their setters are called.
        /// </summary>
        public ActionController(Microsoft.Office.Interop.PowerPoint.Application pptApp_)
        {
            this.pptApp = pptApp_;
        }

        public void AlignMiddleAction()
        {
            try
            {
                // A lone shape goes to the built-in smart command. With two or more shapes, the
                // else branch aligns them to each other and then shifts the whole group so that
                // shape 1 keeps its Top, which makes shape 1 the anchor.
                if (pptApp.ActiveWindow.Selection.ShapeRange.Count == 1)
                {
                    pptApp.CommandBars.ExecuteMso("ObjectsAlignMiddleVerticalSmart");
                }
                else
                {
                    // Shape 1's Top before aligning; the amount it moves is undone for every shape
                    // afterwards.
                    Single val;
                    val = pptApp.ActiveWindow.Selection.ShapeRange[1].Top;
                    // msoFalse aligns the shapes relative to each other rather than to the slide.
                    pptApp.ActiveWindow.Selection.ShapeRange.Align(Microsoft.Office.Core.MsoAlignCmd.msoAlignMiddles, Microsoft.Office.Core.MsoTriState.msoFalse);
                    Single difVal;
                    // Example: if Align moves shape 1 from Top 100 to Top 150, difVal is -50 and
                    // every shape moves up 50, so shape 1 returns to 100 and the shapes stay
                    // aligned with each other.
                    difVal = val - pptApp.ActiveWindow.Selection.ShapeRange[1].Top;
                    // Moving every shape by the same amount keeps the alignment just made.
                    // ShapeRange indexes start at 1, hence the 1..Count loop.
                    for (int i = 1; i <= pptApp.ActiveWindow.Selection.ShapeRange.Count; i++)
                    {
                        pptApp.ActiveWindow.Selection.ShapeRange[i].IncrementTop(difVal);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown through UtilMessage and not rethrown, so a failure partway
                // leaves any shapes already moved where they are.
                UtilMessage.UnexpectedErrorMessage(ex);
            }
        }

        public void AlignCenterAction()
        {
            try
            {
                // Same anchoring as AlignMiddleAction, but horizontal: shape 1's Left is restored
                // after centring.
                if (pptApp.ActiveWindow.Selection.ShapeRange.Count == 1)
                {
                    pptApp.CommandBars.ExecuteMso("ObjectsAlignCenterHorizontalSmart");
                }
                else
                {
                    Single val;
                    val = pptApp.ActiveWindow.Selection.ShapeRange[1].Left;
                    pptApp.ActiveWindow.Selection.ShapeRange.Align(Microsoft.Office.Core.MsoAlignCmd.msoAlignCenters, Microsoft.Office.Core.MsoTriState.msoFalse);
                    Single difVal;
                    // Horizontal offset of shape 1 caused by Align, applied back to all shapes.
                    difVal = val - pptApp.ActiveWindow.Selection.ShapeRange[1].Left;
                    for (int i = 1; i <= pptApp.ActiveWindow.Selection.ShapeRange.Count; i++)
                    {
                        pptApp.ActiveWindow.Selection.ShapeRange[i].IncrementLeft(difVal);
                    }
                }
            }
            catch (Exception ex)
            {
                UtilMessage.UnexpectedErrorMessage(ex);
            }
        }

        public void AlignLeftAction()
        {
            try
            {
                // Single shape uses the built-in command; otherwise shape 1's Left is kept and the
                // others line up with it.
                if (pptApp.ActiveWindow.Selection.ShapeRange.Count == 1)
                {
                    pptApp.CommandBars.ExecuteMso("ObjectsAlignLeftSmart");
                }
                else
                {
                    Single val;
                    val = pptApp.ActiveWindow.Selection.ShapeRange[1].Left;
                    pptApp.ActiveWindow.Selection.ShapeRange.Align(Microsoft.Office.Core.MsoAlignCmd.msoAlignLefts, Microsoft.Office.Core.MsoTriState.msoFalse);
                    Single difVal;
                    difVal = val - pptApp.ActiveWindow.Selection.ShapeRange[1].Left;
                    for (int i = 1; i <= pptApp.ActiveWindow.Selection.ShapeRange.Count; i++)
                    {
                        pptApp.ActiveWindow.Selection.ShapeRange[i].IncrementLeft(difVal);
                    }
                }
            }
            catch (Exception ex)
            {
                UtilMessage.UnexpectedErrorMessage(ex);
            }
        }

        public void AlignRightAction()
        {
            try
            {
                // Same pattern as the left case: after aligning right edges, the group is shifted
                // so shape 1 does not move.
                if (pptApp.ActiveWindow.Selection.ShapeRange.Count == 1)
                {
                    pptApp.CommandBars.ExecuteMso("ObjectsAlignRightSmart");
                }
                else
                {
                    Single val;
                    val = pptApp.ActiveWindow.Selection.ShapeRange[1].Left;
                    pptApp.ActiveWindow.Selection.ShapeRange.Align(Microsoft.Office.Core.MsoAlignCmd.msoAlignRights, Microsoft.Office.Core.MsoTriState.msoFalse);
                    Single difVal;
                    difVal = val - pptApp.ActiveWindow.Selection.ShapeRange[1].Left;

                    for (int i = 1; i <= pptApp.ActiveWindow.Selection.ShapeRange.Count; i++)
                    {
                        pptApp.ActiveWindow.Selection.ShapeRange[i].IncrementLeft(difVal);
                    }
                }
            }
            catch (Exception ex)
            {
                UtilMessage.UnexpectedErrorMessage(ex);
            }
        }

        public void AlignTopAction()
        {
            try
            {
                // Vertical twin of the left case: aligns tops to each other, then restores shape
                // 1's Top.
                if (pptApp.ActiveWindow.Selection.ShapeRange.Count == 1)
                {
                    pptApp.CommandBars.ExecuteMso("ObjectsAlignTopSmart");
                }
                else
                {
                    Single val;
                    val = pptApp.ActiveWindow.Selection.ShapeRange[1].Top;
                    pptApp.ActiveWindow.Selection.ShapeRange.Align(Microsoft.Office.Core.MsoAlignCmd.msoAlignTops, Microsoft.Office.Core.MsoTriState.msoFalse);
                    Single difVal;
                    difVal = val - pptApp.ActiveWindow.Selection.ShapeRange[1].Top;
                    for (int i = 1; i <= pptApp.ActiveWindow.Selection.ShapeRange.Count; i++)
                    {
                        pptApp.ActiveWindow.Selection.ShapeRange[i].IncrementTop(difVal);
                    }
                }
            }
            catch (Exception ex)
            {
                UtilMessage.UnexpectedErrorMessage(ex);
            }
        }

        public void AlignBottomAction()
        {
            try
            {
                // Aligns bottoms to each other, then moves the group by shape 1's change in Top,
                // so the common bottom becomes shape 1's original bottom.
                if (pptApp.ActiveWindow.Selection.ShapeRange.Count == 1)
                {
                    pptApp.CommandBars.ExecuteMso("ObjectsAlignBottomSmart");
                }
                else
                {
                    Single val;
                    val = pptApp.ActiveWindow.Selection.ShapeRange[1].Top;
                    pptApp.ActiveWindow.Selection.ShapeRange.Align(Microsoft.Office.Core.MsoAlignCmd.msoAlignBottoms, Microsoft.Office.Core.MsoTriState.msoFalse);
                    Single difVal;
                    difVal = val - pptApp.ActiveWindow.Selection.ShapeRange[1].Top;
                    for (int i = 1; i <= pptApp.ActiveWindow.Selection.ShapeRange.Count; i++)
                    {
                        pptApp.ActiveWindow.Selection.ShapeRange[i].IncrementTop(difVal);
                    }
                }
            }
            catch (Exception ex)
            {
                UtilMessage.UnexpectedErrorMessage(ex);
            }
        }

        public void SameWidthAction(Microsoft.Office.Interop.PowerPoint.Selection Sel)
        {
            try
            {
                // Shape 1's width is the reference. The loop starts at 2, so a selection of one
                // shape changes nothing, and only Width is set while Left stays as it was.
                Single val;
                val = Sel.ShapeRange[1].Width;
                for (int i = 2; i <= Sel.ShapeRange.Count; i++)
                {
                    Sel.ShapeRange[i].Width = val;
                }
            }
            catch (Exception ex)
            {
                UtilMessage.UnexpectedErrorMessage(ex);
            }
        }

        public void SameHeightAction(Microsoft.Office.Interop.PowerPoint.Selection Sel)
        {
            try
            {
                // Shape 1's height is copied to shapes 2..n; Top is not touched.
                Single val;
                val = Sel.ShapeRange[1].Height;
                for (int i = 2; i <= Sel.ShapeRange.Count; i++)
                {
                    Sel.ShapeRange[i].Height = val;
                }
            }
            catch (Exception ex)
            {
                UtilMessage.UnexpectedErrorMessage(ex);
            }
        }
        ///<summary>
        /// 上下中央に再配置
        /// </summary>
        /// <param name="MiddleNumericValue"></param>
        public void MiddleNumericUpDownChangedAction(decimal MiddleNumericValue, bool isUseInch)
        {
            // No try/catch here, and the stored selection is used, so a null selection
            // (setActiveSelection never called) throws to the caller.
            Microsoft.Office.Interop.PowerPoint.ShapeRange shRange;

            Microsoft.Office.Interop.PowerPoint.Selection sel;
            sel = getActiveSelection();

            shRange = sel.ShapeRange;
            // Each shape, shape 1 included, is placed on its own at the same coordinate.
            for (int i = 1; i <= shRange.Count; i++)
            {
                // Setting Top to 0 first makes the increment an absolute position: the final Top
                // is the value minus half the height, which puts the shape's vertical centre on
                // the value. Example: 1 inch gives 72 points, so a shape 40 high ends with Top 52
                // and its centre at 72.
                shRange[i].Top = 0;
                // The value, in cm or inches, is converted to points before the half-height is
                // subtracted.
                shRange[i].IncrementTop(CastUnitToPoint(MiddleNumericValue, isUseInch) - shRange[i].Height / 2);
            }
        }

        /// <summary>
        /// 中央に再配置
        /// </summary>
        /// <param name="CenterNumericValue"></param>
        public void CenterNumericUpDownChangedAction(decimal CenterNumericValue, bool isUseInch)
        {
            Microsoft.Office.Interop.PowerPoint.ShapeRange shRange;

            Microsoft.Office.Interop.PowerPoint.Selection sel;
            sel = getActiveSelection();
            shRange = sel.ShapeRange;
            for (int i = 1; i <= shRange.Count; i++)
            {
                // The final Left is the value minus half the width, so the horizontal centre lands
                // on the value. Example: 72 points and width 100 give Left 22.
                shRange[i].Left = 0;
                shRange[i].IncrementLeft(CastUnitToPoint(CenterNumericValue, isUseInch) - shRange[i].Width / 2);
            }
        }

        /// <summary>
        /// 左側に再配置
        /// </summary>
        /// <param name="LeftNumericValue"></param>
        public void LeftNumericUpDownChangedAction(decimal LeftNumericValue, bool isUseInch)
        {
            Microsoft.Office.Interop.PowerPoint.ShapeRange shRange;
            WrapperSizePosition shPosition;

            Microsoft.Office.Interop.PowerPoint.Selection sel;
            sel = getActiveSelection();

            shRange = sel.ShapeRange;
            for (int i = 1; i <= shRange.Count; i++)
            {
                // The visual size is measured before Left is reset.
                shPosition = UtilCalculator.GetVisualSizePosition(shRange[i]);
                shRange[i].Left = 0;
                // The final Left is value - Width/2 + VisualWidth/2, that is, the value plus half
                // the difference between visual and plain width. Example: value 72, Width 100,
                // VisualWidth 120 gives Left 82. With equal widths Left is exactly 72.
                shRange[i].IncrementLeft(CastUnitToPoint(LeftNumericValue, isUseInch) - shRange[i].Width / 2 + shPosition.VisualWidth / 2);
            }
        }

        /// <summary>
        /// 右側に再配置
        /// </summary>
        /// <param name="RightNumericValue"></param>
        public void RightNumericUpDownChangedAction(decimal RightNumericValue, bool isUseInch)
        {
            Microsoft.Office.Interop.PowerPoint.ShapeRange shRange;
            WrapperSizePosition shPosition;

            Microsoft.Office.Interop.PowerPoint.Selection sel;
            sel = getActiveSelection();

            shRange = sel.ShapeRange;
            for (int i = 1; i <= shRange.Count; i++)
            {
                shPosition = UtilCalculator.GetVisualSizePosition(shRange[i]);
                shRange[i].Left = 0;
                // The final Left is value - (VisualWidth + Width)/2. With equal widths that is
                // value - Width, which puts the right edge on the value. Example: value 300, Width
                // 100, VisualWidth 120 gives Left 190.
                shRange[i].IncrementLeft(CastUnitToPoint(RightNumericValue, isUseInch) - shPosition.VisualWidth / 2 - shRange[i].Width / 2);
            }
        }

        /// <summary>
        /// 頂点に再配置
        /// </summary>
        /// <param name="TopNumericValue"></param>
        public void TopNumericUpDownChangedAction(decimal TopNumericValue, bool isUseInch)
        {
            Microsoft.Office.Interop.PowerPoint.ShapeRange shRange;
            WrapperSizePosition shPosition;

            Microsoft.Office.Interop.PowerPoint.Selection sel;
            sel = getActiveSelection();

            shRange = sel.ShapeRange;
            for (int i = 1; i <= shRange.Count; i++)
            {
                shPosition = UtilCalculator.GetVisualSizePosition(shRange[i]);
                shRange[i].Top = 0;
                // Vertical twin of the left case: Top = value - Height/2 + VisualHeight/2, so with
                // equal heights Top equals the value.
                shRange[i].IncrementTop(CastUnitToPoint(TopNumericValue, isUseInch) - shRange[i].Height / 2 + shPosition.VisualHeight / 2);
            }
        }

        /// <summary>
        /// 底辺に再配置
        /// </summary>
        /// <param name="BottomNumericValue"></param>
        public void BottomNumericUpDownChangedAction(decimal BottomNumericValue, bool isUseInch)
        {
            Microsoft.Office.Interop.PowerPoint.ShapeRange shRange;
            WrapperSizePosition shPosition;

            Microsoft.Office.Interop.PowerPoint.Selection sel;
            sel = getActiveSelection();

            shRange = sel.ShapeRange;
            for (int i = 1; i <= shRange.Count; i++)
            {
                shPosition = UtilCalculator.GetVisualSizePosition(shRange[i]);
                shRange[i].Top = 0;
                // Top = value - (VisualHeight + Height)/2. With equal heights the bottom edge sits
                // on the value. Example: value 400, Height 60, VisualHeight 60 gives Top 340.
                shRange[i].IncrementTop(CastUnitToPoint(BottomNumericValue, isUseInch) - shPosition.VisualHeight / 2 - shRange[i].Height / 2);
            }
        }

        /// <summary>
        /// 幅を変更
        /// </summary>
        /// <param name="WidthNumberValue"></param>
        public void WidthNumericUpDownChangedAction(decimal WidthNumberValue, bool isUseInch)
        {
            Microsoft.Office.Interop.PowerPoint.ShapeRange shRange;

            Microsoft.Office.Interop.PowerPoint.Selection sel;
            sel = getActiveSelection();

            shRange = sel.ShapeRange;
            for (int i = 1; i <= shRange.Count; i++)
            {
                // Every selected shape gets the same width, converted to points. Position is not
                // corrected.
                shRange[i].Width = CastUnitToPoint(WidthNumberValue, isUseInch);
            }
        }

        /// <summary>
        /// 高さを変更
        /// </summary>
        /// <param name="HeightNumberValue"></param>
        public void HeightNumericUpDownChangedAction(decimal HeightNumberValue, bool isUseInch)
        {
            Microsoft.Office.Interop.PowerPoint.ShapeRange shRange;

            Microsoft.Office.Interop.PowerPoint.Selection sel;
            sel = getActiveSelection();

            shRange = sel.ShapeRange;
            for (int i = 1; i <= shRange.Count; i++)
            {
                // Like the width setter: every shape gets the same converted height, and Top is
                // left unchanged.
                shRange[i].Height = CastUnitToPoint(HeightNumberValue, isUseInch);
            }
        }

        public void SameSizeAction(Microsoft.Office.Interop.PowerPoint.Selection Sel)
        {
            try
            {
                Single W;
                Single H;
                // Both reference values are read before the loop, so the order of the two
                // assignments for each shape does not change what is copied. The loop starts at 2,
                // so shape 1 stays as it is.
                W = Sel.ShapeRange[1].Width;
                H = Sel.ShapeRange[1].Height;
                for (int i = 2; i <= Sel.ShapeRange.Count; i++)
                {
                    Sel.ShapeRange[i].Width = W;
                    Sel.ShapeRange[i].Height = H;
                }
            }
            catch (Exception ex)
            {
                UtilMessage.UnexpectedErrorMessage(ex);

            }
        }


        public void SameAdjustmentsAction(Microsoft.Office.Interop.PowerPoint.Selection Sel)
        {
            try
            {
                int adCnt;
                int i, j;

                // Shape 1's adjustment values are buffered first and then written to shapes 2..n
                // by index. Adjustments are 1-based and the buffer is 0-based, hence the i+1 and
                // j-1 offsets.
                adCnt = Sel.ShapeRange[1].Adjustments.Count;
                Single[] val = new Single[adCnt];

                for (i = 0; i <= adCnt - 1; i++)
                {
                    val[i] = Sel.ShapeRange[1].Adjustments[i + 1];
                }

                for (i = 2; i <= Sel.ShapeRange.Count; i++)
                {
                    for (j = 1; j <= adCnt; j++)
                    {
                        // The target's own adjustment count is not consulted. Any exception jumps
                        // to the catch, and shapes already written keep their new values.
                        Sel.ShapeRange[i].Adjustments[j] = val[j - 1];
                    }

                }
            }
            catch (Exception ex)
            {
                UtilMessage.UnexpectedErrorMessage(ex);
            }
        }

        public void RectifyAction(Microsoft.Office.Interop.PowerPoint.Selection Sel)
        {
            Microsoft.Office.Interop.PowerPoint.ShapeRange shRange;

            // No try/catch, so exceptions reach the caller.
            shRange = Sel.ShapeRange;
            for (int i = 1; i <= shRange.Count; i++)
            {
                // The smaller dimension is set to zero, and a tie zeroes the height. Example: 50
                // wide by 10 high becomes 50 by 0; 10 by 50 becomes 0 by 50.
                if (shRange[i].Height > shRange[i].Width)
                {
                    shRange[i].Width = 0;
                }
                else
                {
                    shRange[i].Height = 0;
                }
            }
        }


        public void ShapeCirculatePositionAction(Microsoft.Office.Interop.PowerPoint.Selection Sel)
        {
            Single firstShapeTop, firstShapeLeft;
            Microsoft.Office.Interop.PowerPoint.ShapeRange shRange;
            WrapperSizePosition firstShapePosition, shPosition, afterShPosition;
            shRange = Sel.ShapeRange;
            // Shape 1's visual top-left is saved before the loop because shape 1 is moved in the
            // first pass, and the last shape must take its old place.
            firstShapePosition = UtilCalculator.GetVisualSizePosition(shRange[1]);
            firstShapeTop = firstShapePosition.VisualTop;
            firstShapeLeft = firstShapePosition.VisualLeft;
            for (int i = 1; i <= shRange.Count; i++)
            {
                // Shape i is measured before it is reset. Shape i+1 has not moved yet when it is
                // read, so each shape takes the next one's original place.
                shPosition = UtilCalculator.GetVisualSizePosition(shRange[i]);
                shRange[i].Top = 0;
                shRange[i].Left = 0;
                if (i < shRange.Count)
                {

                    afterShPosition = UtilCalculator.GetVisualSizePosition(shRange[i + 1]);
                    // The resulting Top is the next shape's VisualTop plus half the difference
                    // between this shape's visual and plain height. Example: next VisualTop 200,
                    // VisualHeight 60, Height 50 gives Top 205.
                    shRange[i].IncrementTop(afterShPosition.VisualTop + shPosition.VisualHeight / 2 - shRange[i].Height / 2);
                    shRange[i].IncrementLeft(afterShPosition.VisualLeft + shPosition.VisualWidth / 2 - shRange[i].Width / 2);
                }
                else
                {
                    // The last shape wraps round to shape 1's saved place. With shapes A, B and C,
                    // A takes B's place, B takes C's, and C takes A's.
                    shRange[i].IncrementTop(firstShapeTop + shPosition.VisualHeight / 2 - shRange[i].Height / 2);

                    shRange[i].IncrementLeft(firstShapeLeft + shPosition.VisualWidth / 2 - shRange[i].Width / 2);
                }
            }
        }


        public void ShapeCirculateSizePositionAction(Microsoft.Office.Interop.PowerPoint.Selection Sel)
        {
            Microsoft.Office.Interop.PowerPoint.ShapeRange shRange;
            Single firstShapeTop, firstShapeLeft;
            Single firstShapeWidth, firstShapeHeight;
            WrapperSizePosition firstShapePosition, shPosition, afterShPosition;
            shRange = Sel.ShapeRange;
            firstShapePosition = UtilCalculator.GetVisualSizePosition(shRange[1]);
            firstShapeTop = firstShapePosition.VisualTop;
            firstShapeLeft = firstShapePosition.VisualLeft;
            // Shape 1's plain Width and Height, not its visual size, are saved, because the last
            // shape inherits them after shape 1 has already been resized.
            firstShapeWidth = shRange[1].Width;
            firstShapeHeight = shRange[1].Height;

            for (int i = 1; i <= shRange.Count; i++)
            {

                if (i < shRange.Count)
                {
                    afterShPosition = UtilCalculator.GetVisualSizePosition(shRange[i + 1]);

                    // The size is copied before measuring, so the visual size used for placement
                    // below reflects the new size.
                    shRange[i].Width = shRange[i + 1].Width;
                    shRange[i].Height = shRange[i + 1].Height;

                    shPosition = UtilCalculator.GetVisualSizePosition(shRange[i]);
                    shRange[i].Top = 0;
                    shRange[i].Left = 0;

                    shRange[i].IncrementTop(afterShPosition.VisualTop + shPosition.VisualHeight / 2 - shRange[i].Height / 2);
                    shRange[i].IncrementLeft(afterShPosition.VisualLeft + shPosition.VisualWidth / 2 - shRange[i].Width / 2);
                }
                else
                {
                    // Wrap-around: the last shape gets shape 1's original size, then its original
                    // visual top-left.
                    shRange[i].Width = firstShapeWidth;
                    shRange[i].Height = firstShapeHeight;
                    shPosition = UtilCalculator.GetVisualSizePosition(shRange[i]);
                    shRange[i].Top = 0;
                    shRange[i].Left = 0;

                    shRange[i].IncrementTop(firstShapeTop + shPosition.VisualHeight / 2 - shRange[i].Height / 2);

                    shRange[i].IncrementLeft(firstShapeLeft + shPosition.VisualWidth / 2 - shRange[i].Width / 2);
                }
            }
        }

        public void refDistributeHorizontallyAction()
        {
            try
            {
                // Acts on the active window's current selection, with no Selection argument.
                pptApp.CommandBars.ExecuteMso("AlignDistributeHorizontally");
            }
            catch (Exception ex)
            {
                UtilMessage.UnexpectedErrorMessage(ex);
            }
        }

        public void refDistributeVerticallyAction()
        {
            try
            {
                // Vertical counterpart, also run on the current window selection.
                pptApp.CommandBars.ExecuteMso("AlignDistributeVertically");
            }
            catch (Exception ex)
            {
                UtilMessage.UnexpectedErrorMessage(ex);
            }
        }
        /// <summary>
        /// Spreads shapes 2..n inside the first shape's horizontal span with equal gaps. The first
        /// shape does not move. Example: first width 300, two others of 100 each, so spare = 100
        /// and gap = 100/3. Shape 2 starts 33.3 in from the first shape's left, and shape 3 starts
        /// 33.3 after shape 2.
        /// </summary>
        public void AllocateHorizontalAction(Microsoft.Office.Interop.PowerPoint.Selection sel)
        {
            Single spare;
            Single gap;
            Single nextEdge;
            WrapperSizePosition sp;

            // Starts from shape 1's visual width and left edge; the widths of shapes 2..n are
            // subtracted below to leave the spare room.
            sp = UtilCalculator.GetVisualSizePosition(sel.ShapeRange[1]);
            spare = sp.VisualWidth;
            nextEdge = sp.VisualLeft;

            for (int i = 2; i <= sel.ShapeRange.Count; i++)
            {
                sp = UtilCalculator.GetVisualSizePosition(sel.ShapeRange[i]);
                spare -= sp.VisualWidth;
            }

            // Dividing by the total count gives n gaps for n-1 moved shapes: one before the first,
            // one between each pair, and one after the last. If the others are wider together than
            // shape 1, spare and gap are negative.
            gap = spare / sel.ShapeRange.Count;

            for (int i = 2; i <= sel.ShapeRange.Count; i++)
            {
                sp = UtilCalculator.GetVisualSizePosition(sel.ShapeRange[i]);
                // Moves shape i so its visual left lands at nextEdge + gap, then advances nextEdge
                // past its visual width. With one shape selected, both loops are skipped and
                // nothing moves.
                sel.ShapeRange[i].IncrementLeft(nextEdge + gap - sp.VisualLeft);
                nextEdge = nextEdge + sp.VisualWidth + gap;
            }
        }


        public void AllocateVerticalAction(Microsoft.Office.Interop.PowerPoint.Selection sel)
        {
            Single spare;
            Single gap;
            Single nextEdge;
            WrapperSizePosition sp;

            // Vertical twin: shape 1's visual height is the room, and its visual top is the start
            // edge.
            sp = UtilCalculator.GetVisualSizePosition(sel.ShapeRange[1]);
            spare = sp.VisualHeight;
            nextEdge = sp.VisualTop;

            for (int i = 2; i <= sel.ShapeRange.Count; i++)
            {
                sp = UtilCalculator.GetVisualSizePosition(sel.ShapeRange[i]);
                spare -= sp.VisualHeight;
            }

            // As in the horizontal case, n gaps are shared among n-1 shapes.
            gap = spare / sel.ShapeRange.Count;

            for (int i = 2; i <= sel.ShapeRange.Count; i++)
            {
                sp = UtilCalculator.GetVisualSizePosition(sel.ShapeRange[i]);
                // Places each shape's visual top one gap after the previous edge, then moves the
                // edge past that shape.
                sel.ShapeRange[i].IncrementTop(nextEdge + gap - sp.VisualTop);
                nextEdge = nextEdge + sp.VisualHeight + gap;
            }
        }

        public void BringToFront()
        {
            try
            {
                // Acts on whatever is selected in the active window.
                pptApp.CommandBars.ExecuteMso("ObjectBringToFront");
            }
            catch (Exception ex)
            {
                UtilMessage.UnexpectedErrorMessage(ex);
            }
        }

        public void SendToBack()
        {
            try
            {
                pptApp.CommandBars.ExecuteMso("ObjectSendToBack");
            }
            catch (Exception ex)
            {
                UtilMessage.UnexpectedErrorMessage(ex);
            }
        }
        public void PositionsSizesCopyAction(Microsoft.Office.Interop.PowerPoint.Selection sel)
        {
            String sRet;
            // The text is the count followed by five fields per shape: Left, Top, Width, Height,
            // Rotation. Example: two shapes give 1 + 10 = 11 comma-separated fields.
            sRet = System.Convert.ToString(sel.ShapeRange.Count);
            for (int i = 1; i <= sel.ShapeRange.Count; i++)
            {
                // InvariantCulture keeps '.' as the decimal separator. A culture that writes ','
                // would split one number into two fields on paste.
                sRet = sRet + "," + sel.ShapeRange[i].Left.ToString(CultureInfo.InvariantCulture) + "," + sel.ShapeRange[i].Top.ToString(CultureInfo.InvariantCulture) + "," + sel.ShapeRange[i].Width.ToString(CultureInfo.InvariantCulture) + "," + sel.ShapeRange[i].Height.ToString(CultureInfo.InvariantCulture) + "," + sel.ShapeRange[i].Rotation.ToString(CultureInfo.InvariantCulture);
            }

            // Replaces the current clipboard text.
            System.Windows.Forms.Clipboard.SetText(sRet);
        }


        public void PositionsSizesPasteAction(Microsoft.Office.Interop.PowerPoint.Selection sel)
        {
            String sRet;
            sRet = System.Windows.Forms.Clipboard.GetText();
            String[] sArray;
            // The comma split must mirror the layout written by PositionsSizesCopyAction.
            sArray = sRet.Split(',');
            // Values are applied only when the stored count equals the selected count; otherwise
            // nothing happens. If the first field is not an integer, Convert.ToInt32 throws, and
            // with no try/catch that reaches the caller.
            if (System.Convert.ToInt32(sArray[0]) == sel.ShapeRange.Count)
            {
                for (int i = 1; i <= sel.ShapeRange.Count; i++)
                {
                    // Shape i's fields start at (i-1)*5+1. Example: for shape 2 the indices are 6
                    // to 10. Raw Left and Top are restored, matching what the copy wrote, and
                    // Rotation is set last.
                    sel.ShapeRange[i].Left = (Single)System.Convert.ToDouble(sArray[(i - 1) * 5 + 1], CultureInfo.InvariantCulture);
                    sel.ShapeRange[i].Top = (Single)System.Convert.ToDouble(sArray[(i - 1) * 5 + 2], CultureInfo.InvariantCulture);
                    sel.ShapeRange[i].Width = (Single)System.Convert.ToDouble(sArray[(i - 1) * 5 + 3], CultureInfo.InvariantCulture);
                    sel.ShapeRange[i].Height = (Single)System.Convert.ToDouble(sArray[(i - 1) * 5 + 4], CultureInfo.InvariantCulture);
                    sel.ShapeRange[i].Rotation = (Single)System.Convert.ToDouble(sArray[(i - 1) * 5 + 5], CultureInfo.InvariantCulture);

                }
            }

        }

        /// <summary>
        /// A box value in inches (72 points an inch) or in centimetres, in points.
        /// </summary>
        private static float CastUnitToPoint(decimal value, bool isUseInch)
        {
            // Example: 2 inches gives 144 points. Centimetres go through
            // UtilCalculator.CastCmToPoint.
            return isUseInch ? (float)value * 72f : UtilCalculator.CastCmToPoint((float)value);
        }

        public void ReleaseComRefs()
        {
            // Only drops the references; no COM release call is made here. pptApp has no setter,
            // so afterwards the methods that use it throw NullReferenceException inside their try
            // and show the error message.
            this.pptApp = null;
            this.activeSelection = null;
            this.activePresentation = null;
        }

        public void setActiveSelection(Microsoft.Office.Interop.PowerPoint.Selection sel)
        {
            // Must be called before the *NumericUpDownChangedAction methods, which read this
            // stored value instead of the window's selection.
            this.activeSelection = sel;
        }

        public Microsoft.Office.Interop.PowerPoint.Selection getActiveSelection()
        {
            return this.activeSelection;
        }

        public void setActivePresentation(Microsoft.Office.Interop.PowerPoint.Presentation pre)
        {
            this.activePresentation = pre;
        }

        public Microsoft.Office.Interop.PowerPoint.Presentation getActivePresentation()
        {
            return this.activePresentation;
        }
    }
}
