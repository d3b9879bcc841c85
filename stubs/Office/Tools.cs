// Stand-in for the Office add-in runtime (Microsoft.Office.Tools): the add-in base that raises
// Startup and Shutdown, and the custom task panes, each shown in a window of its own. Office can't
// run here.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Office.Tools
{
    public abstract class AddInBase
    {
        public event EventHandler Startup;
        public event EventHandler Shutdown;

        /// <summary>The generated half of the add-in fills its host items here.</summary>
        protected abstract void Initialize();

        /// <summary>What the runtime does when the host loads the add-in.</summary>
        public void Start()
        {
            Initialize();
            Startup?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>What the runtime does when the host closes.</summary>
        public void Stop()
        {
            Shutdown?.Invoke(this, EventArgs.Empty);
        }
    }

    public class CustomTaskPaneCollection : Collection<CustomTaskPane>
    {
        public CustomTaskPane Add(UserControl control, string title)
        {
            // The panes stand side by side, right of the document window, as docked task panes do.
            CustomTaskPane pane = new CustomTaskPane(control, title, new Point(920 + this.Sum(p => p.Control.Width + 20), 0));
            Add(pane);
            return pane;
        }
    }

    public class CustomTaskPane
    {
        private readonly Point location;
        private Form window;

        internal CustomTaskPane(UserControl control, string title, Point location)
        {
            Control = control;
            Title = title;
            this.location = location;
        }

        public UserControl Control { get; }
        public string Title { get; }

        public bool Visible
        {
            get { return window != null && window.Visible; }
            set
            {
                if (window == null)
                {
                    window = new Form { Text = Title, ClientSize = Control.Size, AutoScroll = true, StartPosition = FormStartPosition.Manual, Location = location };
                    window.Controls.Add(Control);
                    // Closing the window hides the pane, as closing a task pane does.
                    window.FormClosing += (sender, e) => { e.Cancel = e.CloseReason == CloseReason.UserClosing; window.Hide(); };
                }
                window.Visible = value;
            }
        }
    }
}
