/*
 * Tests the Gantt chart pane the way a person uses it: tick a time unit, type start and end dates,
 * click Insert, then read the shapes drawn on the slide. Header cells are picked out as rectangles
 * at Top 0, bars as other shapes lower down, and dividers as connectors. The last connector is the
 * closing line, which must meet the right edge of the rightmost header. Tasks are added through
 * the pane's private controller, reached by reflection, so their computed edges can be compared
 * with the header geometry. Dates are typed as yyyy/M/d under the invariant culture the session
 * sets.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PowerUpKit_VSTO.Controller;
using Xunit;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;

namespace PowerUpKit_VSTO.Tests
{
    public class GanttChartTests
    {
        /// <summary>
        /// Reads the private field by name. If the field is renamed, GetField returns null and the
        /// GetValue call throws, which fails every test using this helper.
        /// </summary>
        private static GanntChartController Controller(GanttChartPane pane) =>
            (GanntChartController)typeof(GanttChartPane).GetField("ganntChartController", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pane);

        /// <summary>
        /// Slide.Shapes is 1-based, so the range runs from 1 to Count in index order.
        /// </summary>
        private static IEnumerable<PowerPoint.Shape> Shapes(AddInSession session) =>
            Enumerable.Range(1, session.Slide.Shapes.Count).Select(i => session.Slide.Shapes[i]);

        /// <summary>
        /// Only rectangles at the very top of the slide count as headers, which leaves out bars
        /// drawn below them.
        /// </summary>
        private static List<PowerPoint.Shape> Headers(AddInSession session) =>
            Shapes(session).Where(s => s.Name.StartsWith("Rectangle") && s.Top == 0).ToList();

        /// <summary>
        /// Flattens multi-line cell text with spaces, so a two-line header reads, for example,
        /// "2025 5/10 - 12/31".
        /// </summary>
        private static string Label(PowerPoint.Shape shape) => shape.TextFrame.TextRange.Text.Replace(Environment.NewLine, " ");

        /// <summary>Ticks the unit, types the dates and clicks Insert, as a person does.</summary>
        private static void Insert(AddInSession session, string unit, string start, string end)
        {
            var pane = session.GanttPane;
            var units = AddInSession.Find<CheckedListBox>(pane, "TimelineListBox");
            // IndexOf returns -1 for a unit that is not in the list, and SetItemChecked then
            // throws. Unit strings must therefore match the list items exactly.
            units.SetItemChecked(units.Items.IndexOf(unit), true);
            AddInSession.Type(pane, "StartTextBox", start);
            AddInSession.Type(pane, "EndTextBox", end);
            // Unselecting raises a selection change, which refreshes the Insert button's enabled
            // state; ControlsAreEnabledWhenOneSlideIsSelected depends on the same mechanism.
            session.Select();
            AddInSession.Click(pane, "InsertChartButton");
        }

        /// <summary>
        /// Each row gives the unit, the start, the end, and the expected header labels from left to
        /// right joined by "|". For Year from 2025/5/10 to 2027/3/1, the first term is cut at 5/10,
        /// 2026 is whole, and the last term is cut at 3/1.
        /// </summary>
        [Theory]
        [InlineData("Year", "2025/5/10", "2027/3/1", "2025 5/10 - 12/31|2026 1/1 - 12/31|2027 1/1 - 3/1")]
        [InlineData("Six Month", "2025/2/10", "2026/3/1", "2025 2/10 - 6/30|2025 7/1 - 12/31|2026 1/1 - 3/1")]
        [InlineData("Quarter", "2025/2/10", "2025/9/15", "2025 2/10 - 3/31|2025 4/1 - 6/30|2025 7/1 - 9/15")]
        [InlineData("Month", "2025/5/10", "2025/8/15", "2025 5/10 - 5/31|2025 6/1 - 6/30|2025 7/1 - 7/31|2025 8/1 - 8/15")]
        [InlineData("Day", "2025/5/10", "2025/5/12", "5/10 (Sat)|5/11 (Sun)|5/12 (Mon)")]
        // A quarter ending after December, and a remainder after the first partial quarter.
        [InlineData("Quarter", "2025/2/10", "2026/2/1", "2025 2/10 - 3/31|2025 4/1 - 6/30|2025 7/1 - 9/30|2025 10/1 - 12/31|2026 1/1 - 2/1")]
        [InlineData("Quarter", "2025/5/10", "2025/8/1", "2025 5/10 - 6/30|2025 7/1 - 8/1")]
        // The last quarter starts on July 1: four days of it round to no column.
        [InlineData("Quarter", "2025/2/10", "2025/7/5", "2025 2/10 - 3/31|2025 4/1 - 6/30")]
        // June is in the first half.
        [InlineData("Six Month", "2025/6/10", "2026/6/15", "2025 6/10 - 6/30|2025 7/1 - 12/31|2026 1/1 - 6/15")]
        [InlineData("Six Month", "2025/8/1", "2026/3/1", "2025 8/1 - 12/31|2026 1/1 - 3/1")]
        // An end on a term's last day, which stepping by months from a 30th falls short of.
        [InlineData("Six Month", "2026/1/1", "2026/12/31", "2026 1/1 - 6/30|2026 7/1 - 12/31")]
        [InlineData("Quarter", "2026/4/1", "2027/3/31", "2026 4/1 - 6/30|2026 7/1 - 9/30|2026 10/1 - 12/31|2027 1/1 - 3/31")]
        [InlineData("Quarter", "2026/7/1", "2026/12/31", "2026 7/1 - 9/30|2026 10/1 - 12/31")]
        [InlineData("Month", "2026/4/1", "2026/7/31", "2026 4/1 - 4/30|2026 5/1 - 5/31|2026 6/1 - 6/30|2026 7/1 - 7/31")]
        [InlineData("Month", "2026/2/10", "2026/5/30", "2026 2/10 - 2/28|2026 3/1 - 3/31|2026 4/1 - 4/30|2026 5/1 - 5/30")]
        // A range inside the first term is that term's part alone, with no column after it.
        [InlineData("Year", "2026/3/1", "2026/9/30", "2026 3/1 - 9/30")]
        [InlineData("Year", "2026/1/1", "2026/12/31", "2026 1/1 - 12/31")]
        [InlineData("Six Month", "2026/2/10", "2026/5/1", "2026 2/10 - 5/1")]
        [InlineData("Quarter", "2026/4/10", "2026/5/20", "2026 4/10 - 5/20")]
        [InlineData("Month", "2026/5/10", "2026/5/20", "2026 5/10 - 5/20")]
        public void InsertDrawsTheColumnsOfTheUnitAndClosesTheChartAtItsRightEdge(string unit, string start, string end, string labels)
        {
            using (var session = new AddInSession())
            {
                Insert(session, unit, start, end);

                var headers = Headers(session);
                Assert.Equal(labels, string.Join("|", headers.Select(Label)));
                // Last takes the connector added last. Its Left must equal the right edge of the
                // rightmost header to three decimal places.
                var closingLine = Shapes(session).Last(s => s.Name.StartsWith("Straight Connector"));
                Assert.Equal(headers.Max(h => h.Left + h.Width), closingLine.Left, 3);
            }
        }

        [Fact]
        public void WeekDrawsNothing()
        {
            using (var session = new AddInSession())
            {
                // Week is offered in the list, but Insert is expected to add no shape at all for
                // it.
                Insert(session, "Week", "2025/5/10", "2025/8/15");
                Assert.Equal(0, session.Slide.Shapes.Count);
            }
        }

        [Fact]
        public void YearBarsLieWhereTheirDatesAre()
        {
            using (var session = new AddInSession())
            {
                // The tasks go straight into the controller's list before Insert, so drawing the
                // chart computes their edges.
                var tasks = Controller(session.GanttPane).GanntCahrtTasks;
                Func<string, DateTime, DateTime, GanntCahrtTask> task = (no, from, to) => new GanntCahrtTask { SequenceNo = no, TaskName = "T" + no, StartDate = from, EndDate = to, AutoShapeType = Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle };
                tasks.Add(task("1", new DateTime(2024, 1, 1), new DateTime(2028, 1, 1)));
                tasks.Add(task("2", new DateTime(2026, 4, 2), new DateTime(2026, 10, 1)));
                tasks.Add(task("3", new DateTime(2025, 12, 31), new DateTime(2027, 1, 1)));
                Insert(session, "Year", "2025/5/10", "2027/3/1");

                var headers = Headers(session);
                var year2026 = headers[1];
                float chartRight = headers[2].Left + headers[2].Width;
                // Task 1 runs past both ends of the chart. It is clipped to 0 on the left and to
                // the chart's right edge on the right.
                Assert.Equal(new[] { 0f, chartRight }, new[] { tasks[0].LeftEdge, tasks[0].RightEdge });
                // Within a year, an edge lies at the day offset over 364, spread across the
                // column's width. April 2, 2026 is 91 days after January 1, and October 1 is 273
                // days after it (31+28+31+30+31+30+31+31+30).
                Assert.Equal(year2026.Left + 91 / 364f * year2026.Width, tasks[1].LeftEdge, 3);
                Assert.Equal(year2026.Left + 273 / 364f * year2026.Width, tasks[1].RightEdge, 3);
                // Task 3 starts on 2025/12/31, the last day of the first column, and is expected
                // at that column's right edge. It ends on 2027/1/1, the first day of the last
                // column, and is expected at that column's left edge.
                Assert.Equal(new[] { headers[0].Left + headers[0].Width, headers[2].Left }, new[] { tasks[2].LeftEdge, tasks[2].RightEdge });

                // The bar is found by its label, which begins with the sequence number and task
                // name. It must sit at the computed left edge and width.
                var bar = Shapes(session).Single(s => s.TextFrame.TextRange.Text.StartsWith("2: T2"));
                Assert.Equal(new[] { tasks[1].LeftEdge, tasks[1].Width }, new[] { bar.Left, bar.Width });
            }
        }

        [Fact]
        public void FitHeaderHeightFitsTwoLinesAtTheFontSize()
        {
            using (var session = new AddInSession())
            {
                session.Select();
                AddInSession.Type(session.GanttPane, "HeaderFontSizeNumericUpDown", 24);
                // The expected 64.8 points are 2 × 1.2 × 24 = 57.6 plus 2 × 3.6 = 7.2, which is
                // about 2.286 cm.
                AddInSession.Click(session.GanttPane, "FitHeaderHeightButton");

                // Two lines of 1.2 × 24 points, and insets of 3.6 points above and below.
                Assert.Equal(64.8 / 72 * 2.54, (double)AddInSession.Find<NumericUpDown>(session.GanttPane, "HeaderHeightNumericUpDown").Value, 3);
                // Fitting changes only the height box; no shape is drawn.
                Assert.Equal(0, session.Slide.Shapes.Count);
            }
        }

        [Fact]
        public void ControlsAreEnabledWhenOneSlideIsSelected()
        {
            using (var session = new AddInSession())
            {
                var insert = AddInSession.Find<Button>(session.GanttPane, "InsertChartButton");
                // A presentation without slides is added. After the selection change, Insert is
                // expected to be disabled.
                new PowerPoint.Application().Presentations.Add();
                session.Select();
                Assert.False(insert.Enabled);

                // Adding one slide to the active presentation and raising another selection change
                // enables Insert again.
                new PowerPoint.Application().ActivePresentation.Slides.Add(1, PowerPoint.PpSlideLayout.ppLayoutBlank);
                session.Select();
                Assert.True(insert.Enabled);
            }
        }

        [Fact]
        public void TasksImportedFromExcelBecomeBarsAndABadPathKeepsThem()
        {
            using (var session = new AddInSession())
            {
                var pane = session.GanttPane;
                // The workbook is read from a data folder beside the test assembly. The second box
                // names the sheet to import.
                AddInSession.Type(pane, "ExcelFileNameTextBox", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "tasks.xlsx"));
                AddInSession.Type(pane, "TargetSheeNameTextBox", "Tasks");
                AddInSession.Click(pane, "TasksImportButton");
                Insert(session, "Year", "2025/5/10", "2027/3/1");

                // Bars are shapes below the header row that are not connectors. Each label reads
                // sequence number, name, then start ~ end as yyyy/M/d.
                var bars = Shapes(session).Where(s => s.Top > 0 && !s.Name.StartsWith("Straight")).Select(Label);
                Assert.Equal(new[] { "1: Design 2025/6/1 ~ 2025/9/30", "2: Build 2026/2/1 ~ 2026/11/30", "3: Release 2027/1/15 ~ 2027/2/20" }, bars);
                // The dividers run down through the three task rows.
                var divider = Shapes(session).First(s => s.Name.StartsWith("Straight"));
                // Each task row is 1.282 cm plus a 0.2 cm gap, 1.482 cm. Three rows make 4.446 cm,
                // about 126.03 points.
                Assert.Equal(3 * (1.282 + 0.2) / 2.54 * 72, divider.Height, 2);

                // A path that does not exist shows a message box captioned PowerUpKit. The three
                // tasks imported before are kept.
                AddInSession.Type(pane, "ExcelFileNameTextBox", "/nowhere/tasks.xlsx");
                Assert.Equal("PowerUpKit", AddInSession.MessageShownBy(() => AddInSession.Click(pane, "TasksImportButton")));
                Assert.Equal(3, Controller(pane).GanntCahrtTasks.Count);
            }
        }
    }
}
