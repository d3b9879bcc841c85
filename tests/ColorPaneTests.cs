/*
 * Drives the colour pane through an AddInSession. Shapes are added to the blank slide, coloured,
 * and selected in a given order, and the pane's number boxes, check boxes, combo box and buttons
 * are set or read by control name. Each test opens its own session in a using block, so the add-in
 * is stopped and its pane windows are disposed when the test ends. The asserts check three things:
 * the boxes mirror the first selected shape, an edit reaches every selected shape, and selecting
 * alone writes nothing back to any shape.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Xunit;

namespace PowerUpKit_VSTO.Tests
{
    public class ColorPaneTests
    {
        // PowerPoint keeps red in the lowest byte.
        private const int Red = 0x0000FF, Green = 0x00FF00, Blue = 0xFF0000;

        /// <summary>
        /// Searches all descendants of the pane. Find throws unless exactly one control has this
        /// name, so a misspelt or duplicated name fails the test rather than reading the wrong box.
        /// </summary>
        private static decimal Box(Control pane, string name) => AddInSession.Find<NumericUpDown>(pane, name).Value;

        [Fact]
        public void ShowsTheFirstShapesColoursAndLeavesThemAlone()
        {
            using (var session = new AddInSession())
            {
                var shape = session.Add(0, 0, 100, 50);
                shape.Fill.ForeColor.RGB = Red;
                // The shape's 0.25 is expected to appear as 25 in the transparency box, so the box
                // works in percent.
                shape.Fill.Transparency = 0.25f;
                shape.Line.ForeColor.RGB = Green;
                shape.Line.Weight = 2.5f;
                // Round dot is expected at index 1 of the dash style combo box.
                shape.Line.DashStyle = MsoLineDashStyle.msoLineRoundDot;
                shape.TextFrame.TextRange.Font.Color.RGB = Blue;
                session.Select(shape);

                var pane = session.ColorPane;
                // Red, 0x0000FF, splits into R 255, G 0, B 0 because the lowest byte is red. Green
                // and Blue split the same way into the middle and top byte.
                Assert.Equal(new[] { 255m, 0m, 0m, 25m }, new[] { Box(pane, "FillRNumericUpDown"), Box(pane, "FillGNumericUpDown"), Box(pane, "FillBNumericUpDown"), Box(pane, "TransparencyNumericUpDown") });
                Assert.Equal(new[] { 0m, 255m, 0m, 2.5m }, new[] { Box(pane, "LineRNumericUpDown"), Box(pane, "LineGNumericUpDown"), Box(pane, "LineBNumericUpDown"), Box(pane, "LineWeightNumericUpDown") });
                Assert.Equal(new[] { 0m, 0m, 255m }, new[] { Box(pane, "FontRNumericUpDown"), Box(pane, "FontGNumericUpDown"), Box(pane, "FontBNumericUpDown") });
                Assert.Equal(1, AddInSession.Find<ComboBox>(pane, "LineDashStyleComboBox").SelectedIndex);
                // The shape is read again after the pane filled its boxes. The unchanged colours
                // and dash style show that displaying the values wrote nothing back.
                Assert.Equal(new[] { Red, Green, Blue }, new[] { shape.Fill.ForeColor.RGB, shape.Line.ForeColor.RGB, shape.TextFrame.TextRange.Font.Color.RGB });
                Assert.Equal(MsoLineDashStyle.msoLineRoundDot, shape.Line.DashStyle);
            }
        }

        [Fact]
        public void FillColourNoneAndTransparencyReachEverySelectedShape()
        {
            using (var session = new AddInSession())
            {
                var a = session.Add(0, 0, 100, 50);
                var b = session.Add(200, 0, 100, 50);
                session.Select(a, b);
                var pane = session.ColorPane;
                // Each Type sets a box's Value and pumps messages, so each component is applied
                // before the next. With a and b selected, every write is expected on both shapes.
                AddInSession.Type(pane, "FillRNumericUpDown", 255);
                AddInSession.Type(pane, "FillGNumericUpDown", 0);
                AddInSession.Type(pane, "FillBNumericUpDown", 0);
                AddInSession.Type(pane, "TransparencyNumericUpDown", 40);
                Assert.Equal(new[] { Red, Red }, new[] { a.Fill.ForeColor.RGB, b.Fill.ForeColor.RGB });
                // The box value 40 becomes 0.4 on the shapes.
                Assert.Equal(new[] { 0.4f, 0.4f }, new[] { a.Fill.Transparency, b.Fill.Transparency });

                // Checked is set without pumping messages and asserted at once, so the fill change
                // has to follow the check change synchronously.
                AddInSession.Find<CheckBox>(pane, "FillNoneCheckBox").Checked = true;
                Assert.Equal(new[] { MsoTriState.msoFalse, MsoTriState.msoFalse }, new[] { a.Fill.Visible, b.Fill.Visible });
                AddInSession.Find<CheckBox>(pane, "FillNoneCheckBox").Checked = false;
                // Unticking turns the fill back on. Only b, the second selected shape, is checked
                // here.
                Assert.Equal(MsoTriState.msoTrue, b.Fill.Visible);
            }
        }

        [Fact]
        public void LineColourNoneWeightAndDashReachEverySelectedShape()
        {
            using (var session = new AddInSession())
            {
                var a = session.Add(0, 0, 100, 50);
                var b = session.Add(200, 0, 100, 50);
                session.Select(a, b);
                var pane = session.ColorPane;
                AddInSession.Type(pane, "LineRNumericUpDown", 0);
                AddInSession.Type(pane, "LineGNumericUpDown", 255);
                AddInSession.Type(pane, "LineBNumericUpDown", 0);
                AddInSession.Type(pane, "LineWeightNumericUpDown", 3);
                // Index 6 of the combo box is expected to give msoLineLongDashDot.
                AddInSession.Find<ComboBox>(pane, "LineDashStyleComboBox").SelectedIndex = 6;
                Assert.Equal(new[] { Green, Green }, new[] { a.Line.ForeColor.RGB, b.Line.ForeColor.RGB });
                Assert.Equal(new[] { 3f, 3f }, new[] { a.Line.Weight, b.Line.Weight });
                Assert.Equal(new[] { MsoLineDashStyle.msoLineLongDashDot, MsoLineDashStyle.msoLineLongDashDot }, new[] { a.Line.DashStyle, b.Line.DashStyle });

                // The boxes still show green: a cancelled colour dialog writes nothing.
                b.Line.ForeColor.RGB = Red;
                // MessageShownBy closes the modal form the button opens, and closing it counts as
                // a cancel. Its caption only has to be non-null. Afterwards a keeps green, and b
                // keeps the red set on the shape just before.
                Assert.NotNull(AddInSession.MessageShownBy(() => AddInSession.Click(pane, "LineColorButton")));
                Assert.Equal(new[] { Green, Red }, new[] { a.Line.ForeColor.RGB, b.Line.ForeColor.RGB });

                // Ticking LineNone hides the line on both selected shapes.
                AddInSession.Find<CheckBox>(pane, "LineNoneCheckBox").Checked = true;
                Assert.Equal(new[] { MsoTriState.msoFalse, MsoTriState.msoFalse }, new[] { a.Line.Visible, b.Line.Visible });
            }
        }

        [Fact]
        public void FontColourTypedAfterSelectingAShapeIsWritten()
        {
            using (var session = new AddInSession())
            {
                // Black text, as the boxes already show: selecting it changes no box.
                var shape = session.Add(0, 0, 100, 50);
                shape.TextFrame.TextRange.Font.Color.RGB = 0;
                session.Select(shape);
                // Only R is typed, while G and B stay 0, so the shape's font colour becomes
                // 0x0000FF.
                AddInSession.Type(session.ColorPane, "FontRNumericUpDown", 255);
                Assert.Equal(Red, shape.TextFrame.TextRange.Font.Color.RGB);

                var other = session.Add(200, 0, 100, 50);
                // Reselecting puts shape first, so the boxes still show R 255, G 0, B 0.
                session.Select(shape, other);
                // Typing B 255 while R shows 255 writes Red | Blue, 0xFF00FF, to both shapes. This
                // includes other, whose own colour was never shown in the boxes.
                AddInSession.Type(session.ColorPane, "FontBNumericUpDown", 255);
                Assert.Equal(new[] { Red | Blue, Red | Blue }, new[] { shape.TextFrame.TextRange.Font.Color.RGB, other.TextFrame.TextRange.Font.Color.RGB });
            }
        }

        [Fact]
        public void ControlsAreEnabledByTheSelectionAndTheFirstShapesFill()
        {
            using (var session = new AddInSession())
            {
                // Uses Controls.Find and takes the first match, so the check works for any control
                // type, unlike Find<T>, which casts.
                Func<string, bool> enabled = name => session.ColorPane.Controls.Find(name, true)[0].Enabled;
                var noFill = session.Add(0, 0, 100, 50);
                noFill.Fill.Visible = MsoTriState.msoFalse;
                // With the first shape unfilled, the fill colour boxes and button are expected to
                // be disabled. The None box stays enabled, and the line controls are unaffected.
                session.Select(noFill);
                Assert.False(enabled("FillRNumericUpDown"));
                Assert.False(enabled("FillColorButton"));
                Assert.True(enabled("FillNoneCheckBox"));
                Assert.True(enabled("LineRNumericUpDown"));

                // A line from AddLine has no fill or text here. Both the fill None box and the
                // font boxes are expected to be disabled, while line weight stays enabled.
                var line = session.Slide.Shapes.AddLine(0, 0, 100, 100);
                session.Select(line);
                Assert.False(enabled("FillNoneCheckBox"));
                Assert.False(enabled("FontRNumericUpDown"));
                Assert.True(enabled("LineWeightNumericUpDown"));

                // Select with no shapes unselects everything, and then even the line controls are
                // disabled.
                session.Select();
                Assert.False(enabled("LineWeightNumericUpDown"));
            }
        }

        [Fact]
        public void NoneBoxesShowTheFirstShapeAndSelectingChangesNoShape()
        {
            using (var session = new AddInSession())
            {
                Func<string, bool> ticked = name => AddInSession.Find<CheckBox>(session.ColorPane, name).Checked;
                var filled = session.Add(0, 0, 100, 50);
                var bare = session.Add(200, 0, 100, 50);
                // bare has neither fill nor line, so selecting it alone must tick both None boxes.
                bare.Fill.Visible = MsoTriState.msoFalse;
                bare.Line.Visible = MsoTriState.msoFalse;
                session.Select(bare);
                Assert.True(ticked("FillNoneCheckBox"));
                Assert.True(ticked("LineNoneCheckBox"));

                // With filled first, both None boxes follow filled and untick.
                session.Select(filled, bare);
                Assert.False(ticked("FillNoneCheckBox"));
                Assert.False(ticked("LineNoneCheckBox"));
                // Unticking the boxes on reselection must not turn bare's fill or line back on.
                Assert.Equal(new[] { MsoTriState.msoFalse, MsoTriState.msoFalse }, new[] { bare.Fill.Visible, bare.Line.Visible });
            }
        }
    }
}
