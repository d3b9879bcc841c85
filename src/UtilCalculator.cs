using System;
using PowerUpKit_VSTO.Models;
using powerpoint = Microsoft.Office.Interop.PowerPoint;

namespace PowerUpKit_VSTO
{
    /// <summary>
    /// Unit conversions between centimetres and points (72 points an inch, 2.54 cm an inch), the
    /// box a rotated shape covers, and month ends.
    /// </summary>
    class UtilCalculator
    {
        public static float CastCmToPoint(float cm)
        {
            return cm / 2.54f * 72f;
        }

        public static float CastPointToCm(float point)
        {
            return point / 72f * 2.54f;
        }

        /// <summary>
        /// The rotated shape covers |W·cos r| + |H·sin r| across and |W·sin r| + |H·cos r| down,
        /// centred on the shape's centre.
        /// </summary>
        public static WrapperSizePosition GetVisualSizePosition(powerpoint.Shape shape)
        {
            double r = shape.Rotation * Math.PI / 180;
            WrapperSizePosition wrapperSizePosition = new WrapperSizePosition();
            wrapperSizePosition.VisualWidth = (float)(Math.Abs(shape.Width * Math.Cos(r)) + Math.Abs(shape.Height * Math.Sin(r)));
            wrapperSizePosition.VisualHeight = (float)(Math.Abs(shape.Width * Math.Sin(r)) + Math.Abs(shape.Height * Math.Cos(r)));
            wrapperSizePosition.VisualLeft = shape.Left + shape.Width / 2 - wrapperSizePosition.VisualWidth / 2;
            wrapperSizePosition.VisualTop = shape.Top + shape.Height / 2 - wrapperSizePosition.VisualHeight / 2;
            return wrapperSizePosition;
        }

        public static DateTime CalcEndOfMonth(DateTime date)
        {
            return new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month));
        }
    }
}
