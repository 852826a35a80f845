// Stand-in for the device's JVM (no Android runtime exists on these machines): an in-process
// "JVM" whose Java-side classes are C# classes with Java's package, class and member names
// (stubs/Mono.Android for the framework, stubs/Jars for the bound Java library). It hands out
// handles, finds classes by exact JNI name and members by exact name and JNI signature, runs
// constructors in the binding's order, and builds Java callable wrappers so that Java-side calls
// reach managed overrides and managed implementations of Java interfaces through the binding's
// own connector delegates, as a device does.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Java.Interop;

namespace Android.Runtime
{
	/// <summary>Marks the JNI type of a Java-side parameter or return value that C# spells otherwise (a CharSequence held as a string).</summary>
	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class JniTypeAttribute : Attribute
	{
		public JniTypeAttribute (string descriptor) { Descriptor = descriptor; }
		public string Descriptor { get; }
	}

	public static class JavaVm
	{
		static readonly Dictionary<IntPtr, object> objects = new ();
		static readonly Dictionary<object, IntPtr> handles = new (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<IntPtr, IJavaPeerable> peers = new ();
		static readonly Dictionary<string, Type> classes = new ();
		static Dictionary<string, Type>? managedTypes;
		static long nextHandle = 0x1000;

		static JavaVm ()
		{
			AppDomain.CurrentDomain.AssemblyLoad += (s, e) => managedTypes = null;
		}

		// Handles: one per Java-side object, valid while the VM lives (local and global
		// references are one kind, so deleting a local reference never breaks a handle in use).
		public static IntPtr ToHandle (object? value)
		{
			if (value == null)
				return IntPtr.Zero;
			// Each object gets one handle for as long as the VM lives, so equal handles always
			// mean the same object here, unlike JNI, where two references to one object can hold
			// different values and are compared with IsSameObject.
			if (!handles.TryGetValue (value, out var h)) {
				h = new IntPtr (nextHandle += 8);
				handles [value] = h;
				objects [h] = value;
			}
			return h;
		}

		public static object? FromHandle (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (!objects.TryGetValue (handle, out var o))
				throw new InvalidOperationException ($"JNI ERROR (app bug): accessed stale or invalid reference 0x{handle:x}");
			return o;
		}

		// Classes by exact JNI name.
		public static Type FindClass (string jniName)
		{
			if (classes.TryGetValue (jniName, out var t))
				return t;
			var csName = jniName.Replace ('/', '.').Replace ('$', '+');
			foreach (var asm in JavaAssemblies ()) {
				t = asm.GetType (csName);
				if (t != null && IsJavaSide (t))
					return classes [jniName] = t;
			}
			throw new Java.Lang.NoClassDefFoundError (jniName);
		}

		static bool IsJavaSide (Type t) => t.Namespace != null && char.IsLower (t.Namespace [0]);

		static Assembly [] JavaAssemblies ()
		{
			// A binding names its embedded Java library (stubs/Jars) as JavaLibrary metadata.
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies ())
				foreach (var m in a.GetCustomAttributes<AssemblyMetadataAttribute> ())
					if (m.Key == "JavaLibrary" && m.Value != null && !AppDomain.CurrentDomain.GetAssemblies ().Any (x => x.GetName ().Name == m.Value))
						Assembly.Load (m.Value);
			return AppDomain.CurrentDomain.GetAssemblies ();
		}

		public static string JniName (Type t)
		{
			if (t == typeof (string))
				return "java/lang/String";
			if (t == typeof (object))
				return "java/lang/Object";
			var name = t.FullName!;
			var tick = name.IndexOf ('`');
			if (tick >= 0)
				name = name.Substring (0, tick);
			return name.Replace ('.', '/').Replace ('+', '$');
		}

		public static string Descriptor (Type t)
		{
			if (t == typeof (void)) return "V";
			if (t == typeof (bool)) return "Z";
			if (t == typeof (int)) return "I";
			if (t == typeof (long)) return "J";
			if (t == typeof (float)) return "F";
			if (t == typeof (double)) return "D";
			if (t == typeof (char)) return "C";
			if (t == typeof (short)) return "S";
			if (t == typeof (sbyte) || t == typeof (byte)) return "B";
			if (t.IsArray) return "[" + Descriptor (t.GetElementType ()!);
			return "L" + JniName (t) + ";";
		}

		static string Descriptor (ParameterInfo p) => p.GetCustomAttribute<JniTypeAttribute> ()?.Descriptor ?? Descriptor (p.ParameterType);

		public static string Signature (MethodBase m)
			=> "(" + string.Concat (m.GetParameters ().Select (Descriptor)) + ")" + (m is MethodInfo mi ? Descriptor (mi.ReturnParameter) : "V");

		// Methods and fields by exact name and JNI signature ("name.(sig)R", "name.Ltype;").
		public static MethodInfo FindMethod (Type cls, string encodedMember, bool isStatic)
		{
			var dot = encodedMember.IndexOf ('.');
			var name = encodedMember.Substring (0, dot);
			var sig = encodedMember.Substring (dot + 1);
			var flags = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
			foreach (var t in Hierarchy (cls))
				foreach (var m in t.GetMethods (flags))
					if (m.Name == name && Signature (m) == sig)
						return m;
			throw new Java.Lang.NoSuchMethodError ($"no {(isStatic ? "static" : "non-static")} method \"L{JniName (cls)};.{name}{sig}\"");
		}

		static IEnumerable<Type> Hierarchy (Type cls)
		{
			for (var t = cls; t != null; t = t.BaseType)
				yield return t;
			foreach (var i in cls.GetInterfaces ())
				yield return i;
		}

		public static ConstructorInfo FindConstructor (Type cls, string signature)
		{
			foreach (var c in cls.GetConstructors (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
				if (Signature (c) == signature)
					return c;
			throw new Java.Lang.NoSuchMethodError ($"no method \"L{JniName (cls)};.<init>{signature}\"");
		}

		public static FieldInfo FindField (Type cls, string encodedMember, bool isStatic)
		{
			var dot = encodedMember.IndexOf ('.');
			var name = encodedMember.Substring (0, dot);
			var desc = encodedMember.Substring (dot + 1);
			var flags = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
			for (var t = cls; t != null; t = t.BaseType) {
				var f = t.GetField (name, flags);
				if (f != null && Descriptor (f.FieldType) == desc)
					return f;
			}
			throw new Java.Lang.NoSuchFieldError ($"no \"{desc}\" field \"{name}\" in class \"L{JniName (cls)};\"");
		}

		public static unsafe object? [] Arguments (MethodBase m, JniArgumentValue* p)
		{
			var ps = m.GetParameters ();
			var args = new object? [ps.Length];
			for (int i = 0; i < ps.Length; i++) {
				var t = ps [i].ParameterType;
				var v = p [i];
				args [i] = t == typeof (bool) ? v.z : t == typeof (int) ? v.i : t == typeof (long) ? v.j : t == typeof (float) ? v.f
					: t == typeof (double) ? v.d : t == typeof (char) ? v.c : t == typeof (short) ? v.s : t == typeof (sbyte) ? v.b
					: FromHandle (v.l);
			}
			return args;
		}

		public static object? Invoke (MethodBase m, object? target, object? [] args, bool virtualCall = true)
		{
			if (m is MethodInfo mi && !virtualCall && mi.IsVirtual && !mi.IsStatic)
				return NonVirtual (mi) (target, args);
			return m.Invoke (target, BindingFlags.DoNotWrapExceptions, null, args, null);
		}

		static readonly Dictionary<MethodInfo, Func<object?, object? [], object?>> nonVirtual = new ();

		// A base call: the declaring Java class's implementation, whatever overrides it.
		static Func<object?, object? [], object?> NonVirtual (MethodInfo m)
		{
			if (nonVirtual.TryGetValue (m, out var f))
				return f;
			var dm = new DynamicMethod ("nonvirtual_" + m.Name, typeof (object), new [] { typeof (object), typeof (object []) }, m.DeclaringType!, true);
			var il = dm.GetILGenerator ();
			il.Emit (OpCodes.Ldarg_0);
			il.Emit (OpCodes.Castclass, m.DeclaringType!);
			var ps = m.GetParameters ();
			for (int i = 0; i < ps.Length; i++) {
				il.Emit (OpCodes.Ldarg_1);
				il.Emit (OpCodes.Ldc_I4, i);
				il.Emit (OpCodes.Ldelem_Ref);
				il.Emit (OpCodes.Unbox_Any, ps [i].ParameterType);
			}
			il.Emit (OpCodes.Call, m);
			if (m.ReturnType == typeof (void))
				il.Emit (OpCodes.Ldnull);
			else if (m.ReturnType.IsValueType)
				il.Emit (OpCodes.Box, m.ReturnType);
			il.Emit (OpCodes.Ret);
			return nonVirtual [m] = dm.CreateDelegate<Func<object?, object? [], object?>> ();
		}

		// Java callable wrappers: a Java-side subclass of the bound Java class (or of
		// java.lang.Object) that implements the Java interfaces of the managed type and sends
		// each method the managed type overrides to its connector, as a device's JCW does.
		sealed class Slot
		{
			public Type ConnectorType = null!;
			public string ConnectorName = null!;
			public MethodInfo JavaMethod = null!;
			public Delegate? Marshal;
		}

		static readonly List<Slot> slots = new ();
		static readonly Dictionary<Type, Type> wrappers = new ();
		static ModuleBuilder? module;

		public static Type CallableWrapper (Type managed, Type javaBase)
		{
			if (wrappers.TryGetValue (managed, out var w))
				return w;
			module ??= AssemblyBuilder.DefineDynamicAssembly (new AssemblyName ("JavaCallableWrappers"), AssemblyBuilderAccess.Run).DefineDynamicModule ("JavaCallableWrappers");
			var javaInterfaces = new List<(Type managed, Type java)> ();
			foreach (var i in managed.GetInterfaces ()) {
				var reg = i.GetCustomAttribute<RegisterAttribute> ();
				if (reg == null || reg.Name.StartsWith ("mono/"))
					continue;
				var ji = FindClass (reg.Name);
				if (ji.IsInterface && !ji.IsAssignableFrom (javaBase))
					javaInterfaces.Add ((i, ji));
			}
			var tb = module.DefineType ("acw." + managed.FullName, TypeAttributes.Public | TypeAttributes.Class, javaBase, javaInterfaces.Select (x => x.java).ToArray ());
			foreach (var c in javaBase.GetConstructors (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)) {
				if (!(c.IsPublic || c.IsFamily || c.IsFamilyOrAssembly))
					continue;
				var ps = c.GetParameters ().Select (p => p.ParameterType).ToArray ();
				var cb = tb.DefineConstructor (MethodAttributes.Public, CallingConventions.Standard, ps);
				for (int i = 0; i < ps.Length; i++)
					cb.DefineParameter (i + 1, ParameterAttributes.None, c.GetParameters () [i].Name);
				var il = cb.GetILGenerator ();
				for (int i = 0; i <= ps.Length; i++)
					il.Emit (OpCodes.Ldarg, i);
				il.Emit (OpCodes.Call, c);
				il.Emit (OpCodes.Ret);
			}
			var done = new HashSet<MethodInfo> ();
			foreach (var m in managed.GetMethods (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)) {
				if (!m.IsVirtual || m.GetBaseDefinition () == m || m.DeclaringType!.GetCustomAttribute<RegisterAttribute> (false) is { DoNotGenerateAcw: true })
					continue;
				var baseDef = Registered (m);
				var reg = baseDef.GetCustomAttribute<RegisterAttribute> (false);
				if (reg == null || string.IsNullOrEmpty (reg.Connector))
					continue;
				var jm = FindMethod (javaBase, reg.Name + "." + reg.Signature, false);
				if (jm.IsVirtual && !jm.IsFinal && done.Add (jm))
					Override (tb, jm, jm.Attributes & MethodAttributes.MemberAccessMask | MethodAttributes.Virtual | MethodAttributes.HideBySig, reg.Connector, baseDef.DeclaringType!);
			}
			foreach (var (mi, ji) in javaInterfaces)
				foreach (var im in mi.GetMethods ()) {
					var reg = im.GetCustomAttribute<RegisterAttribute> ();
					if (reg == null)
						continue;
					var jm = FindMethod (ji, reg.Name + "." + reg.Signature, false);
					if (done.Add (jm))
						Override (tb, jm, MethodAttributes.Private | MethodAttributes.Virtual | MethodAttributes.Final | MethodAttributes.HideBySig | MethodAttributes.NewSlot, reg.Connector, mi);
				}
			return wrappers [managed] = tb.CreateType ();
		}

		// The bound method that an override overrides: the nearest registered one up its chain
		// (a managed ToString overrides Java.Lang.Object's, which is Java's toString).
		static MethodInfo Registered (MethodInfo m)
		{
			var types = m.GetParameters ().Select (p => p.ParameterType).ToArray ();
			for (var t = m.DeclaringType!.BaseType; t != null; t = t.BaseType) {
				var b = t.GetMethod (m.Name, BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, types, null);
				if (b != null && b.IsVirtual && b.GetCustomAttribute<RegisterAttribute> (false) != null)
					return b;
			}
			return m.GetBaseDefinition ();
		}

		static void Override (TypeBuilder tb, MethodInfo jm, MethodAttributes attributes, string connector, Type declaring)
		{
			var parts = connector.Split (':', 2);
			var slot = new Slot {
				JavaMethod = jm,
				ConnectorName = parts [0],
				ConnectorType = parts.Length > 1 ? Type.GetType (parts [1].Replace ('/', '+'), true)! : declaring,
			};
			slots.Add (slot);
			var ps = jm.GetParameters ();
			var mb = tb.DefineMethod (jm.DeclaringType!.IsInterface ? jm.DeclaringType.FullName + "." + jm.Name : jm.Name, attributes, jm.ReturnType, ps.Select (p => p.ParameterType).ToArray ());
			var il = mb.GetILGenerator ();
			il.Emit (OpCodes.Ldarg_0);
			il.Emit (OpCodes.Ldc_I4, slots.Count - 1);
			il.Emit (OpCodes.Ldc_I4, ps.Length);
			il.Emit (OpCodes.Newarr, typeof (object));
			for (int i = 0; i < ps.Length; i++) {
				il.Emit (OpCodes.Dup);
				il.Emit (OpCodes.Ldc_I4, i);
				il.Emit (OpCodes.Ldarg, i + 1);
				if (ps [i].ParameterType.IsValueType)
					il.Emit (OpCodes.Box, ps [i].ParameterType);
				il.Emit (OpCodes.Stelem_Ref);
			}
			il.Emit (OpCodes.Call, typeof (JavaVm).GetMethod (nameof (CallManaged))!);
			if (jm.ReturnType == typeof (void))
				il.Emit (OpCodes.Pop);
			else
				il.Emit (OpCodes.Unbox_Any, jm.ReturnType);
			il.Emit (OpCodes.Ret);
			tb.DefineMethodOverride (mb, jm);
		}

		/// <summary>Called by Java callable wrappers: marshals the Java-side call through the binding's connector.</summary>
		public static object? CallManaged (object self, int slotIndex, object? [] args)
		{
			var slot = slots [slotIndex];
			if (slot.Marshal == null) {
				MethodInfo? getter = null;
				for (var t = slot.ConnectorType; getter == null && t != null; t = t.BaseType)
					getter = t.GetMethod (slot.ConnectorName, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
				if (getter == null)
					throw new Java.Lang.NoSuchMethodError ($"connector {slot.ConnectorName} not found on {slot.ConnectorType}");
				slot.Marshal = (Delegate) getter.Invoke (null, null)!;
			}
			var ps = slot.JavaMethod.GetParameters ();
			var call = new object? [args.Length + 2];
			// On a device the connector's first argument is the JNIEnv pointer; this stub always
			// passes zero there, so a connector that reads it gets nothing usable.
			call [0] = IntPtr.Zero;
			call [1] = ToHandle (self);
			for (int i = 0; i < args.Length; i++)
				call [i + 2] = ps [i].ParameterType.IsPrimitive ? args [i] : ToHandle (args [i]);
			object? r;
			try {
				r = slot.Marshal.DynamicInvoke (call);
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
			var rt = slot.JavaMethod.ReturnType;
			return rt == typeof (void) ? null : rt.IsPrimitive ? r : FromHandle ((IntPtr) r!);
		}

		// Peers: the managed object that stands for a Java-side object.
		internal static void RegisterPeer (IntPtr handle, IJavaPeerable peer)
		{
			if (handle != IntPtr.Zero && !peers.ContainsKey (handle))
				peers [handle] = peer;
		}

		public static object? GetObject (IntPtr handle, Type requested)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (peers.TryGetValue (handle, out var p) && requested.IsInstanceOfType (p))
				return p;
			var type = PeerType (FromHandle (handle)!, requested);
			return Activator.CreateInstance (type, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
		}

		static Type PeerType (object javaObject, Type requested)
		{
			var types = ManagedTypes ();
			for (var t = javaObject.GetType (); t != null; t = t.BaseType)
				if (types.TryGetValue (JniName (t), out var m) && !m.IsInterface && requested.IsAssignableFrom (m))
					return Concrete (m);
			return Concrete (requested);
		}

		static Type Concrete (Type m)
		{
			if (!m.IsAbstract)
				return m;
			var invoker = m.IsInterface ? m.GetCustomAttribute<RegisterAttribute> ()?.Connector : null;
			if (string.IsNullOrEmpty (invoker))
				invoker = m.FullName + "Invoker";
			return m.Assembly.GetType (invoker.Replace ('/', '+')) ?? throw new InvalidCastException ($"no invoker for {m}");
		}

		static Dictionary<string, Type> ManagedTypes ()
		{
			if (managedTypes != null)
				return managedTypes;
			var map = new Dictionary<string, Type> ();
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies ()) {
				if (a.IsDynamic || (a != typeof (JavaVm).Assembly && !a.GetReferencedAssemblies ().Any (n => n.Name == "Mono.Android")))
					continue;
				foreach (var t in a.GetTypes ()) {
					var reg = t.GetCustomAttribute<RegisterAttribute> (false);
					if (reg != null && !t.Name.EndsWith ("Invoker"))
						map.TryAdd (reg.Name, t);
				}
			}
			return managedTypes = map;
		}

		// Values between the managed side and the Java side.
		public static object? ToJava (object? value) => value switch {
			null => null,
			string s => s,
			IJavaObject o => FromHandle (o.Handle),
			_ when value.GetType ().IsPrimitive => value,
			_ => throw new ArgumentException ($"cannot marshal {value.GetType ()} to Java"),
		};

		public static object? ToManaged (object? value, Type type)
		{
			if (value == null)
				return null;
			if (type == typeof (string) || (type == typeof (object) && value is string))
				return (string) value;
			if (type.IsPrimitive || (type == typeof (object) && value.GetType ().IsPrimitive))
				return value;
			return GetObject (ToHandle (value), type == typeof (object) ? typeof (Java.Lang.Object) : type);
		}

		public static Type JavaElementType (Type managed)
		{
			if (managed == typeof (string) || managed.IsPrimitive)
				return managed;
			var reg = managed.GetCustomAttribute<RegisterAttribute> (false);
			return reg == null || reg.Name == "java/lang/Object" ? typeof (object) : FindClass (reg.Name);
		}
	}
}
