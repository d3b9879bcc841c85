/*
 * Declares a one-method contract whose body each implementing type supplies.
 */
namespace PowerUpKit_VSTO
{
    public interface IComReleasable
    {
        void ReleaseComRefs();
    }
}
