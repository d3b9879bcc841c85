namespace PowerUpKit_VSTO.Models
{
    /// <summary>
    /// The box a shape covers on the slide once it is rotated, in points.
    /// </summary>
    public class WrapperSizePosition
    {
        public float VisualLeft;
        public float VisualTop;
        public float VisualWidth;
        public float VisualHeight;
    }
}
