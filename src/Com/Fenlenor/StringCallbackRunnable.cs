/*
 * Lets Java code invoke a C# delegate with a string argument.
 */
using System;
using Java.Interop;

namespace Com.Fenlenor
{
	public class StringCallbackRunnable : Java.Lang.Object, IStringCallbackRunnable
	{
		Action<string?> callback;

		public StringCallbackRunnable(Action<string?> callback)
		{
			this.callback = callback;
		}

		public void Run(string? p0)
		{
			// A null callback makes Run do nothing.
			callback?.Invoke(p0);
		}
	}
}
