// Stand-in for PowerPoint's object model (Microsoft.Office.Interop.PowerPoint): PowerPoint can't
// run here. It keeps one running application with its presentations, the active window's
// selection and the selection event, and does the geometry, colour and text work that the add-in
// asks of it. It draws nothing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public delegate void EApplication_WindowSelectionChangeEventHandler(Selection Sel);

    public enum PpSelectionType { ppSelectionNone = 0, ppSelectionSlides = 1, ppSelectionShapes = 2 }

    public enum PpSlideLayout { ppLayoutBlank = 12 }

    /// <summary>
    /// PowerPoint runs once: every new Application reaches the same running application, as the
    /// COM server does.
    /// </summary>
    public class Application
    {
        private static Presentation activePresentation;
        private static EApplication_WindowSelectionChangeEventHandler windowSelectionChange;

        public event EApplication_WindowSelectionChangeEventHandler WindowSelectionChange
        {
            add { windowSelectionChange += value; }
            remove { windowSelectionChange -= value; }
        }

        public Presentations Presentations
        {
            get { return new Presentations(); }
        }

        public Presentation ActivePresentation
        {
            get { return activePresentation ?? throw new COMException("No presentation is open."); }
            internal set { activePresentation = value; }
        }

        public DocumentWindow ActiveWindow
        {
            get { return ActivePresentation.Window; }
        }

        public CommandBars CommandBars
        {
            get { return new CommandBars(this); }
        }

        internal static void RaiseWindowSelectionChange(Selection sel)
        {
            windowSelectionChange?.Invoke(sel);
        }
    }

    public class Presentations
    {
        /// <summary>Opens a new presentation in a window of its own, which becomes the active one.</summary>
        public Presentation Add()
        {
            Presentation presentation = new Presentation();
            new Application().ActivePresentation = presentation;
            return presentation;
        }
    }

    public class Presentation
    {
        internal Presentation()
        {
            Slides = new Slides(this);
            Window = new DocumentWindow();
        }

        public MsoTriState ReadOnly
        {
            // Always msoFalse here. PowerPoint gives msoTrue for a presentation that was opened
            // read-only.
            get { return MsoTriState.msoFalse; }
        }

        public Slides Slides { get; }

        internal DocumentWindow Window { get; }
    }

    public class Slides
    {
        private readonly Presentation presentation;

        internal Slides(Presentation presentation)
        {
            this.presentation = presentation;
        }

        /// <summary>Adds a slide; the first one becomes the window's selected slide.</summary>
        public Slide Add(int Index, PpSlideLayout Layout)
        {
            // Index and Layout are ignored, and the slide is kept in no list of the presentation,
            // where PowerPoint inserts it at Index with that layout.
            Slide slide = new Slide();
            if (presentation.Window.Selection.Slide == null)
            {
                presentation.Window.Selection.Slide = slide;
            }
            return slide;
        }
    }

    public class Slide
    {
        // The default 16:9 slide, in points.
        internal const float Width = 960f;
        /// <summary>
        /// Align against the slide always uses this box here, whatever size the presentation has,
        /// unlike PowerPoint, which takes the size from the presentation's page setup.
        /// </summary>
        internal const float Height = 540f;

        internal Slide()
        {
            Shapes = new Shapes(this);
        }

        public Shapes Shapes { get; }
    }

    public class SlideRange
    {
        private readonly Slide[] slides;

        internal SlideRange(params Slide[] slides)
        {
            this.slides = slides;
        }

        public int Count
        {
            get { return slides.Length; }
        }

        public Slide this[int index]
        {
            get { return slides[index - 1]; }
        }
    }

    /// <summary>The slide's shapes, back to front.</summary>
    public class Shapes
    {
        private readonly Slide slide;
        private readonly List<Shape> list = new List<Shape>();
        private int lastId;

        internal Shapes(Slide slide)
        {
            this.slide = slide;
        }

        public int Count
        {
            get { return list.Count; }
        }

        public Shape this[int index]
        {
            get { return list[index - 1]; }
        }

        public Shape AddShape(MsoAutoShapeType Type, float Left, float Top, float Width, float Height)
        {
            string name = Regex.Replace(Type.ToString().Substring("msoShape".Length), "(?<=[a-z])(?=[A-Z])", " ");
            return Add(new Shape(slide, name + " " + ++lastId, Type == MsoAutoShapeType.msoShapeRoundedRectangle ? 1 : 0, false), Left, Top, Width, Height);
        }

        public Shape AddLine(float BeginX, float BeginY, float EndX, float EndY)
        {
            Shape line = new Shape(slide, "Straight Connector " + ++lastId, 0, true);
            line.Fill.Visible = MsoTriState.msoFalse;
            // Only the box between the two ends is kept here, so a line drawn right to left or
            // bottom to top looks the same as one drawn the other way. PowerPoint keeps which way
            // the line runs by flipping the shape.
            return Add(line, Math.Min(BeginX, EndX), Math.Min(BeginY, EndY), Math.Abs(EndX - BeginX), Math.Abs(EndY - BeginY));
        }

        /// <summary>The shapes at the given 1-based positions.</summary>
        public ShapeRange Range(params int[] Index)
        {
            return new ShapeRange(Index.Select(i => this[i]).ToArray());
        }

        private Shape Add(Shape shape, float left, float top, float width, float height)
        {
            shape.Left = left;
            shape.Top = top;
            shape.Width = width;
            shape.Height = height;
            list.Add(shape);
            return shape;
        }

        internal void Remove(Shape shape)
        {
            list.Remove(shape);
        }

        /// <summary>Moves the shapes, in their order, in front of or behind all the others.</summary>
        internal void Reorder(Shape[] shapes, bool toFront)
        {
            list.RemoveAll(shapes.Contains);
            list.InsertRange(toFront ? list.Count : 0, shapes);
        }
    }

    public class Shape
    {
        private readonly Slide slide;
        private float height;
        private string text = "";
        private float fontSize = 18f;
        private MsoAutoSize autoSize = MsoAutoSize.msoAutoSizeNone;

        internal Shape(Slide slide, string name, int adjustmentCount, bool isLine)
        {
            this.slide = slide;
            Name = name;
            IsLine = isLine;
            Adjustments = new Adjustments(Enumerable.Repeat(0.16667f, adjustmentCount).ToArray());
            Fill = new FillFormat(new ColorFormat(0xC47244));
            Line = new LineFormat(new ColorFormat(0x8F522F));
            TextFrame = new TextFrame(this);
            TextFrame2 = new TextFrame2(this);
        }

        public string Name { get; }
        public float Left { get; set; }
        public float Top { get; set; }
        public float Width { get; set; }
        public float Rotation { get; set; }
        public Adjustments Adjustments { get; }
        public FillFormat Fill { get; }
        public LineFormat Line { get; }
        public TextFrame TextFrame { get; }
        public TextFrame2 TextFrame2 { get; }
        internal bool IsLine { get; }
        internal ColorFormat FontColor { get; } = new ColorFormat(0xFFFFFF);

        public float Height
        {
            get { return height; }
            set { height = value; FitText(); }
        }

        internal string Text
        {
            get { return text; }
            set { text = value; FitText(); }
        }

        internal float FontSize
        {
            get { return fontSize; }
            set { fontSize = value; FitText(); }
        }

        internal MsoAutoSize AutoSize
        {
            get { return autoSize; }
            set { autoSize = value; FitText(); }
        }

        /// <summary>The box the rotated shape covers on the slide.</summary>
        internal RectangleF VisualBox
        {
            get
            {
                double r = Rotation * Math.PI / 180;
                float w = (float)(Math.Abs(Width * Math.Cos(r)) + Math.Abs(Height * Math.Sin(r)));
                float h = (float)(Math.Abs(Width * Math.Sin(r)) + Math.Abs(Height * Math.Cos(r)));
                return new RectangleF(Left + Width / 2 - w / 2, Top + Height / 2 - h / 2, w, h);
            }
        }

        public void IncrementLeft(float Increment)
        {
            Left += Increment;
        }

        public void IncrementTop(float Increment)
        {
            Top += Increment;
        }

        public void Delete()
        {
            slide.Shapes.Remove(this);
            Selection selection = new Application().ActiveWindow.Selection;
            selection.Shapes = selection.Shapes.Where(s => s != this).ToArray();
        }

        /// <summary>
        /// With auto size on, the height fits the lines of text at the font size: 1.2 times the
        /// size a line, plus the default top and bottom insets of 3.6 points each.
        /// </summary>
        private void FitText()
        {
            if (autoSize == MsoAutoSize.msoAutoSizeShapeToFitText)
            {
                // Lines are counted only at breaks in the text here. A line too long for the
                // shape's width adds no height, where PowerPoint, with word wrap on, wraps it onto
                // more lines and grows the shape to fit.
                height = Regex.Split(text, "\r\n|\r|\n|\v").Length * fontSize * 1.2f + 7.2f;
            }
        }
    }

    /// <summary>The shapes of a selection or of a slide, 1-based.</summary>
    public class ShapeRange
    {
        private readonly Shape[] shapes;

        internal ShapeRange(Shape[] shapes)
        {
            this.shapes = shapes;
        }

        public int Count
        {
            get { return shapes.Length; }
        }

        public Shape this[int index]
        {
            get { return shapes[index - 1]; }
        }

        /// <summary>Makes these shapes the active window's selection.</summary>
        public void Select()
        {
            Selection selection = new Application().ActiveWindow.Selection;
            selection.Shapes = shapes;
            Application.RaiseWindowSelectionChange(selection);
        }

        /// <summary>Lines the shapes' visible boxes up with the slide or with one another.</summary>
        public void Align(MsoAlignCmd AlignCmd, MsoTriState RelativeTo)
        {
            RectangleF[] boxes = shapes.Select(s => s.VisualBox).ToArray();
            RectangleF area = RelativeTo == MsoTriState.msoTrue ? new RectangleF(0, 0, Slide.Width, Slide.Height) : boxes.Aggregate(RectangleF.Union);
            for (int i = 0; i < shapes.Length; i++)
            {
                RectangleF box = boxes[i];
                switch (AlignCmd)
                {
                    case MsoAlignCmd.msoAlignLefts: shapes[i].IncrementLeft(area.Left - box.Left); break;
                    case MsoAlignCmd.msoAlignCenters: shapes[i].IncrementLeft((area.Left + area.Right - box.Left - box.Right) / 2); break;
                    case MsoAlignCmd.msoAlignRights: shapes[i].IncrementLeft(area.Right - box.Right); break;
                    case MsoAlignCmd.msoAlignTops: shapes[i].IncrementTop(area.Top - box.Top); break;
                    case MsoAlignCmd.msoAlignMiddles: shapes[i].IncrementTop((area.Top + area.Bottom - box.Top - box.Bottom) / 2); break;
                    case MsoAlignCmd.msoAlignBottoms: shapes[i].IncrementTop(area.Bottom - box.Bottom); break;
                }
            }
        }

        /// <summary>Leaves the outermost shapes where they are and makes the gaps between all of them equal.</summary>
        internal void Distribute(bool horizontally)
        {
            Func<RectangleF, float> start = b => horizontally ? b.Left : b.Top;
            Func<RectangleF, float> size = b => horizontally ? b.Width : b.Height;
            Shape[] ordered = shapes.OrderBy(s => start(s.VisualBox)).ToArray();
            RectangleF first = ordered.First().VisualBox, last = ordered.Last().VisualBox;
            float gap = (start(last) + size(last) - start(first) - ordered.Sum(s => size(s.VisualBox))) / (ordered.Length - 1);
            float next = start(first) + size(first) + gap;
            for (int i = 1; i < ordered.Length - 1; i++)
            {
                RectangleF box = ordered[i].VisualBox;
                if (horizontally) ordered[i].IncrementLeft(next - box.Left); else ordered[i].IncrementTop(next - box.Top);
                next += size(box) + gap;
            }
        }
    }

    public class DocumentWindow
    {
        public Selection Selection { get; } = new Selection();
    }

    /// <summary>The window's live selection: the selected shapes, or else the selected slide.</summary>
    public class Selection
    {
        internal Shape[] Shapes = new Shape[0];
        internal Slide Slide;

        public PpSelectionType Type
        {
            get { return Shapes.Length > 0 ? PpSelectionType.ppSelectionShapes : Slide != null ? PpSelectionType.ppSelectionSlides : PpSelectionType.ppSelectionNone; }
        }

        public ShapeRange ShapeRange
        {
            get
            {
                if (Shapes.Length == 0) throw new COMException("Nothing appropriate is currently selected.");
                return new ShapeRange(Shapes);
            }
        }

        public SlideRange SlideRange
        {
            get
            {
                if (Slide == null) throw new COMException("Nothing appropriate is currently selected.");
                return new SlideRange(Slide);
            }
        }

        public void Unselect()
        {
            Shapes = new Shape[0];
            Application.RaiseWindowSelectionChange(this);
        }
    }

    public class Adjustments
    {
        private readonly float[] values;

        internal Adjustments(float[] values)
        {
            this.values = values;
        }

        public int Count
        {
            get { return values.Length; }
        }

        public float this[int index]
        {
            get { return values[index - 1]; }
            set { values[index - 1] = value; }
        }
    }

    /// <summary>A colour as PowerPoint keeps it: red in the lowest byte, then green, then blue.</summary>
    public class ColorFormat
    {
        private int rgb;

        internal ColorFormat(int rgb)
        {
            this.rgb = rgb;
        }

        public int RGB
        {
            get { return rgb; }
            set { rgb = value & 0xFFFFFF; }
        }
    }

    public class FillFormat
    {
        internal FillFormat(ColorFormat foreColor)
        {
            ForeColor = foreColor;
        }

        public ColorFormat ForeColor { get; }
        public MsoTriState Visible { get; set; } = MsoTriState.msoTrue;
        public float Transparency { get; set; }
    }

    public class LineFormat
    {
        internal LineFormat(ColorFormat foreColor)
        {
            ForeColor = foreColor;
        }

        public ColorFormat ForeColor { get; }
        public MsoTriState Visible { get; set; } = MsoTriState.msoTrue;
        public float Weight { get; set; } = 1f;
        public MsoLineDashStyle DashStyle { get; set; } = MsoLineDashStyle.msoLineSolid;
    }

    public class TextFrame
    {
        internal TextFrame(Shape shape)
        {
            TextRange = new TextRange(shape);
        }

        public TextRange TextRange { get; }
    }

    public class TextRange
    {
        private readonly Shape shape;

        internal TextRange(Shape shape)
        {
            this.shape = shape;
            Font = new Font(shape);
        }

        public Font Font { get; }

        public string Text
        {
            get { return shape.Text; }
            set { shape.Text = value; }
        }
    }

    public class Font
    {
        internal Font(Shape shape)
        {
            Color = shape.FontColor;
        }

        public ColorFormat Color { get; }
    }
}
