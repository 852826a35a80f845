// Stand-in for the Java.Lang, Java.IO and Java.Util peers of .NET for Android (not available
// here): the managed side of java.lang.Object and the few Java types the binding names.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		IntPtr handle;

		public unsafe Object ()
		{
			if (handle != IntPtr.Zero)
				return;
			var peer = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (peer.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => _members.ManagedPeerType;
		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
		/// <summary>The Java-side object behind this peer.</summary>
		internal object? JavaObject => JavaVm.FromHandle (handle);

		/// <summary>
		/// Stores the handle whatever the transfer, unlike .NET for Android, which makes a global
		/// reference and deletes a transferred local one.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			JavaVm.RegisterPeer (value, this);
		}

		/// <summary>
		/// Ignores transfer, unlike .NET for Android, where a local reference passed with
		/// TransferLocalRef is deleted.
		/// </summary>
		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T?) JavaVm.GetObject (handle, typeof (T));

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T?) JavaVm.GetObject (handle, typeof (T));

		/// <summary>
		/// Only calls Dispose(bool) in this stub, unlike .NET for Android, where Dispose also
		/// deletes the peer's global reference.
		/// </summary>
		public void Dispose () => Dispose (true);

		protected virtual void Dispose (bool disposing) { }

		static Delegate? cb_toString;

		static Delegate GetToStringHandler () => cb_toString ??= JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToString);

		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
			=> JNIEnv.NewString (GetObject<Object> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ToString ());

		// Java's toString: a managed override is what the Java side gets through the connector.
		[Register ("toString", "()Ljava/lang/String;", "GetToStringHandler")]
		public override unsafe string ToString ()
			=> handle == IntPtr.Zero ? base.ToString ()!
				: JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("toString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	[Register ("java/lang/Cloneable", "", "")]
	public interface ICloneable : IJavaObject { }

	[Register ("java/lang/CharSequence", "", "")]
	public interface ICharSequence : IJavaObject { }

	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed class String : Object, ICharSequence
	{
		public String (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public String (string value) : base (JNIEnv.NewString (value), JniHandleOwnership.TransferLocalRef) { }
		public override string ToString () => JNIEnv.GetString (Handle, JniHandleOwnership.DoNotTransfer)!;
	}

	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public interface IRunnable : IJavaObject, IJavaPeerable
	{
		[Register ("run", "()V", "GetRunHandler:Java.Lang.IRunnableInvoker, Mono.Android")]
		void Run ();
	}

	[Register ("java/lang/Runnable", DoNotGenerateAcw = true)]
	internal sealed class IRunnableInvoker : Object, IRunnable
	{
		static readonly JniPeerMembers _members_java_lang_Runnable = new XAPeerMembers ("java/lang/Runnable", typeof (IRunnableInvoker));
		static Delegate? cb_run;

		public IRunnableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public override JniPeerMembers JniPeerMembers => _members_java_lang_Runnable;

		static Delegate GetRunHandler () => cb_run ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);

		static void n_Run (IntPtr jnienv, IntPtr native__this) => GetObject<IRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Run ();

		public unsafe void Run () => _members_java_lang_Runnable.InstanceMethods.InvokeAbstractVoidMethod ("run.()V", this, null);
	}

	/// <summary>A Runnable that runs an Action.</summary>
	public sealed class Runnable : Object, IRunnable
	{
		readonly Action handler;

		public Runnable (Action handler) { this.handler = handler; }

		public void Run () => handler ();
	}

	public class Throwable : Exception
	{
		public Throwable (string message) : base (message) { }
	}

	public class NoClassDefFoundError : Throwable
	{
		public NoClassDefFoundError (string message) : base (message) { }
	}

	public class NoSuchMethodError : Throwable
	{
		public NoSuchMethodError (string message) : base (message) { }
	}

	public class NoSuchFieldError : Throwable
	{
		public NoSuchFieldError (string message) : base (message) { }
	}
}

namespace Java.IO
{
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object
	{
		protected File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public File (string pathname) : base (JavaVm.ToHandle (new java.io.File (pathname)), JniHandleOwnership.TransferLocalRef) { }
	}
}

namespace Java.Util
{
	[Register ("java/util/Iterator", "", "Java.Util.IIteratorInvoker")]
	public interface IIterator : IJavaObject
	{
		bool HasNext { get; }
		Java.Lang.Object? Next ();
	}

	[Register ("java/util/Iterator", DoNotGenerateAcw = true)]
	internal sealed class IIteratorInvoker : Java.Lang.Object, IIterator
	{
		public IIteratorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		java.util.Iterator Iterator => (java.util.Iterator) JavaObject!;
		public bool HasNext => Iterator.hasNext ();
		public Java.Lang.Object? Next () => (Java.Lang.Object?) JavaVm.ToManaged (Iterator.next (), typeof (Java.Lang.Object));
	}
}
