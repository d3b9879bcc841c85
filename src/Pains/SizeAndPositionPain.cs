/*
 * Builds the size-and-position pane for PowerPoint and routes every button and number box to an
 * ActionController, while an EnableController decides which controls are usable and what the boxes
 * show. Button handlers first check that the current selection holds shapes, then hand the work to
 * the action controller. The host calls ChangeEnable with the current presentation and selection;
 * it stores both in the action controller and refreshes every control. Number-box edits apply the
 * new value, then re-run that same refresh under a guard flag so nested change events do not loop.
 * The unit choice is kept in isUseInch, saved as a user setting and read back when the pane is
 * built.
 */
using Microsoft.Office.Interop.PowerPoint;
using PowerUpKit_VSTO.Controller;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace PowerUpKit_VSTO.Pains
{
    public partial class SizeAndPositionPain : UserControl
    {
        /// <summary>
        /// Chooses the unit: true means box values are read and shown in inches, false in
        /// centimetres; it is passed to every number-box action and to the display refresh.
        /// </summary>
        private bool isUseInch = false;
        /// <summary>
        /// The PowerPoint application both controllers are created from; it is never reassigned
        /// after construction.
        /// </summary>
        private readonly Microsoft.Office.Interop.PowerPoint.Application pptApp;
        private ActionController actionController;
        private EnableController enableController;
        /// <summary>
        /// Re-entrancy guard. It is set only while RefreshEnableFromController runs, so nested
        /// refreshes and checkbox changes made during that time return at once.
        /// </summary>
        private bool _updating;
        public SizeAndPositionPain(Microsoft.Office.Interop.PowerPoint.Application app)
        {
            InitializeComponent();
            this.pptApp = app;
            // Both controllers must exist before the checkbox is set below, because a change of
            // Checked runs UnitLabelChange, which uses both of them.
            actionController = new ActionController(pptApp);
            enableController = new EnableController(pptApp);

            // Reads the saved unit choice, defaulting to "False" when nothing is stored.
            // Boolean.Parse accepts only "True" or "False" in any letter case; any other stored
            // text throws here and stops the pane from being built.
            if (Boolean.Parse(Microsoft.VisualBasic.Interaction.GetSetting("PowerUpKit_VSTO", "Common", "UseInche", false.ToString())))
            {
                isUseInch = true;
            }
            else
            {
                isUseInch = false;
            }
            // When the saved value is true, this changes Checked and raises CheckedChanged. That
            // handler updates the labels and writes the same value back, and then the call on the
            // next line refreshes again; when false, only the next line runs.
            UseInchesCheckBox.Checked = isUseInch;
            UnitLabelChange();
        }
        private void SizeAndPositonPain_Load(object sender, EventArgs e)
        {
        }
        private void AlignMiddleButton_Click(object sender, EventArgs e)
        {
            // Each button handler follows the same gate: no selection, or a selection of text or
            // slides rather than shapes, makes the click do nothing. The check uses the action
            // controller's copy of the selection, so it only reflects what that controller returns
            // at click time.
            Microsoft.Office.Interop.PowerPoint.Selection selection = this.actionController.getActiveSelection();
            if (selection == null ||
                selection.Type != PpSelectionType.ppSelectionShapes)
            {
                return;
            }
            // Unlike the Same*, Rectify, Circulate, Allocate and Copy/Paste handlers, the align,
            // distribute and z-order handlers do not pass the checked selection on. Whatever
            // shapes those actions use comes from the controller itself.
            actionController.AlignMiddleAction();
        }
        private void AlignCenterButton_Click(object sender, EventArgs e)
        {
            Microsoft.Office.Interop.PowerPoint.Selection selection = this.actionController.getActiveSelection();
            if (selection == null ||
                selection.Type != PpSelectionType.ppSelectionShapes)
            {
                return;
            }
            actionController.AlignCenterAction();
        }
        private void AlignLeftButton_Click(object sender, EventArgs e)
        {
            Microsoft.Office.Interop.PowerPoint.Selection selection = this.actionController.getActiveSelection();
            if (selection == null ||
                selection.Type != PpSelectionType.ppSelectionShapes)
            {
                return;
            }
            actionController.AlignLeftAction();
        }
        private void AlignRightButton_Click(object sender, EventArgs e)
        {
            Microsoft.Office.Interop.PowerPoint.Selection selection = this.actionController.getActiveSelection();
            if (selection == null ||
                selection.Type != PpSelectionType.ppSelectionShapes)
            {
                return;
            }
            actionController.AlignRightAction();
        }
        private void AlignTopButton_Click(object sender, EventArgs e)
        {
            Microsoft.Office.Interop.PowerPoint.Selection selection = this.actionController.getActiveSelection();
            if (selection == null ||
                selection.Type != PpSelectionType.ppSelectionShapes)
            {
                return;
            }
            actionController.AlignTopAction();
        }
        private void AlignBottomButton_Click(object sender, EventArgs e)
        {
            Microsoft.Office.Interop.PowerPoint.Selection selection = this.actionController.getActiveSelection();
            if (selection == null ||
                selection.Type != PpSelectionType.ppSelectionShapes)
            {
                return;
            }
            actionController.AlignBottomAction();
        }
        private void SameWidthButton_Click(object sender, EventArgs e)
        {
            Microsoft.Office.Interop.PowerPoint.Selection selection = this.actionController.getActiveSelection();
            if (selection == null ||
                selection.Type != PpSelectionType.ppSelectionShapes)
            {
                return;
            }
            // The selection that passed the shape check is handed to the action, so the action
            // works on the same object that was tested.
            actionController.SameWidthAction(selection);
        }
        private void SameHeightButton_Click(object sender, EventArgs e)
        {
            Microsoft.Office.Interop.PowerPoint.Selection selection = this.actionController.getActiveSelection();
            if (selection == null ||
                selection.Type != PpSelectionType.ppSelectionShapes)
            {
                return;
            }
            actionController.SameHeightAction(selection);
        }
        private void SameSizeButton_Click(object sender, EventArgs e)
        {
            Microsoft.Office.Interop.PowerPoint.Selection selection = this.actionController.getActiveSelection();
            if (selection == null ||
                selection.Type != PpSelectionType.ppSelectionShapes)
            {
                return;
            }
            actionController.SameSizeAction(selection);
        }
        private void SameAdjustmentsButton_Click(object sender, EventArgs e)
        {
            Microsoft.Office.Interop.PowerPoint.Selection selection = this.actionController.getActiveSelection();
            if (selection == null ||
                selection.Type != PpSelectionType.ppSelectionShapes)
            {
                return;
            }
            actionController.SameAdjustmentsAction(selection);
        }
        private void RectifyButton_Click(object sender, EventArgs e)
        {
            Microsoft.Office.Interop.PowerPoint.Selection selection = this.actionController.getActiveSelection();
            if (selection == null ||
                selection.Type != PpSelectionType.ppSelectionShapes)
            {
                return;
            }
            actionController.RectifyAction(selection);
        }
        private void ShapeCirculatePositionButton_Click(object sender, EventArgs e)
        {
            Microsoft.Office.Interop.PowerPoint.Selection selection = this.actionController.getActiveSelection();
            if (selection == null ||
                selection.Type != PpSelectionType.ppSelectionShapes)
            {
                return;
            }
            actionController.ShapeCirculatePositionAction(selection);
        }
        private void ShapeCirculateSizePositionButton_Click(object sender, EventArgs e)
        {
            Microsoft.Office.Interop.PowerPoint.Selection selection = this.actionController.getActiveSelection();
            if (selection == null ||
                selection.Type != PpSelectionType.ppSelectionShapes)
            {
                return;
            }
            actionController.ShapeCirculateSizePositionAction(selection);
        }

        private void refDistributeHorizontallyButton_Click(object sender, EventArgs e)
        {
            Microsoft.Office.Interop.PowerPoint.Selection selection = this.actionController.getActiveSelection();
            if (selection == null ||
                selection.Type != PpSelectionType.ppSelectionShapes)
            {
                return;
            }
            actionController.refDistributeHorizontallyAction();
        }

        private void refDistributeVerticallyButton_Click(object sender, EventArgs e)
        {
            Microsoft.Office.Interop.PowerPoint.Selection selection = this.actionController.getActiveSelection();
            if (selection == null ||
                selection.Type != PpSelectionType.ppSelectionShapes)
            {
                return;
            }
            actionController.refDistributeVerticallyAction();
        }
        private void AllocateHorizontalButton_Click(object sender, EventArgs e)
        {
            Microsoft.Office.Interop.PowerPoint.Selection selection = this.actionController.getActiveSelection();
            if (selection == null ||
                selection.Type != PpSelectionType.ppSelectionShapes)
            {
                return;
            }
            actionController.AllocateHorizontalAction(selection);
        }
        private void AllocateVerticalButton_Click(object sender, EventArgs e)
        {
            Microsoft.Office.Interop.PowerPoint.Selection selection = this.actionController.getActiveSelection();
            if (selection == null ||
                selection.Type != PpSelectionType.ppSelectionShapes)
            {
                return;
            }
            actionController.AllocateVerticalAction(selection);
        }
        private void BringToFrontButton_Click(object sender, EventArgs e)
        {
            Microsoft.Office.Interop.PowerPoint.Selection selection = this.actionController.getActiveSelection();
            if (selection == null ||
                selection.Type != PpSelectionType.ppSelectionShapes)
            {
                return;
            }
            this.actionController.BringToFront();
        }

        private void SendToBack_Click(object sender, EventArgs e)
        {
            Microsoft.Office.Interop.PowerPoint.Selection selection = this.actionController.getActiveSelection();
            if (selection == null ||
                selection.Type != PpSelectionType.ppSelectionShapes)
            {
                return;
            }
            this.actionController.SendToBack();
        }
        private void PositionsSizesCopyButton_Click(object sender, EventArgs e)
        {
            Microsoft.Office.Interop.PowerPoint.Selection selection = this.actionController.getActiveSelection();
            if (selection == null ||
                selection.Type != PpSelectionType.ppSelectionShapes)
            {
                return;
            }
            actionController.PositionsSizesCopyAction(selection);
        }
        private void PositionsSizesPasteButton_Click(object sender, EventArgs e)
        {
            Microsoft.Office.Interop.PowerPoint.Selection selection = this.actionController.getActiveSelection();
            if (selection == null ||
                selection.Type != PpSelectionType.ppSelectionShapes)
            {
                return;
            }
            actionController.PositionsSizesPasteAction(selection);
        }
        private void goToHpButton_Click(object sender, EventArgs e)
        {
            // Opens the page through the shell with UseShellExecute, so the system's default
            // handler for the address is used. Any failure, such as no handler being registered,
            // is swallowed and the click does nothing.
            try
            {
                var psi = new ProcessStartInfo
                {
                    FileName = "https://addin-home.example",
                    UseShellExecute = true
                };
                Process.Start(psi);
            }
            catch { }
        }
        /// <summary>
        /// Called with the presentation and selection to show. It updates the controller state and
        /// the enabled state of all controls, and fills the eight number boxes in the current unit.
        /// </summary>
        public void ChangeEnable(Presentation pre, Microsoft.Office.Interop.PowerPoint.Selection sel)
        {
            // With no presentation nothing is touched, so all controls keep whatever state they
            // had before.
            if (pre != null)
            {
                try
                {
                    // Any ReadOnly state other than msoFalse ends the refresh early, and an
                    // exception while reading the property does the same. In both cases the
                    // controls keep their previous state and the stored selection is not replaced.
                    if (pre.ReadOnly != Microsoft.Office.Core.MsoTriState.msoFalse)
                    {
                        return;
                    }
                }
                catch
                {
                    return;
                }
                // The selection and presentation are stored before the enable checks run, so later
                // button clicks and RefreshEnableFromController read these same objects back from
                // the controller.
                actionController.setActiveSelection(sel);
                actionController.setActivePresentation(pre);
                enableController.GetAlignMiddleButtonEnable(this.AlignMiddleButton);
                enableController.GetAlignCenterButtonEnable(this.AlignCenterButton);
                enableController.GetAlignLeftButtonEnable(this.AlignLeftButton);
                enableController.GetAlignRightButtonEnable(AlignRightButton);
                enableController.GetAlignTopButtonEnable(this.AlignTopButton);
                enableController.GetAlignBottomButtonEnable(AlignBottomButton);
                // Checks from here on take the selection directly. The align, distribute and
                // z-order checks above and below take only the button and work from the
                // controller's own state.
                enableController.GetSameWidthButtonEnable(SameWidthButton, sel);
                enableController.GetSameHeightButtonEnable(SameHeightButton, sel);
                enableController.GetSameSizeButtonEnable(SameSizeButton, sel);
                enableController.GetSameAdjustmentsButtonEnable(SameAdjustmentsButton, sel);
                enableController.GetRectifyEnable(RectifyButton, sel);
                enableController.GetPositionsSizesCopyEnable(this.PositionsSizesCopyButton, sel);
                enableController.GetPositionsSizesPasteEnable(this.PositionsSizesPasteButton, sel);
                enableController.GetShapeCirculatePositionEnable(ShapeCirculatePositionButton, sel);
                enableController.GetShapeCirculateSizePositionEnable(ShapeCirculateSizePositionButton, sel);
                enableController.GetAlignRefAlignDistributeHorizontallyButtonEnable(refDistributeHorizontallyButton);
                enableController.GetAlignRefAlignDistributeVerticallyButtonEnable(refDistributeVerticallyButton);
                enableController.GetAllocateHorizontalButtonEnable(AllocateHorizontalButton, sel);
                enableController.GetAllocateVerticalButtonEnable(AllocateVerticalButton, sel);
                enableController.GetBringToFrontEnable(BringToFrontButton);
                enableController.GetSendToBackEnable(SendToBackButton);
                // Runs last and fills all eight boxes from the selection, in inches or centimetres
                // according to isUseInch. If filling a box raises ValueChanged during a refresh,
                // the _updating guard stops the nested refresh.
                enableController.GetSizeAndPositionTextEnable(MiddleNumericUpDown, CenterNumericUpDown, LeftNumericUpDown, RightNumericUpDown, TopNumericUpDown, BottomNumericUpDown, WidthNumericUpDown, HeightNumericUpDown, sel, isUseInch);
            }
        }
        /// <summary>
        /// Repeats ChangeEnable using the presentation and selection the controller already holds,
        /// so the pane can redraw itself without the host. The flag is cleared in finally, so an
        /// exception inside the refresh does not leave the pane blocked for good.
        /// </summary>
        private void RefreshEnableFromController()
        {
            if (_updating)
            {
                return;
            }
            _updating = true;
            try
            {
                Presentation activePre = actionController.getActivePresentation();
                Microsoft.Office.Interop.PowerPoint.Selection activeSel = actionController.getActiveSelection();
                // Any ValueChanged or CheckedChanged raised while this call runs sees _updating
                // set and skips its own refresh, which stops a box update from triggering another
                // full refresh.
                ChangeEnable(activePre, activeSel);
            }
            finally
            {
                _updating = false;
            }
        }
        /// <summary>
        /// The eight ValueChanged handlers all work the same way. The box value is read in inches
        /// when isUseInch is set and in centimetres otherwise, and the designer limits it to −300
        /// to 300 with three decimals. After the shape changes, the refresh puts the other boxes
        /// back in line with it. For example, moving Left by 0.1 also changes Right and Center.
        /// </summary>
        private void MiddleNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The action runs first so that the refresh after it reads the shape's new geometry
            // and rewrites the other seven boxes to match.
            actionController.MiddleNumericUpDownChangedAction(MiddleNumericUpDown.Value, isUseInch);
            RefreshEnableFromController();
        }


        private void CenterNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            actionController.CenterNumericUpDownChangedAction(CenterNumericUpDown.Value, isUseInch);
            RefreshEnableFromController();
        }

        private void LeftNumericUpDown_ValueChanged(object sender, EventArgs e)
        {

            // The value is passed as the decimal from the box, in the unit isUseInch names at this
            // moment; changing the unit later does not convert a value already applied.
            actionController.LeftNumericUpDownChangedAction(LeftNumericUpDown.Value, isUseInch);
            RefreshEnableFromController();
        }

        private void RightNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            actionController.RightNumericUpDownChangedAction(RightNumericUpDown.Value, isUseInch);
            RefreshEnableFromController();
        }

        private void TopNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            actionController.TopNumericUpDownChangedAction(TopNumericUpDown.Value, isUseInch);
            RefreshEnableFromController();
        }

        private void BottomNumericUpDown_ValueChanged(object sender, System.EventArgs e)
        {
            actionController.BottomNumericUpDownChangedAction(BottomNumericUpDown.Value, isUseInch);
            RefreshEnableFromController();
        }

        private void WidthNumericUpDown_ValueChanged(object sender, System.EventArgs e)
        {
            actionController.WidthNumericUpDownChangedAction(WidthNumericUpDown.Value, isUseInch);
            RefreshEnableFromController();
        }

        private void HeightNumericUpDown_ValueChanged(object sender, System.EventArgs e)
        {
            actionController.HeightNumericUpDownChangedAction(HeightNumericUpDown.Value, isUseInch);
            RefreshEnableFromController();
        }
        private void MiddleNumericUpDown_Enter(object sender, System.EventArgs e)
        {
            // Controls[1] of a NumericUpDown is its inner edit box. Selecting from 0 up to that
            // box's MaxLength covers the whole text, because the length is cut down to the text
            // actually present. This handler is wired to both Enter and Click, so clicking inside
            // a box that already has focus still selects everything and typing replaces the old
            // value.
            MiddleNumericUpDown.Select(0, ((TextBox)MiddleNumericUpDown.Controls[1]).MaxLength);
        }
        private void CenterNumericUpDown_Enter(object sender, System.EventArgs e)
        {
            CenterNumericUpDown.Select(0, ((TextBox)CenterNumericUpDown.Controls[1]).MaxLength);
        }
        private void LeftNumericUpDown_Enter(object sender, System.EventArgs e)
        {
            LeftNumericUpDown.Select(0, ((TextBox)LeftNumericUpDown.Controls[1]).MaxLength);
        }
        private void RightNumericUpDown_Enter(object sender, System.EventArgs e)
        {
            RightNumericUpDown.Select(0, ((TextBox)RightNumericUpDown.Controls[1]).MaxLength);
        }
        private void TopNumericUpDown_Enter(object sender, System.EventArgs e)
        {
            TopNumericUpDown.Select(0, ((TextBox)TopNumericUpDown.Controls[1]).MaxLength);
        }
        private void BottomNumericUpDown_Enter(object sender, System.EventArgs e)
        {
            BottomNumericUpDown.Select(0, ((TextBox)BottomNumericUpDown.Controls[1]).MaxLength);
        }
        private void WidthNumericUpDown_Enter(object sender, System.EventArgs e)
        {
            WidthNumericUpDown.Select(0, ((TextBox)WidthNumericUpDown.Controls[1]).MaxLength);
        }
        private void HeightNumericUpDown_Enter(object sender, System.EventArgs e)
        {
            HeightNumericUpDown.Select(0, ((TextBox)HeightNumericUpDown.Controls[1]).MaxLength);
        }




        private void UseInchesCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // A checkbox change made while a refresh is running is ignored entirely: isUseInch,
            // the labels and the saved setting all stay as they were.
            if (_updating)
            {
                return;
            }
            this.isUseInch = UseInchesCheckBox.Checked;
            UnitLabelChange();
            // Saved under the same section and key the constructor reads. bool.ToString yields
            // "True" or "False", which Boolean.Parse reads back, so checking the box and reopening
            // the pane starts in inches.
            Microsoft.VisualBasic.Interaction.SaveSetting("PowerUpKit_VSTO", "Common", "UseInche", this.isUseInch.ToString());
        }

        private void UnitLabelChange()
        {
            if (isUseInch)//このソフトの単位をインチに
            {
                // The chained assignment gives all eight unit labels the same text, so they cannot
                // disagree about the unit.
                MiddleUnitLabel.Text = CenterUnitLabel.Text = RightUnitLabel.Text = LeftUnitLabel.Text = TopUnitLabel.Text = BottomUnitLabel.Text = WidthUnitLabel.Text = HeightUnitLabel.Text = "”";
            }
            else
            {
                MiddleUnitLabel.Text = CenterUnitLabel.Text = RightUnitLabel.Text = LeftUnitLabel.Text = TopUnitLabel.Text = BottomUnitLabel.Text = WidthUnitLabel.Text = HeightUnitLabel.Text = "cm";
            }
            // Redraws the number boxes in the new unit from the action controller's current
            // selection. During construction this runs before any ChangeEnable, so it sees
            // whatever selection the new controller starts with.
            enableController.GetSizeAndPositionTextEnable(MiddleNumericUpDown, CenterNumericUpDown, LeftNumericUpDown, RightNumericUpDown, TopNumericUpDown, BottomNumericUpDown, WidthNumericUpDown, HeightNumericUpDown, actionController.getActiveSelection(), isUseInch);

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Each release sits in its own try so that a failure in one, for example a COM
                // object that is already gone, does not skip the others or stop base.Dispose.
                try { actionController?.ReleaseComRefs(); } catch { }
                try { enableController?.ReleaseComRefs(); } catch { }
                try { components?.Dispose(); } catch { }  // UserControl〜Containerの破棄
                // Clearing the references means any later call through the null-conditional
                // releases above does nothing instead of releasing twice.
                actionController = null;
                enableController = null;
            }
            base.Dispose(disposing);
        }
    }
}
