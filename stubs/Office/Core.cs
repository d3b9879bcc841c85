// Stand-in for the Office shared library (Microsoft.Office.Core): the enumerations, the command
// bars and the text frame that the add-in calls. Office can't run here.
using System;
using System.Linq;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;

namespace Microsoft.Office.Core
{
    public enum MsoTriState { msoTrue = -1, msoFalse = 0 }

    public enum MsoAutoShapeType { msoShapeRectangle = 1, msoShapeRoundedRectangle = 5, msoShapeOval = 9 }

    public enum MsoLineDashStyle
    {
        msoLineSolid = 1, msoLineSquareDot = 2, msoLineRoundDot = 3, msoLineDash = 4, msoLineDashDot = 5,
        msoLineLongDash = 7, msoLineLongDashDot = 8, msoLineLongDashDotDot = 9
    }

    public enum MsoAlignCmd { msoAlignLefts = 0, msoAlignCenters = 1, msoAlignRights = 2, msoAlignTops = 3, msoAlignMiddles = 4, msoAlignBottoms = 5 }

    public enum MsoAutoSize { msoAutoSizeNone = 0, msoAutoSizeShapeToFitText = 1 }

    /// <summary>
    /// The built-in commands that the add-in runs or asks about, each working on the active
    /// window's selection and enabled by what it holds.
    /// </summary>
    public class CommandBars
    {
        private readonly PowerPoint.Application app;

        internal CommandBars(PowerPoint.Application app)
        {
            this.app = app;
        }

        public bool GetEnabledMso(string idMso)
        {
            PowerPoint.Shape[] shapes = app.ActiveWindow.Selection.Shapes;
            switch (idMso)
            {
                case "ObjectsAlignLeftSmart":
                case "ObjectsAlignCenterHorizontalSmart":
                case "ObjectsAlignRightSmart":
                case "ObjectsAlignTopSmart":
                case "ObjectsAlignMiddleVerticalSmart":
                case "ObjectsAlignBottomSmart":
                case "ObjectBringToFront":
                case "ObjectSendToBack":
                case "ShapeOutlineColorPicker":
                    return shapes.Length > 0;
                case "AlignDistributeHorizontally":
                case "AlignDistributeVertically":
                    return shapes.Length > 2;
                case "ShapeFillColorPicker":
                case "FontColorPicker":
                    // A line has neither a fill nor text.
                    return shapes.Any(s => !s.IsLine);
                default:
                    throw new ArgumentException("Unknown control: " + idMso);
            }
        }

        public void ExecuteMso(string idMso)
        {
            if (!GetEnabledMso(idMso))
            {
                throw new InvalidOperationException(idMso + " is not enabled for this selection.");
            }
            PowerPoint.Selection selection = app.ActiveWindow.Selection;
            PowerPoint.ShapeRange range = selection.ShapeRange;
            // The smart commands align one shape to the slide, several to one another.
            MsoTriState toSlide = range.Count == 1 ? MsoTriState.msoTrue : MsoTriState.msoFalse;
            switch (idMso)
            {
                case "ObjectsAlignLeftSmart": range.Align(MsoAlignCmd.msoAlignLefts, toSlide); break;
                case "ObjectsAlignCenterHorizontalSmart": range.Align(MsoAlignCmd.msoAlignCenters, toSlide); break;
                case "ObjectsAlignRightSmart": range.Align(MsoAlignCmd.msoAlignRights, toSlide); break;
                case "ObjectsAlignTopSmart": range.Align(MsoAlignCmd.msoAlignTops, toSlide); break;
                case "ObjectsAlignMiddleVerticalSmart": range.Align(MsoAlignCmd.msoAlignMiddles, toSlide); break;
                case "ObjectsAlignBottomSmart": range.Align(MsoAlignCmd.msoAlignBottoms, toSlide); break;
                case "AlignDistributeHorizontally": range.Distribute(true); break;
                case "AlignDistributeVertically": range.Distribute(false); break;
                case "ObjectBringToFront": selection.Slide.Shapes.Reorder(selection.Shapes, true); break;
                case "ObjectSendToBack": selection.Slide.Shapes.Reorder(selection.Shapes, false); break;
            }
        }
    }

    /// <summary>The Office text frame of a shape: auto size, word wrap and its text.</summary>
    public class TextFrame2
    {
        private readonly PowerPoint.Shape shape;

        internal TextFrame2(PowerPoint.Shape shape)
        {
            this.shape = shape;
            TextRange = new TextRange2(shape);
        }

        public TextRange2 TextRange { get; }

        /// <summary>
        /// WordWrap is only stored here and has no bearing on the height that auto size fits. In
        /// PowerPoint, wrapping decides how many lines the text takes and so how tall the shape
        /// grows.
        /// </summary>
        public MsoTriState WordWrap { get; set; } = MsoTriState.msoTrue;

        public MsoAutoSize AutoSize
        {
            get { return shape.AutoSize; }
            set { shape.AutoSize = value; }
        }
    }

    public class TextRange2
    {
        private readonly PowerPoint.Shape shape;

        internal TextRange2(PowerPoint.Shape shape)
        {
            this.shape = shape;
            Font = new Font2(shape);
        }

        public Font2 Font { get; }

        public string Text
        {
            get { return shape.Text; }
            set { shape.Text = value; }
        }
    }

    public class Font2
    {
        private readonly PowerPoint.Shape shape;

        internal Font2(PowerPoint.Shape shape)
        {
            this.shape = shape;
        }

        public float Size
        {
            get { return shape.FontSize; }
            set { shape.FontSize = value; }
        }
    }
}
