/*
 * Returns producer library paths as managed strings. Each property passes a native getter to
 * GetPath, which receives a boxed std_string, converts it and releases the box.
 */
namespace Euresys.EGrabber
{
    using Euresys.EGrabber.Internal;

    public static class CtiPath
    {
        public static string Coaxlink
        {
            get => GetPath(NativeMethods.Eur_Coaxlink);
        }

        public static string Grablink
        {
            get => GetPath(NativeMethods.Eur_Grablink);
        }

        public static string Gigelink
        {
            get => GetPath(NativeMethods.Eur_Gigelink);
        }

        public static string Default
        {
            // Like the other properties, this makes a fresh native call on every read, and nothing
            // is cached.
            get => GetPath(NativeMethods.Eur_getEuresysCtiPath);
        }

        private delegate void GetPathDelegate(out BoxRef<Internal.std_string> box);

        private static string GetPath(GetPathDelegate pathDelegate)
        {
            // The using releases the native string when GetPath returns, after AsString has
            // produced the managed copy.
            using var _result = new ScopedBoxRef<Internal.std_string>();
            pathDelegate.Invoke(out _result.Box);
            return _result.Box.AsString();
        }
    }
}
