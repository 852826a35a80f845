/*
 * Three event-args classes hold callback arguments as read-only properties, and three internal
 * Java.Lang.Object subclasses implement listener interfaces by passing each callback on to a .NET
 * EventHandler. Each implementor's constructor creates its Java peer through the no-argument
 * constructor when no handle exists yet, then keeps the sender it was given. When Java calls the
 * interface method, the implementor copies Handler and, if it is non-null, invokes it with the
 * stored sender and a new event-args object wrapping the arguments. __IsEmpty tells whether
 * Handler has no subscribers.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Fenlenor {

	/// <summary>
	/// Stores the three callback values exactly as received, with no checks, so null strings reach
	/// the handler unchanged.
	/// </summary>
	public class FileSystemChangeEventArgs : global::System.EventArgs {
		string p0;
		string p1;
		int p2;

		public FileSystemChangeEventArgs (string p0, string p1, int p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		public string P0 {
			get { return p0; }
		}

		public string P1 {
			get { return p1; }
		}

		public int P2 {
			get { return p2; }
		}
	}

	/// <summary>
	/// The Register attribute gives the Java class name under which this implementor is known on
	/// the Java side.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/fenlenor/FileSystemChangeListenerImplementor")]
	internal sealed class IFileSystemChangeListenerImplementor : global::Java.Lang.Object, IFileSystemChangeListener {
		object sender;

		/// <summary>
		/// Subscribers are combined into this delegate; a null value means no handler is attached.
		/// </summary>
		public global::System.EventHandler<FileSystemChangeEventArgs> Handler;

		public unsafe IFileSystemChangeListenerImplementor (object sender) :
			base (
				global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java peer when the object already has a handle.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// The "()V" signature selects the Java no-argument constructor; this call allocates
			// the instance before it is constructed.
			JniObjectReference peer = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle has to be set before FinishCreateInstance runs, because that call
			// constructs the Java object through this peer; ownership of the local reference
			// passes to this object.
			SetHandle (peer.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			this.sender = sender;
		}


		public void OnFileSystemChange (string p0, string p1, int p2)
		{
			// Copying Handler to a local keeps an unsubscribe between the null check and the call
			// from invoking a null delegate.
			var __h = Handler;
			if (__h != null)
				__h (sender, new FileSystemChangeEventArgs (p0, p1, p2));
		}
		/// <summary>
		/// Returns true once every subscriber has been removed, since Handler is then null.
		/// </summary>
		internal static bool __IsEmpty (IFileSystemChangeListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

	public class LongClickEventArgs : global::System.EventArgs {
		Java.Lang.Object p0;
		Velsanor.Com.Recyclertreeview_lib.TreeNode p1;

		public LongClickEventArgs (Java.Lang.Object p0, Velsanor.Com.Recyclertreeview_lib.TreeNode p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public Java.Lang.Object P0 {
			get { return p0; }
		}

		public Velsanor.Com.Recyclertreeview_lib.TreeNode P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Follows the same peer-creation and forwarding pattern as the file-system listener, with
	/// LongClickEventArgs as the payload.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/fenlenor/LongClickListenerImplementor")]
	internal sealed class ILongClickListenerImplementor : global::Java.Lang.Object, ILongClickListener {
		object sender;

		public global::System.EventHandler<LongClickEventArgs> Handler;

		public unsafe ILongClickListenerImplementor (object sender) :
			base (
				global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			JniObjectReference peer = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (peer.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			this.sender = sender;
		}


		public void OnLongClick (Java.Lang.Object p0, Velsanor.Com.Recyclertreeview_lib.TreeNode p1)
		{
			// A new LongClickEventArgs is built only when a handler exists, so an unsubscribed
			// click allocates nothing.
			var __h = Handler;
			if (__h != null)
				__h (sender, new LongClickEventArgs (p0, p1));
		}
		internal static bool __IsEmpty (ILongClickListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

	public class MenuClickEventArgs : global::System.EventArgs {
		Android.Views.IMenuItem p0;
		Java.Lang.Object p1;
		Velsanor.Com.Recyclertreeview_lib.TreeNode p2;

		public MenuClickEventArgs (Android.Views.IMenuItem p0, Java.Lang.Object p1, Velsanor.Com.Recyclertreeview_lib.TreeNode p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		public Android.Views.IMenuItem P0 {
			get { return p0; }
		}

		public Java.Lang.Object P1 {
			get { return p1; }
		}

		public Velsanor.Com.Recyclertreeview_lib.TreeNode P2 {
			get { return p2; }
		}
	}

	/// <summary>
	/// Forwards menu clicks in the same way, wrapping the menu item, object and tree node in
	/// MenuClickEventArgs.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/fenlenor/MenuClickListenerImplementor")]
	internal sealed class IMenuClickListenerImplementor : global::Java.Lang.Object, IMenuClickListener {
		object sender;

		public global::System.EventHandler<MenuClickEventArgs> Handler;

		public unsafe IMenuClickListenerImplementor (object sender) :
			base (
				global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			JniObjectReference peer = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (peer.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			this.sender = sender;
		}


		public void OnClick (Android.Views.IMenuItem p0, Java.Lang.Object p1, Velsanor.Com.Recyclertreeview_lib.TreeNode p2)
		{
			var __h = Handler;
			if (__h != null)
				__h (sender, new MenuClickEventArgs (p0, p1, p2));
		}
		/// <summary>
		/// Returns true when no handler is attached to this implementor.
		/// </summary>
		internal static bool __IsEmpty (IMenuClickListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
