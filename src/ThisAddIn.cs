/*
 * Keeps the add-in's three task panes in step with PowerPoint's selection. The runtime's
 * Initialize calls InternalStartup, which hooks the startup and shutdown handlers. Startup builds
 * the panes, gives the size and position pane the host application, and adds each pane to
 * CustomTaskPanes under a title, shown. After that, each selection change reaches every pane's
 * ChangeEnable with the active presentation and the selection, always in the same order, until
 * shutdown unhooks the handler.
 */
using PowerUpKit_VSTO.Pains;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;

namespace PowerUpKit_VSTO
{
    public partial class ThisAddIn
    {
        private SizeAndPositionPain sizeAndPositionPain;
        private ColorPane colorPane;
        private GanttChartPane ganttChartPane;

        /// <summary>
        /// Creates the three task panes, shows them, and from then on passes every selection
        /// change in PowerPoint on to them.
        /// </summary>
        private void ThisAddIn_Startup(object sender, System.EventArgs e)
        {
            sizeAndPositionPain = new SizeAndPositionPain(this.Application);
            colorPane = new ColorPane();
            ganttChartPane = new GanttChartPane();

            this.CustomTaskPanes.Add(sizeAndPositionPain, "Size and Position").Visible = true;
            this.CustomTaskPanes.Add(colorPane, "Color").Visible = true;
            this.CustomTaskPanes.Add(ganttChartPane, "Gantt Chart").Visible = true;

            // The handler is hooked only after all three panes exist, so it never meets a pane
            // field that is still null.
            this.Application.WindowSelectionChange += Application_WindowSelectionChange;
        }

        private void ThisAddIn_Shutdown(object sender, System.EventArgs e)
        {
            this.Application.WindowSelectionChange -= Application_WindowSelectionChange;
        }

        private void Application_WindowSelectionChange(PowerPoint.Selection Sel)
        {
            PowerPoint.Presentation presentation = this.Application.ActivePresentation;
            sizeAndPositionPain.ChangeEnable(presentation, Sel);
            colorPane.ChangeEnable(presentation, Sel);
            ganttChartPane.ChangeEnable(presentation, Sel);
        }

        #region VSTO で生成されたコード

        /// <summary>
        /// デザイナーのサポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InternalStartup()
        {
            this.Startup += new System.EventHandler(ThisAddIn_Startup);
            this.Shutdown += new System.EventHandler(ThisAddIn_Shutdown);
        }

        #endregion
    }
}
