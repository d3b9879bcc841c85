/*
 * Drives the size and position pane. Shapes are added in points and selected in an order that
 * makes the first one the reference, then a button is clicked or a number box is set. Afterwards
 * the shapes' geometry is compared within Tolerance. The number boxes work in centimetres, or in
 * inches once ticked, so Cm converts points for comparison with typed values. Rotated shapes are
 * measured with UtilCalculator.GetVisualSizePosition, the upright box around the turned shape, and
 * TheRotatedBoxIsCentredOnTheShape pins that calculation down with one worked case.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Xunit;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;

namespace PowerUpKit_VSTO.Tests
{
    public class SizeAndPositionTests
    {
        /// <summary>
        /// Points. Used both as the tolerance argument of Assert.Equal and by FloatComparer.
        /// </summary>
        private const double Tolerance = 0.05;

        /// <summary>
        /// 72 points to the inch and 2.54 cm to the inch, so 72 points is 2.54 cm and 5 cm is about
        /// 141.73 points.
        /// </summary>
        private static float Cm(float points) => points / 72f * 2.54f;

        /// <summary>
        /// Each row gives the button and the coordinate the second shape's matching edge should
        /// reach. The first shape spans 100 to 200 across and 100 to 150 down, so its centre is 150
        /// and its middle 125. The unused axis is 0, so x + y is the target.
        /// </summary>
        [Theory]
        [InlineData("AlignLeftButton", 100f, 0f)]
        [InlineData("AlignCenterButton", 150f, 0f)]
        [InlineData("AlignRightButton", 200f, 0f)]
        [InlineData("AlignTopButton", 0f, 100f)]
        [InlineData("AlignMiddleButton", 0f, 125f)]
        [InlineData("AlignBottomButton", 0f, 150f)]
        public void AlignLinesTheShapesUpOnTheFirst(string button, float x, float y)
        {
            using (var session = new AddInSession())
            {
                var first = session.Add(100, 100, 100, 50);
                var second = session.Add(300, 200, 60, 40);
                session.Select(first, second);
                AddInSession.Click(session.SizePane, button);

                // The first shape is the reference and must not move.
                Assert.Equal(100, first.Left, Tolerance);
                Assert.Equal(100, first.Top, Tolerance);
                // The second shape's left, centre or right edge (or top, middle or bottom) is now the first's.
                float edge = x == 100f ? second.Left : x == 150f ? second.Left + 30 : x == 200f ? second.Left + 60
                    : y == 100f ? second.Top : y == 125f ? second.Top + 20 : second.Top + 40;
                // The edge to compare is chosen from the target. For AlignCenterButton, x is 150,
                // so the edge is second.Left + 30, half of the second shape's 60-point width.
                Assert.Equal(x + y, edge, Tolerance);
            }
        }

        [Fact]
        public void AlignOneRotatedShapeToTheSlide()
        {
            using (var session = new AddInSession())
            {
                var shape = session.Add(100, 100, 100, 50);
                shape.Rotation = 30;
                session.Select(shape);
                // With a single shape selected, the shape is aligned to the slide rather than to
                // another shape.
                AddInSession.Click(session.SizePane, "AlignRightButton");

                var box = UtilCalculator.GetVisualSizePosition(shape);
                // The right side of the turned shape's upright box must land at 960 points. At 30
                // degrees, Left + Width would give a different value.
                Assert.Equal(960, box.VisualLeft + box.VisualWidth, Tolerance);
            }
        }

        /// <summary>
        /// The second shape starts at 60 by 40. SameWidth takes only the first shape's width of
        /// 100, SameHeight only its height of 50, and SameSize both.
        /// </summary>
        [Theory]
        [InlineData("SameWidthButton", 100f, 40f)]
        [InlineData("SameHeightButton", 60f, 50f)]
        [InlineData("SameSizeButton", 100f, 50f)]
        public void SameSizesFollowTheFirstShape(string button, float width, float height)
        {
            using (var session = new AddInSession())
            {
                var first = session.Add(0, 0, 100, 50);
                var second = session.Add(200, 0, 60, 40);
                session.Select(first, second);
                AddInSession.Click(session.SizePane, button);

                Assert.Equal(width, second.Width, Tolerance);
                Assert.Equal(height, second.Height, Tolerance);
            }
        }

        [Fact]
        public void SameAdjustmentsCopyTheFirstShapesHandles()
        {
            using (var session = new AddInSession())
            {
                var first = session.Add(0, 0, 100, 50, MsoAutoShapeType.msoShapeRoundedRectangle);
                var second = session.Add(200, 0, 60, 40, MsoAutoShapeType.msoShapeRoundedRectangle);
                // Adjustments is 1-based. The first handle is changed on the first shape only, and
                // the click is expected to copy it to the second.
                first.Adjustments[1] = 0.3f;
                session.Select(first, second);
                AddInSession.Click(session.SizePane, "SameAdjustmentsButton");

                Assert.Equal(0.3f, second.Adjustments[1]);
            }
        }

        [Fact]
        public void RectifyFlattensTheSmallerSide()
        {
            using (var session = new AddInSession())
            {
                var wide = session.Add(0, 0, 100, 50);
                var tall = session.Add(200, 0, 40, 80);
                session.Select(wide, tall);
                // Each shape loses its shorter side. wide is 100 by 50, so its height becomes 0
                // and its width stays 100. tall is 40 by 80, so its width becomes 0.
                AddInSession.Click(session.SizePane, "RectifyButton");

                Assert.Equal(0, wide.Height);
                Assert.Equal(100, wide.Width);
                Assert.Equal(0, tall.Width);
            }
        }

        [Fact]
        public void CirculatePositionsMovesEachShapeToTheNextOnesPlace()
        {
            using (var session = new AddInSession())
            {
                var a = session.Add(0, 0, 10, 10);
                var b = session.Add(100, 0, 20, 20);
                var c = session.Add(200, 50, 30, 30);
                session.Select(a, b, c);
                AddInSession.Click(session.SizePane, "ShapeCirculatePositionButton");

                // Positions pass along the selection order while sizes stay put. a takes b's place
                // (100, 0), b takes c's (200, 50), and c, the last, wraps round to a's (0, 0).
                Assert.Equal(new[] { 100f, 0f, 10f }, new[] { a.Left, a.Top, a.Width });
                Assert.Equal(new[] { 200f, 50f, 20f }, new[] { b.Left, b.Top, b.Width });
                Assert.Equal(new[] { 0f, 0f, 30f }, new[] { c.Left, c.Top, c.Width });
            }
        }

        [Fact]
        public void CirculateSizesAndPositionsGivesEachShapeTheNextOnesBox()
        {
            using (var session = new AddInSession())
            {
                var a = session.Add(0, 0, 10, 10);
                var b = session.Add(100, 0, 20, 20);
                var c = session.Add(200, 50, 30, 30);
                session.Select(a, b, c);
                AddInSession.Click(session.SizePane, "ShapeCirculateSizePositionButton");

                // Here the whole box moves. a gets b's 20 by 20 at (100, 0), b gets c's 30 by 30
                // at (200, 50), and c wraps to a's 10 by 10 at (0, 0).
                Assert.Equal(new[] { 100f, 0f, 20f, 20f }, new[] { a.Left, a.Top, a.Width, a.Height });
                Assert.Equal(new[] { 200f, 50f, 30f, 30f }, new[] { b.Left, b.Top, b.Width, b.Height });
                Assert.Equal(new[] { 0f, 0f, 10f, 10f }, new[] { c.Left, c.Top, c.Width, c.Height });
            }
        }

        [Fact]
        public void DistributeMakesTheGapsEqual()
        {
            using (var session = new AddInSession())
            {
                var a = session.Add(0, 0, 10, 10);
                var b = session.Add(30, 80, 20, 20);
                var c = session.Add(100, 200, 10, 10);
                session.Select(a, b, c);
                AddInSession.Click(session.SizePane, "refDistributeHorizontallyButton");
                AddInSession.Click(session.SizePane, "refDistributeVerticallyButton");

                // The outer shapes stay put and b is centred between them. Across, a ends at 10
                // and c starts at 100, and 90 points less b's 20 leave 35 each side, so b's left
                // is 45. Down, (200 − 10 − 20) / 2 = 85, so b's top is 95.
                Assert.Equal(45, b.Left, Tolerance);
                Assert.Equal(95, b.Top, Tolerance);
                Assert.Equal(new[] { 0f, 100f }, new[] { a.Left, c.Left });
            }
        }

        [Fact]
        public void AllocateSpreadsTheOthersInsideTheFirstShape()
        {
            using (var session = new AddInSession())
            {
                var frame = session.Add(0, 0, 300, 300);
                var b = session.Add(500, 400, 100, 100);
                var c = session.Add(250, 10, 100, 100);
                session.Select(frame, b, c);
                AddInSession.Click(session.SizePane, "AllocateHorizontalButton");
                AddInSession.Click(session.SizePane, "AllocateVerticalButton");

                // The frame is not moved, and the other two are spread inside it with equal gaps.
                // 300 less 200 of shapes leaves 100, in three gaps of 33.33, so b starts at 33.33
                // and c at 33.33 + 100 + 33.33 = 166.67 on both axes. b comes first because it was
                // selected first, although it lay further right.
                Assert.Equal(100 / 3f, b.Left, Tolerance);
                Assert.Equal(200 / 3f + 100, c.Left, Tolerance);
                Assert.Equal(100 / 3f, b.Top, Tolerance);
                Assert.Equal(200 / 3f + 100, c.Top, Tolerance);
                Assert.Equal(new[] { 0f, 0f }, new[] { frame.Left, frame.Top });
            }
        }

        [Fact]
        public void BringToFrontAndSendToBackReorderTheSlide()
        {
            using (var session = new AddInSession())
            {
                var a = session.Add(0, 0, 10, 10);
                var b = session.Add(0, 0, 10, 10);
                var c = session.Add(0, 0, 10, 10);
                session.Select(a, b);
                AddInSession.Click(session.SizePane, "BringToFrontButton");
                // Shape indexes run from back to front. Bringing a and b forward puts them after
                // c, and they keep their own order.
                Assert.Equal(new[] { c, a, b }, new[] { session.Slide.Shapes[1], session.Slide.Shapes[2], session.Slide.Shapes[3] });

                session.Select(b);
                AddInSession.Click(session.SizePane, "SendToBackButton");
                // Sending b back makes it index 1.
                Assert.Same(b, session.Slide.Shapes[1]);
            }
        }

        [Fact]
        public void CopiedPositionsAndSizesPasteOntoASelectionOfTheSameCountOnly()
        {
            using (var session = new AddInSession())
            {
                var a = session.Add(10, 20, 30, 40);
                var b = session.Add(50, 60, 70, 80);
                b.Rotation = 45;
                var c = session.Add(300, 300, 5, 5);
                var d = session.Add(400, 400, 5, 5);
                session.Select(a, b);
                // Copy records the boxes of a and b, including b's 45-degree rotation.
                AddInSession.Click(session.SizePane, "PositionsSizesCopyButton");

                session.Select(c);
                AddInSession.Click(session.SizePane, "PositionsSizesPasteButton");
                // Pasting onto one shape, a count other than the two copied, leaves c exactly
                // where it was.
                Assert.Equal(new[] { 300f, 300f, 5f, 5f }, new[] { c.Left, c.Top, c.Width, c.Height }, new FloatComparer());

                session.Select(c, d);
                AddInSession.Click(session.SizePane, "PositionsSizesPasteButton");
                // Pasting onto two shapes gives them the copied boxes in selection order: c gets
                // a's box with rotation 0, and d gets b's box with rotation 45.
                Assert.Equal(new[] { 10f, 20f, 30f, 40f, 0f }, new[] { c.Left, c.Top, c.Width, c.Height, c.Rotation });
                Assert.Equal(new[] { 50f, 60f, 70f, 80f, 45f }, new[] { d.Left, d.Top, d.Width, d.Height, d.Rotation });
            }
        }

        [Theory]
        [InlineData("LeftNumericUpDown")]
        [InlineData("CenterNumericUpDown")]
        [InlineData("RightNumericUpDown")]
        [InlineData("TopNumericUpDown")]
        [InlineData("MiddleNumericUpDown")]
        [InlineData("BottomNumericUpDown")]
        [InlineData("WidthNumericUpDown")]
        [InlineData("HeightNumericUpDown")]
        public void ANumberBoxPutsTheRotatedShapesEdgeOrSizeThereInCm(string box)
        {
            using (var session = new AddInSession())
            {
                var shape = session.Add(100, 100, 100, 50);
                shape.Rotation = 30;
                session.Select(shape);
                // 5 in the default centimetre unit is about 141.73 points.
                AddInSession.Type(session.SizePane, box, 5m);

                // Edges are read from the upright box of the turned shape, but width and height
                // from the shape itself. The result is then compared in centimetres to three
                // decimal places.
                var v = UtilCalculator.GetVisualSizePosition(shape);
                float measured;
                switch (box)
                {
                    case "LeftNumericUpDown": measured = v.VisualLeft; break;
                    case "CenterNumericUpDown": measured = v.VisualLeft + v.VisualWidth / 2; break;
                    case "RightNumericUpDown": measured = v.VisualLeft + v.VisualWidth; break;
                    case "TopNumericUpDown": measured = v.VisualTop; break;
                    case "MiddleNumericUpDown": measured = v.VisualTop + v.VisualHeight / 2; break;
                    case "BottomNumericUpDown": measured = v.VisualTop + v.VisualHeight; break;
                    case "WidthNumericUpDown": measured = shape.Width; break;
                    default: measured = shape.Height; break;
                }
                Assert.Equal(5, Cm(measured), 3);
            }
        }

        [Fact]
        public void BoxesShowTheSelectedShapeAndRefreshAfterAMove()
        {
            using (var session = new AddInSession())
            {
                var shape = session.Add(72, 36, 144, 72);
                session.Select(shape);
                // Left 72 points is 2.54 cm, and the right edge is 72 + 144 = 216 points, 7.62 cm.
                Assert.Equal(2.54m, AddInSession.Find<NumericUpDown>(session.SizePane, "LeftNumericUpDown").Value);
                Assert.Equal(7.62m, AddInSession.Find<NumericUpDown>(session.SizePane, "RightNumericUpDown").Value);

                AddInSession.Type(session.SizePane, "LeftNumericUpDown", 5.08m);
                // Setting left to 5.08 cm, 144 points, must refresh the other boxes. Right becomes
                // 288 points, 10.16 cm, and centre 216 points, 7.62 cm.
                Assert.Equal(10.16m, AddInSession.Find<NumericUpDown>(session.SizePane, "RightNumericUpDown").Value);
                Assert.Equal(7.62m, AddInSession.Find<NumericUpDown>(session.SizePane, "CenterNumericUpDown").Value);
            }
        }

        [Fact]
        public void InchesAreShownTypedAndKeptForTheNextRun()
        {
            using (var session = new AddInSession())
            {
                var shape = session.Add(72, 36, 144, 72);
                session.Select(shape);
                var inches = AddInSession.Find<CheckBox>(session.SizePane, "UseInchesCheckBox");
                try
                {
                    inches.Checked = true;
                    // With inches ticked, left 72 points shows as 1 and width 144 as 2.
                    Assert.Equal(1m, AddInSession.Find<NumericUpDown>(session.SizePane, "LeftNumericUpDown").Value);
                    Assert.Equal(2m, AddInSession.Find<NumericUpDown>(session.SizePane, "WidthNumericUpDown").Value);

                    // A top of 2 inches is 144 points.
                    AddInSession.Type(session.SizePane, "TopNumericUpDown", 2m);
                    Assert.Equal(144, shape.Top, Tolerance);

                    // A second pane built from the add-in's Application already shows the box
                    // ticked, so the choice outlives the first pane.
                    using (var nextRun = new Pains.SizeAndPositionPain(session.AddIn.Application))
                    {
                        Assert.True(AddInSession.Find<CheckBox>(nextRun, "UseInchesCheckBox").Checked);
                    }
                }
                finally
                {
                    // Unticking here keeps the stored choice from carrying inches into later
                    // tests.
                    inches.Checked = false;
                }
            }
        }

        [Fact]
        public void ButtonsAreEnabledByTheSelection()
        {
            using (var session = new AddInSession())
            {
                var rect = session.Add(0, 0, 10, 10);
                var rounded = session.Add(0, 0, 10, 10, MsoAutoShapeType.msoShapeRoundedRectangle);
                var rounded2 = session.Add(0, 0, 10, 10, MsoAutoShapeType.msoShapeRoundedRectangle);
                Func<string, bool> enabled = name => AddInSession.Find<Button>(session.SizePane, name).Enabled;

                session.Select(rounded);
                // With one rounded rectangle selected, SameWidth needs a second shape and
                // Distribute needs more than one, while Align and SameAdjustments are enabled.
                Assert.False(enabled("SameWidthButton"));
                Assert.True(enabled("SameAdjustmentsButton"));
                Assert.True(enabled("AlignLeftButton"));
                Assert.False(enabled("refDistributeHorizontallyButton"));

                session.Select(rounded, rect);
                Assert.True(enabled("SameWidthButton"));
                // A rectangle anywhere in the selection, whether second, first or third, disables
                // SameAdjustments.
                Assert.False(enabled("SameAdjustmentsButton"));

                session.Select(rect, rounded);
                Assert.False(enabled("SameAdjustmentsButton"));

                session.Select(rounded, rounded2, rect);
                Assert.False(enabled("SameAdjustmentsButton"));
                // Three shapes enable Distribute.
                Assert.True(enabled("refDistributeHorizontallyButton"));

                session.Select();
                // With nothing selected, Align and the number boxes are disabled.
                Assert.False(enabled("AlignLeftButton"));
                Assert.False(AddInSession.Find<NumericUpDown>(session.SizePane, "LeftNumericUpDown").Enabled);
            }
        }

        [Fact]
        public void TheRotatedBoxIsCentredOnTheShape()
        {
            using (var session = new AddInSession())
            {
                var shape = session.Add(100, 100, 100, 50);
                shape.Rotation = 90;
                // No selection is needed, because the calculation reads the shape alone.
                var box = UtilCalculator.GetVisualSizePosition(shape);
                // The 100 by 50 shape at (100, 100) has its centre at (150, 125). Turned 90
                // degrees, its upright box is 50 wide and 100 tall about that centre, so left is
                // 150 − 25 = 125 and top is 125 − 50 = 75.
                Assert.Equal(new[] { 125f, 75f, 50f, 100f }, new[] { box.VisualLeft, box.VisualTop, box.VisualWidth, box.VisualHeight }, new FloatComparer());
            }
        }

        /// <summary>
        /// Compares floats within Tolerance, so whole arrays of geometry can be asserted in one
        /// call.
        /// </summary>
        private class FloatComparer : System.Collections.Generic.IEqualityComparer<float>
        {
            public bool Equals(float x, float y) => Math.Abs(x - y) < Tolerance;
            /// <summary>
            /// The constant hash gives every pair of values the same bucket, leaving the decision
            /// to Equals.
            /// </summary>
            public int GetHashCode(float obj) => 0;
        }
    }
}
