using Euresys.EGrabber.Internal;

namespace Euresys.EGrabber
{
	/// <exclude/>
	public static class Action
	{
		delegate void ActionBuilder(out BoxRef<Eur_action_GenApiActionBuilder> box);
		static string BuildAction(ActionBuilder builder)
		{
			using (ScopedBoxRef<Eur_action_GenApiActionBuilder> a = new ScopedBoxRef<Eur_action_GenApiActionBuilder>())
			{
				builder(out a.Box);
				using (ScopedBoxRef<std_string> b = new ScopedBoxRef<std_string>())
				{
					NativeMethods.Eur_action_GenApiActionBuilder_string(a, out b.Box);
					return b.Box.AsString();
				}
			}
		}

		public static string DeclareInteger { get { return BuildAction(NativeMethods.Eur_action_declareInteger); } }
		public static string DeclareFloat { get { return BuildAction(NativeMethods.Eur_action_declareFloat); } }
		public static string DeclareString { get { return BuildAction(NativeMethods.Eur_action_declareString); } }
		public static string Undeclare { get { return BuildAction(NativeMethods.Eur_action_undeclare); } }
	}
}
