/*
 * Runs one add-in session through start, selection changes and shutdown. It checks that the three
 * task panes appear in order and visible, and that their buttons follow the selection only while
 * the add-in runs.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PowerUpKit_VSTO.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsThePanesAndPassesSelectionChangesOnUntilShutdown()
        {
            using (var session = new AddInSession())
            {
                // Title order is part of the check, so reordering the panes at startup fails this
                // assertion.
                Assert.Equal(new[] { "Size and Position", "Color", "Gantt Chart" }, session.AddIn.CustomTaskPanes.Select(p => p.Title));
                Assert.All(session.AddIn.CustomTaskPanes, p => Assert.True(p.Visible));
                var first = session.Add(10, 10, 50, 50);
                var second = session.Add(100, 10, 80, 50);

                session.Select(first, second);
                Assert.True(AddInSession.Find<Button>(session.SizePane, "SameWidthButton").Enabled);
                Assert.True(AddInSession.Find<Button>(session.ColorPane, "FillColorButton").Enabled);
                Assert.True(AddInSession.Find<Button>(session.GanttPane, "InsertChartButton").Enabled);

                // An empty selection must disable the size and color buttons.
                session.Select();
                Assert.False(AddInSession.Find<Button>(session.SizePane, "SameWidthButton").Enabled);
                Assert.False(AddInSession.Find<Button>(session.ColorPane, "FillColorButton").Enabled);

                session.AddIn.Stop();
                // After Stop, selecting both shapes again must leave the button disabled, because
                // selection changes no longer reach the panes.
                session.Select(first, second);
                Assert.False(AddInSession.Find<Button>(session.SizePane, "SameWidthButton").Enabled);
            }
        }
    }
}
