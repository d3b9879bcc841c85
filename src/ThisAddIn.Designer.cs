namespace PowerUpKit_VSTO
{
    /// <summary>
    /// The half of the add-in that the Office template generates, as far as the runtime needs it:
    /// the host application and the task pane collection, filled when the runtime initializes the
    /// add-in.
    /// </summary>
    public sealed partial class ThisAddIn : Microsoft.Office.Tools.AddInBase
    {
        internal Microsoft.Office.Tools.CustomTaskPaneCollection CustomTaskPanes;
        internal Microsoft.Office.Interop.PowerPoint.Application Application;

        protected override void Initialize()
        {
            this.Application = new Microsoft.Office.Interop.PowerPoint.Application();
            this.CustomTaskPanes = new Microsoft.Office.Tools.CustomTaskPaneCollection();
            this.InternalStartup();
        }
    }
}
