/*
 * Exposes four read-only properties that each run a native builder function and return the
 * resulting GenApi action text as a managed string, calling into native code anew on every read.
 */
using Euresys.EGrabber.Internal;

namespace Euresys.EGrabber
{
	/// <exclude/>
	public static class Action
	{
		delegate void ActionBuilder(out BoxRef<Eur_action_GenApiActionBuilder> box);
		static string BuildAction(ActionBuilder builder)
		{
			using (ScopedBoxRef<Eur_action_GenApiActionBuilder> box = new ScopedBoxRef<Eur_action_GenApiActionBuilder>())
			{
				// The builder fills the outer box, and the string is read out with AsString inside
				// both using blocks, before either scoped box is disposed.
				builder(out box.Box);
				using (ScopedBoxRef<std_string> str = new ScopedBoxRef<std_string>())
				{
					NativeMethods.Eur_action_GenApiActionBuilder_string(box, out str.Box);
					return str.Box.AsString();
				}
			}
		}

		public static string DeclareInteger { get { return BuildAction(NativeMethods.Eur_action_declareInteger); } }
		public static string DeclareFloat { get { return BuildAction(NativeMethods.Eur_action_declareFloat); } }
		public static string DeclareString { get { return BuildAction(NativeMethods.Eur_action_declareString); } }
		public static string Undeclare { get { return BuildAction(NativeMethods.Eur_action_undeclare); } }
	}
}
