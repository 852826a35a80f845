// Stand-in for Android.Runtime of .NET for Android (not available here): registration, handle
// ownership, JNIEnv's value conversions and the live Java collection views, over the JVM
// stand-in (JavaVm).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Constructor, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }

		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string? Signature { get; }
		public string? Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface = false)
			: base (jniPeerTypeName, managedPeerType, isInterface)
		{
		}
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// The delegate comes back unwrapped, so its exceptions do not go through the runtime's
		/// unhandled-exception handling as in .NET for Android.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class JNIEnv
	{
		public static IntPtr NewString (string? text) => JavaVm.ToHandle (text);

		/// <summary>
		/// The ownership argument is ignored and nothing is released, whereas .NET for Android
		/// deletes the local reference when given TransferLocalRef.
		/// </summary>
		public static string? GetString (IntPtr handle, JniHandleOwnership transfer) => (string?) JavaVm.FromHandle (handle);

		// One kind of reference: a handle stays valid while its object is in use.
		public static void DeleteLocalRef (IntPtr handle) { }

		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value?.Handle ?? IntPtr.Zero;

		public static IntPtr NewArray<T> (T []? array)
		{
			if (array == null)
				return IntPtr.Zero;
			var java = Array.CreateInstance (JavaVm.JavaElementType (typeof (T)), array.Length);
			for (int i = 0; i < array.Length; i++)
				java.SetValue (JavaVm.ToJava (array [i]), i);
			return JavaVm.ToHandle (java);
		}

		public static Array? GetArray (IntPtr handle, JniHandleOwnership transfer, Type elementType)
		{
			if (JavaVm.FromHandle (handle) is not Array java)
				return null;
			var array = Array.CreateInstance (elementType, java.Length);
			for (int i = 0; i < java.Length; i++)
				array.SetValue (JavaVm.ToManaged (java.GetValue (i), elementType), i);
			return array;
		}

		public static void CopyArray<T> (IntPtr source, T [] destination)
		{
			var java = (Array) JavaVm.FromHandle (source)!;
			for (int i = 0; i < destination.Length && i < java.Length; i++)
				destination [i] = (T) JavaVm.ToManaged (java.GetValue (i), typeof (T))!;
		}

		public static void CopyArray<T> (T [] source, IntPtr destination)
		{
			var java = (Array) JavaVm.FromHandle (destination)!;
			for (int i = 0; i < source.Length && i < java.Length; i++)
				java.SetValue (JavaVm.ToJava (source [i]), i);
		}

		public static IntPtr GetFieldID (IntPtr jclass, string name, string signature)
			=> JavaVm.ToHandle (JavaVm.FindField ((Type) JavaVm.FromHandle (jclass)!, name + "." + signature, false));

		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID)
			=> JavaVm.ToHandle (((System.Reflection.FieldInfo) JavaVm.FromHandle (jfieldID)!).GetValue (JavaVm.FromHandle (jobject)));

		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr value)
			=> ((System.Reflection.FieldInfo) JavaVm.FromHandle (jfieldID)!).SetValue (JavaVm.FromHandle (jobject), JavaVm.FromHandle (value));
	}

	/// <summary>A live view of a Java collection.</summary>
	public class JavaCollection : ICollection
	{
		internal JavaCollection (IntPtr handle) { Handle = handle; }

		public IntPtr Handle { get; }
		internal java.util.Collection Java => (java.util.Collection) JavaVm.FromHandle (Handle)!;
		public int Count => Java.size ();
		public bool IsSynchronized => false;
		public object SyncRoot => this;

		public void CopyTo (Array array, int index)
		{
			foreach (var item in this)
				array.SetValue (item, index++);
		}

		public IEnumerator GetEnumerator () => Java.Select (x => JavaVm.ToManaged (x, typeof (object))).ToList ().GetEnumerator ();

		public static ICollection? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : new JavaCollection (handle);

		public static IntPtr ToLocalJniHandle (ICollection? items)
			=> items switch { null => IntPtr.Zero, JavaCollection c => c.Handle, _ => JavaVm.ToHandle (new java.util.ArrayList (items.Cast<object?> ().Select (JavaVm.ToJava))) };
	}

	public class JavaCollection<T> : JavaCollection, ICollection<T>
	{
		internal JavaCollection (IntPtr handle) : base (handle) { }

		public bool IsReadOnly => false;
		public void Add (T item) => Java.add (JavaVm.ToJava (item));
		public void Clear () => Java.clear ();
		public bool Contains (T item) => Java.contains (JavaVm.ToJava (item));
		public bool Remove (T item) => Java.remove (JavaVm.ToJava (item));
		public void CopyTo (T [] array, int arrayIndex) => base.CopyTo (array, arrayIndex);
		public new IEnumerator<T> GetEnumerator () => Java.Select (x => (T) JavaVm.ToManaged (x, typeof (T))!).ToList ().GetEnumerator ();

		public static new ICollection<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : new JavaCollection<T> (handle);

		public static IntPtr ToLocalJniHandle (ICollection<T>? items)
			=> items switch { null => IntPtr.Zero, JavaCollection c => c.Handle, _ => JavaVm.ToHandle (new java.util.ArrayList (items.Select (x => JavaVm.ToJava (x)))) };
	}

	/// <summary>A live view of a Java list.</summary>
	public class JavaList : JavaCollection, IList
	{
		internal JavaList (IntPtr handle) : base (handle) { }
		public JavaList () : base (JavaVm.ToHandle (new java.util.ArrayList ())) { }

		internal new java.util.List Java => (java.util.List) JavaVm.FromHandle (Handle)!;
		public bool IsFixedSize => false;
		public bool IsReadOnly => false;

		public object? this [int index] {
			get => JavaVm.ToManaged (Java.get (index), typeof (object));
			set => Java.set (index, JavaVm.ToJava (value));
		}

		public int Add (object? value) { Java.add (JavaVm.ToJava (value)); return Count - 1; }
		public void Clear () => Java.clear ();
		public bool Contains (object? value) => Java.contains (JavaVm.ToJava (value));
		public int IndexOf (object? value) => Java.indexOf (JavaVm.ToJava (value));
		public void Insert (int index, object? value) => Java.add (index, JavaVm.ToJava (value));
		public void Remove (object? value) => Java.remove (JavaVm.ToJava (value));
		public void RemoveAt (int index) => Java.remove (index);

		public static new IList? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : new JavaList (handle);

		public static IntPtr ToLocalJniHandle (IList? items)
			=> items switch { null => IntPtr.Zero, JavaCollection c => c.Handle, _ => JavaVm.ToHandle (new java.util.ArrayList (items.Cast<object?> ().Select (JavaVm.ToJava))) };
	}

	public class JavaList<T> : JavaList, IList<T>
	{
		internal JavaList (IntPtr handle) : base (handle) { }
		public JavaList () { }

		public new T this [int index] {
			get => (T) JavaVm.ToManaged (Java.get (index), typeof (T))!;
			set => Java.set (index, JavaVm.ToJava (value));
		}

		public void Add (T item) => Java.add (JavaVm.ToJava (item));
		public bool Contains (T item) => Java.contains (JavaVm.ToJava (item));
		public int IndexOf (T item) => Java.indexOf (JavaVm.ToJava (item));
		public void Insert (int index, T item) => Java.add (index, JavaVm.ToJava (item));
		public bool Remove (T item) => Java.remove (JavaVm.ToJava (item));
		public void CopyTo (T [] array, int arrayIndex) => base.CopyTo (array, arrayIndex);
		public new IEnumerator<T> GetEnumerator () => Java.Select (x => (T) JavaVm.ToManaged (x, typeof (T))!).ToList ().GetEnumerator ();

		public static new IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : new JavaList<T> (handle);

		public static IntPtr ToLocalJniHandle (IList<T>? items)
			=> items switch { null => IntPtr.Zero, JavaCollection c => c.Handle, _ => JavaVm.ToHandle (new java.util.ArrayList (items.Select (x => JavaVm.ToJava (x)))) };
	}

	/// <summary>A live view of a Java map.</summary>
	public class JavaDictionary : IDictionary
	{
		internal JavaDictionary (IntPtr handle) { Handle = handle; }

		public IntPtr Handle { get; }
		java.util.HashMap Java => (java.util.HashMap) JavaVm.FromHandle (Handle)!;

		public object? this [object key] {
			get => JavaVm.ToManaged (Java.get (JavaVm.ToJava (key)), typeof (object));
			set => Java.put (JavaVm.ToJava (key)!, JavaVm.ToJava (value));
		}

		public ICollection Keys => Java.entries.Keys.Select (k => JavaVm.ToManaged (k, typeof (object))).ToList ();
		public ICollection Values => Java.entries.Values.Select (v => JavaVm.ToManaged (v, typeof (object))).ToList ();
		public bool IsReadOnly => false;
		public bool IsFixedSize => false;
		public int Count => Java.size ();
		public bool IsSynchronized => false;
		public object SyncRoot => this;
		public void Add (object key, object? value) => this [key] = value;
		public void Clear () => Java.clear ();
		public bool Contains (object key) => Java.containsKey (JavaVm.ToJava (key));
		public void Remove (object key) => Java.remove (JavaVm.ToJava (key));

		public void CopyTo (Array array, int index)
		{
			foreach (DictionaryEntry e in this)
				array.SetValue (e, index++);
		}

		public IDictionaryEnumerator GetEnumerator ()
			=> Java.entries.ToDictionary (e => JavaVm.ToManaged (e.Key, typeof (object))!, e => JavaVm.ToManaged (e.Value, typeof (object))).GetEnumerator ();

		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();

		public static IDictionary? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : new JavaDictionary (handle);

		public static IntPtr ToLocalJniHandle (IDictionary? dictionary)
		{
			if (dictionary == null)
				return IntPtr.Zero;
			if (dictionary is JavaDictionary d)
				return d.Handle;
			var map = new java.util.HashMap ();
			foreach (DictionaryEntry e in dictionary)
				map.put (JavaVm.ToJava (e.Key)!, JavaVm.ToJava (e.Value));
			return JavaVm.ToHandle (map);
		}
	}
}

namespace Android.Runtime
{
	public static class CharSequence
	{
		public static IntPtr ToLocalJniHandle (Java.Lang.ICharSequence? value) => value?.Handle ?? IntPtr.Zero;
		public static IntPtr ToLocalJniHandle (string? value) => JNIEnv.NewString (value);
	}
}
