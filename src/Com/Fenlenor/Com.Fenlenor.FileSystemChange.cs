/*
 * Binds the Java class com/fenlenor/FileSystemChange and exposes its eight int constants as C#
 * consts. The codes come in pairs, NEW 0/1, MOVE 2/3, DELETE 4/5 and COPY 6/7, with the file code
 * even and the folder code one higher; for example, MoveFolder 3 = MoveFile 2 + 1. Because they
 * are const, the values are compiled into calling code, so a changed Java value means the callers
 * must be rebuilt. The rest of the class connects the peer: _members resolves the Java class, and
 * the no-argument constructor creates a Java instance.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Fenlenor {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenlenor']/class[@name='FileSystemChange']"
	[global::Android.Runtime.Register ("com/fenlenor/FileSystemChange", DoNotGenerateAcw=true)]
	public partial class FileSystemChange : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenlenor']/class[@name='FileSystemChange']/field[@name='COPY_FILE']"
		[global::Android.Runtime.Register ("COPY_FILE")]
		public const int CopyFile = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenlenor']/class[@name='FileSystemChange']/field[@name='COPY_FODLER']"
		[global::Android.Runtime.Register ("COPY_FODLER")]
		public const int CopyFodler = (int) 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenlenor']/class[@name='FileSystemChange']/field[@name='DELETE_FILE']"
		[global::Android.Runtime.Register ("DELETE_FILE")]
		public const int DeleteFile = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenlenor']/class[@name='FileSystemChange']/field[@name='DELETE_FOLDER']"
		[global::Android.Runtime.Register ("DELETE_FOLDER")]
		public const int DeleteFolder = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenlenor']/class[@name='FileSystemChange']/field[@name='MOVE_FILE']"
		[global::Android.Runtime.Register ("MOVE_FILE")]
		public const int MoveFile = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenlenor']/class[@name='FileSystemChange']/field[@name='MOVE_FOLDER']"
		[global::Android.Runtime.Register ("MOVE_FOLDER")]
		public const int MoveFolder = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenlenor']/class[@name='FileSystemChange']/field[@name='NEW_FILE']"
		[global::Android.Runtime.Register ("NEW_FILE")]
		public const int NewFile = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenlenor']/class[@name='FileSystemChange']/field[@name='NEW_FOLDER']"
		[global::Android.Runtime.Register ("NEW_FOLDER")]
		public const int NewFolder = (int) 1;

		/// <summary>
		/// Handle of the JNI class reference for com/fenlenor/FileSystemChange, taken through
		/// _members; new hides the inherited class_ref.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members ties every JNI call on this peer to com/fenlenor/FileSystemChange.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1508:Avoid dead conditional code", Justification = "Deliberate design: users can override this property's value.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		/// Java.Lang.Object, both taken from _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1508:Avoid dead conditional code", Justification = "Deliberate design: users can override this property's value.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1508:Avoid dead conditional code", Justification = "Deliberate design: users can override this property's value.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Built once per type; class_ref, the overrides and the constructor all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenlenor/FileSystemChange", typeof (FileSystemChange));

		/// <summary>
		/// Used when the runtime wraps an existing Java FileSystemChange; transfer decides who owns
		/// javaReference.
		/// </summary>
		protected FileSystemChange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenlenor']/class[@name='FileSystemChange']/constructor[@name='FileSystemChange' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1506:Avoid excessive class coupling", Justification = "Generated code.")]
		public unsafe FileSystemChange () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the Java object already exists, as when Java created it, so
			// no second instance is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniObjectReference o;
			// Passing the runtime type lets a managed subclass be created as its own Java type.
			o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// The peer takes the new local reference before FinishCreateInstance runs on it.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
