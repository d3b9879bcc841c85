// Stand-in for PowerPoint as the host of the add-in: PowerPoint can't run here. It opens a
// presentation with one slide and a few shapes, lists them with their position, size, rotation,
// colours and text, lets a person tick shapes to select them, and loads the add-in as the Office
// runtime does. It draws no slide.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Office.Core;
using PowerUpKit_VSTO;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;

namespace PowerPointStandIn
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            PowerPoint.Presentation presentation = new PowerPoint.Application().Presentations.Add();
            PowerPoint.Slide slide = presentation.Slides.Add(1, PowerPoint.PpSlideLayout.ppLayoutBlank);
            slide.Shapes.AddShape(MsoAutoShapeType.msoShapeRectangle, 100, 80, 200, 100).TextFrame.TextRange.Text = "A";
            PowerPoint.Shape rotated = slide.Shapes.AddShape(MsoAutoShapeType.msoShapeRoundedRectangle, 400, 120, 150, 80);
            rotated.Rotation = 30;
            rotated.TextFrame.TextRange.Text = "B";
            PowerPoint.Shape red = slide.Shapes.AddShape(MsoAutoShapeType.msoShapeRoundedRectangle, 150, 300, 120, 120);
            red.Fill.ForeColor.RGB = 0x0000FF;
            red.TextFrame.TextRange.Text = "C";
            slide.Shapes.AddShape(MsoAutoShapeType.msoShapeOval, 600, 300, 100, 60).TextFrame.TextRange.Text = "D";

            // An add-in's handler that throws doesn't end PowerPoint: the error is reported.
            Application.ThreadException += (sender, e) => MessageBox.Show(e.Exception.ToString(), "PowerPoint (stand-in)");
            ThisAddIn addIn = new ThisAddIn();
            HostForm form = new HostForm(slide);
            form.Shown += (sender, e) =>
            {
                addIn.Start();
                // The slide is selected from the start: unselecting no shapes raises the selection
                // change for it.
                new PowerPoint.Application().ActiveWindow.Selection.Unselect();
            };
            form.FormClosed += (sender, e) => addIn.Stop();
            Application.Run(form);
        }
    }

    class HostForm : Form
    {
        private readonly PowerPoint.Slide slide;
        private readonly CheckedListBox shapeList = new CheckedListBox { Dock = DockStyle.Left, Width = 220, CheckOnClick = true };
        private readonly TextBox details = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Font = new Font(FontFamily.GenericMonospace, 9) };
        /// <summary>The ticked shapes in the order they were ticked: the first is the selection's first.</summary>
        private readonly List<PowerPoint.Shape> ticked = new List<PowerPoint.Shape>();
        private readonly List<PowerPoint.Shape> listed = new List<PowerPoint.Shape>();

        public HostForm(PowerPoint.Slide slide)
        {
            this.slide = slide;
            Text = "PowerPoint (stand-in)";
            StartPosition = FormStartPosition.Manual;
            Location = new Point(0, 0);
            ClientSize = new Size(900, 420);
            Controls.Add(details);
            Controls.Add(shapeList);
            shapeList.ItemCheck += ShapeList_ItemCheck;
            Timer timer = new Timer { Interval = 500, Enabled = true };
            timer.Tick += (sender, e) => ShowShapes();
            ShowShapes();
        }

        private void ShapeList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e.NewValue == CheckState.Checked) ticked.Add(listed[e.Index]); else ticked.Remove(listed[e.Index]);
            if (ticked.Count == 0)
            {
                new PowerPoint.Application().ActiveWindow.Selection.Unselect();
            }
            else
            {
                slide.Shapes.Range(ticked.Select(s => listed.IndexOf(s) + 1).ToArray()).Select();
            }
        }

        /// <summary>Lists the slide's shapes back to front, and what each one looks like now.</summary>
        private void ShowShapes()
        {
            List<PowerPoint.Shape> shapes = Enumerable.Range(1, slide.Shapes.Count).Select(i => slide.Shapes[i]).ToList();
            if (!shapes.SequenceEqual(listed))
            {
                shapeList.ItemCheck -= ShapeList_ItemCheck;
                ticked.RemoveAll(s => !shapes.Contains(s));
                listed.Clear();
                listed.AddRange(shapes);
                shapeList.Items.Clear();
                foreach (PowerPoint.Shape shape in shapes) shapeList.Items.Add(shape.Name, ticked.Contains(shape));
                shapeList.ItemCheck += ShapeList_ItemCheck;
            }
            StringBuilder text = new StringBuilder();
            foreach (PowerPoint.Shape s in shapes)
            {
                text.AppendLine(string.Format(CultureInfo.InvariantCulture,
                    "{0}: left {1:0.##} top {2:0.##} width {3:0.##} height {4:0.##} rotation {5:0.##}; fill {6} {7:0.##}; line {8} {9:0.##}pt {10}; font {11}; text \"{12}\"",
                    s.Name, s.Left, s.Top, s.Width, s.Height, s.Rotation,
                    s.Fill.Visible == MsoTriState.msoFalse ? "none" : Rgb(s.Fill.ForeColor.RGB), s.Fill.Transparency,
                    s.Line.Visible == MsoTriState.msoFalse ? "none" : Rgb(s.Line.ForeColor.RGB), s.Line.Weight, s.Line.DashStyle,
                    Rgb(s.TextFrame.TextRange.Font.Color.RGB), s.TextFrame.TextRange.Text.Replace("\r\n", " / ").Replace("\n", " / ")));
            }
            if (details.Text != text.ToString())
            {
                details.Text = text.ToString();
                details.Select(0, 0);
            }
        }

        /// <summary>PowerPoint keeps red in the lowest byte.</summary>
        private static string Rgb(int rgb)
        {
            return string.Format("RGB({0},{1},{2})", rgb & 0xFF, (rgb >> 8) & 0xFF, (rgb >> 16) & 0xFF);
        }
    }
}
