using powerpoint = Microsoft.Office.Interop.PowerPoint;

namespace PowerUpKit_VSTO
{
    class UtilShape
    {
        public bool HasLine(powerpoint.Selection selection)
        {
            //Function that returns TRUE if all selected shapes have a Line
            //When there is some error like No Line the function returns FALSE.
            try
            {
                powerpoint.Shape auxShape = null;
                // ShapeRange indexing starts at 1; a range with zero shapes skips the loop and
                // returns true.
                for (int i = 1; i <= selection.ShapeRange.Count; i++)
                {
                    auxShape = selection.ShapeRange[i];
                    // Reading the colour is the test itself: a shape whose line cannot be read
                    // throws here, and the catch turns that into false.
                    powerpoint.ColorFormat lineColor = auxShape.Line.ForeColor;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
    }

}
