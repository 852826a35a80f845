// Stand-in for Java.Interop (part of .NET for Android, not available here): the members that the
// binding calls, each crossing into the JVM stand-in (JavaVm).
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop
{
	public interface IJavaPeerable : IDisposable
	{
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}

	public enum JniObjectReferenceType { Invalid, Local, Global, WeakGlobal }

	public struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
		{
			Handle = handle;
			Type = type;
		}

		public IntPtr Handle { get; }
		public JniObjectReferenceType Type { get; }
		public bool IsValid => Handle != IntPtr.Zero;
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue
	{
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal sbyte b;
		[FieldOffset (0)] internal char c;
		[FieldOffset (0)] internal short s;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal IntPtr l;

		public JniArgumentValue (bool value) : this () { z = value; }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (long value) : this () { j = value; }
		public JniArgumentValue (float value) : this () { f = value; }
		public JniArgumentValue (double value) : this () { d = value; }
		public JniArgumentValue (IntPtr value) : this () { l = value; }
		public JniArgumentValue (JniObjectReference value) : this () { l = value.Handle; }
		public JniArgumentValue (IJavaPeerable? value) : this () { l = value?.PeerReference.Handle ?? IntPtr.Zero; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
	public sealed class JavaTypeParametersAttribute : Attribute
	{
		public JavaTypeParametersAttribute (string [] typeParameters) { TypeParameters = typeParameters; }
		public string [] TypeParameters { get; }
	}

	public class JniType
	{
		internal JniType (string name)
		{
			Name = name;
			Class = JavaVm.FindClass (name);
			PeerReference = new JniObjectReference (JavaVm.ToHandle (Class));
		}

		public string Name { get; }
		public JniObjectReference PeerReference { get; }
		internal Type Class { get; }
	}

	public class JniPeerMembers
	{
		JniType? type;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface = false)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		// Looked up on first use, so a wrong class name fails when used, as on a device.
		public JniType JniPeerType => type ??= new JniType (JniPeerTypeName);
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }

		public sealed class JniInstanceMethods
		{
			readonly JniPeerMembers members;

			internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

			public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				var cls = members.JniPeerType.Class;
				var type = declaringType == members.ManagedPeerType ? cls : JavaVm.CallableWrapper (declaringType, cls);
				return new JniObjectReference (JavaVm.ToHandle (RuntimeHelpers.GetUninitializedObject (type)), JniObjectReferenceType.Local);
			}

			public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
			{
				var obj = JavaVm.FromHandle (self.PeerReference.Handle)!;
				var ctor = JavaVm.FindConstructor (obj.GetType (), constructorSignature);
				JavaVm.Invoke (ctor, obj, JavaVm.Arguments (ctor, parameters));
			}

			enum Dispatch { Virtual, Nonvirtual, Abstract }

			unsafe object? Call (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters, Dispatch dispatch)
			{
				// A virtual call when the object is of the bound type itself; from a managed
				// subclass, a base call of the most derived bound Java class.
				var virtualCall = dispatch == Dispatch.Abstract || (dispatch == Dispatch.Virtual && self.GetType () == self.JniPeerMembers.ManagedPeerType);
				var cls = dispatch == Dispatch.Virtual && !virtualCall ? self.JniPeerMembers.JniPeerType.Class : members.JniPeerType.Class;
				var m = JavaVm.FindMethod (cls, encodedMember, false);
				return JavaVm.Invoke (m, JavaVm.FromHandle (self.PeerReference.Handle), JavaVm.Arguments (m, parameters), virtualCall);
			}

			public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call (encodedMember, self, parameters, Dispatch.Virtual);
			public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool) Call (encodedMember, self, parameters, Dispatch.Virtual)!;
			public unsafe int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int) Call (encodedMember, self, parameters, Dispatch.Virtual)!;
			public unsafe float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (float) Call (encodedMember, self, parameters, Dispatch.Virtual)!;
			public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
				=> new JniObjectReference (JavaVm.ToHandle (Call (encodedMember, self, parameters, Dispatch.Virtual)), JniObjectReferenceType.Local);
			public unsafe void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call (encodedMember, self, parameters, Dispatch.Nonvirtual);
			public unsafe void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call (encodedMember, self, parameters, Dispatch.Abstract);
			public unsafe bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool) Call (encodedMember, self, parameters, Dispatch.Abstract)!;
			public unsafe int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int) Call (encodedMember, self, parameters, Dispatch.Abstract)!;
			public unsafe JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
				=> new JniObjectReference (JavaVm.ToHandle (Call (encodedMember, self, parameters, Dispatch.Abstract)), JniObjectReferenceType.Local);
		}

		public sealed class JniStaticMethods
		{
			readonly JniPeerMembers members;

			internal JniStaticMethods (JniPeerMembers members) { this.members = members; }

			unsafe object? Call (string encodedMember, JniArgumentValue* parameters)
			{
				var m = JavaVm.FindMethod (members.JniPeerType.Class, encodedMember, true);
				return JavaVm.Invoke (m, null, JavaVm.Arguments (m, parameters));
			}

			public unsafe void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => Call (encodedMember, parameters);
			public unsafe bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => (bool) Call (encodedMember, parameters)!;
			public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters)
				=> new JniObjectReference (JavaVm.ToHandle (Call (encodedMember, parameters)), JniObjectReferenceType.Local);
		}

		public sealed class JniInstanceFields
		{
			readonly JniPeerMembers members;

			internal JniInstanceFields (JniPeerMembers members) { this.members = members; }

			object? Get (string encodedMember, IJavaPeerable self)
				=> JavaVm.FindField (members.JniPeerType.Class, encodedMember, false).GetValue (JavaVm.FromHandle (self.PeerReference.Handle));

			void Set (string encodedMember, IJavaPeerable self, object? value)
				=> JavaVm.FindField (members.JniPeerType.Class, encodedMember, false).SetValue (JavaVm.FromHandle (self.PeerReference.Handle), value);

			public bool GetBooleanValue (string encodedMember, IJavaPeerable self) => (bool) Get (encodedMember, self)!;
			public int GetInt32Value (string encodedMember, IJavaPeerable self) => (int) Get (encodedMember, self)!;
			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => new JniObjectReference (JavaVm.ToHandle (Get (encodedMember, self)), JniObjectReferenceType.Local);
			public void SetValue (string encodedMember, IJavaPeerable self, bool value) => Set (encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, int value) => Set (encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) => Set (encodedMember, self, JavaVm.FromHandle (value.Handle));
		}
	}

	public static class EventHelper
	{
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference? implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor impl) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference? implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor impl)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
			}
		}
	}

	public static class TypeManager
	{
		/// <summary>
		/// The body is empty in this stub, so the packages and lookup delegates are dropped, while
		/// the real TypeManager keeps them for mapping Java type names to managed types.
		/// </summary>
		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups) { }

		public static string? LookupTypeMapping (string [] mappings, string javaType)
		{
			// Each mapping reads "java/type:Managed.Type, Assembly".
			foreach (var m in mappings)
				if (m.StartsWith (javaType + ":"))
					return m.Substring (javaType.Length + 1);
			return null;
		}
	}
}
