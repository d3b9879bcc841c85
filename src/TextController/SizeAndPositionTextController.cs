/*
 * Keeps the PowerPoint application passed to the constructor, plus left, right, top and bottom
 * float positions that the constructor sets to zero.
 */
namespace PowerUpKit_VSTO.TextController
{
    internal class SizeAndPositionTextController
    {
		Microsoft.Office.Interop.PowerPoint.Application pptApp;
		float LeftPosition, RightPosition, TopPosition, BottomPosition;

		public SizeAndPositionTextController( Microsoft.Office.Interop.PowerPoint.Application pptApp_ )
		{
			pptApp		= pptApp_;
			LeftPosition	= 0.0f;
			RightPosition	= 0.0f;
			TopPosition	= 0.0f;
			BottomPosition	= 0.0f;
		}
	}
}
