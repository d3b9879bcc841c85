using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Core;
using PowerUpKit_VSTO;
using PowerUpKit_VSTO.Pains;
using Xunit;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PowerUpKit_VSTO.Tests
{
    /// <summary>
    /// The add-in started on a new presentation with one slide, as the runtime starts it, with
    /// what a person does to it: select shapes, click buttons, type into boxes.
    /// </summary>
    sealed class AddInSession : IDisposable
    {
        public readonly ThisAddIn AddIn = new ThisAddIn();
        public readonly PowerPoint.Slide Slide;

        public AddInSession()
        {
            // Dates are typed and shown as yyyy/M/d.
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
            Slide = new PowerPoint.Application().Presentations.Add().Slides.Add(1, PowerPoint.PpSlideLayout.ppLayoutBlank);
            AddIn.Start();
            Application.DoEvents();
        }

        public SizeAndPositionPain SizePane => (SizeAndPositionPain)AddIn.CustomTaskPanes[0].Control;
        public ColorPane ColorPane => (ColorPane)AddIn.CustomTaskPanes[1].Control;
        public GanttChartPane GanttPane => (GanttChartPane)AddIn.CustomTaskPanes[2].Control;

        public PowerPoint.Shape Add(float left, float top, float width, float height, MsoAutoShapeType type = MsoAutoShapeType.msoShapeRectangle)
        {
            return Slide.Shapes.AddShape(type, left, top, width, height);
        }

        /// <summary>Selects the shapes in this order, as ticking them in the host does.</summary>
        public void Select(params PowerPoint.Shape[] shapes)
        {
            if (shapes.Length == 0)
            {
                new PowerPoint.Application().ActiveWindow.Selection.Unselect();
                return;
            }
            var all = Enumerable.Range(1, Slide.Shapes.Count).Select(i => Slide.Shapes[i]).ToList();
            Slide.Shapes.Range(shapes.Select(s => all.IndexOf(s) + 1).ToArray()).Select();
        }

        public static T Find<T>(Control pane, string name) where T : Control
        {
            return (T)pane.Controls.Find(name, true).Single();
        }

        public static void Click(Control pane, string button)
        {
            Find<Button>(pane, button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Types into a text box and leaves it for the next control.</summary>
        public static void Type(Control pane, string box, string text)
        {
            var textBox = Find<TextBox>(pane, box);
            textBox.Focus();
            textBox.Text = text;
            pane.SelectNextControl(textBox, true, true, true, true);
            Application.DoEvents();
        }

        public static void Type(Control pane, string box, decimal value)
        {
            Find<NumericUpDown>(pane, box).Value = value;
            Application.DoEvents();
        }

        /// <summary>Runs the action and returns the caption of the message box it shows, and closes it.</summary>
        public static string MessageShownBy(Action action)
        {
            string text = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (box == null) return;
                text = box.Text;
                box.Close();
            };
            timer.Start();
            try { action(); } finally { timer.Dispose(); }
            return text;
        }

        public void Dispose()
        {
            AddIn.Stop();
            foreach (var pane in AddIn.CustomTaskPanes) pane.Control.FindForm().Dispose();
        }
    }
}
