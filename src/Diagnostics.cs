/*
 * Gives code inside this assembly one entry point to the native library's check of boxed type
 * counts.
 */
namespace Euresys.EGrabber
{
    using Euresys.EGrabber.Internal;

    static internal class Diagnostics
    {
        static public void CheckAllBoxedTypeCount()
        {
            NativeMethods.checkAllBoxedTypeCount();
        }
    }
}
