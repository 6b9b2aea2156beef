/*
 * Stand-in for the Java VM that an Android app's managed code reaches through JNI. It is a small
 * object table: every Java object has a non-zero handle and a Java class; classes are found by JNI
 * name and hold their methods keyed by "name.signature", the strings that the bindings pass. A
 * method is either stand-in Java code (see JavaLibrary.cs) or a native that managed code registered
 * through a connector. Each object has one handle, used for local and global references alike.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Stubs {
	/// <summary>
	/// A Java method. self is null for a static method; args were read by the signature: an int
	/// for I, a bool for Z, a JObject (or null) for an object.
	/// </summary>
	public delegate object JavaMethod (JObject self, object [] args);

	/// <summary>
	/// A Java object: its class and its handle. Stand-in Java classes keep their fields in
	/// subclasses of this type.
	/// </summary>
	public class JObject
	{
		public readonly JClass Class;
		public readonly IntPtr Handle;

		public JObject (JClass cls)
		{
			Class = cls;
			Handle = Vm.Add (this);
		}

		public JObject (string className) : this (Vm.FindClass (className))
		{
		}
	}

	/// <summary>
	/// A Java class or interface, itself an object with a handle, as JNI class references are.
	/// </summary>
	public sealed class JClass : JObject
	{
		public readonly string Name;
		public readonly JClass Super;
		public readonly JClass [] Interfaces;
		public readonly Dictionary<string, JavaMethod> Methods = new ();

		/// <summary>
		/// Makes the object of a new instance; subclasses inherit it. Null makes a plain JObject.
		/// </summary>
		public Func<JClass, JObject> Alloc;

		public JClass (string name, JClass super, JClass [] interfaces) : base ((JClass) null)
		{
			Name = name;
			Super = super;
			Interfaces = interfaces;
		}

		/// <summary>
		/// The method that this class runs for key: its own, else its nearest superclass's.
		/// </summary>
		public JavaMethod Find (string key)
		{
			for (var c = this; c != null; c = c.Super)
				if (c.Methods.TryGetValue (key, out var m))
					return m;
			return null;
		}

		public bool Is (JClass other)
		{
			return this == other || (Super != null && Super.Is (other)) || Interfaces.Any (i => i.Is (other));
		}

		public JObject New ()
		{
			for (var c = this; c != null; c = c.Super)
				if (c.Alloc != null)
					return c.Alloc (this);
			return new JObject (this);
		}
	}

	public static class Vm
	{
		static readonly List<JObject> objects = new ();
		static readonly Dictionary<string, JClass> classes = new ();
		static readonly Dictionary<IntPtr, Java.Lang.Object> peers = new ();
		static readonly Dictionary<string, Type> managedTypes = new ();
		static readonly HashSet<Assembly> scanned = new ();
		static readonly List<string> methodIds = new ();

		static Vm ()
		{
			JavaLibrary.Load ();
		}

		internal static IntPtr Add (JObject obj)
		{
			objects.Add (obj);
			return (IntPtr) objects.Count;
		}

		public static JObject Get (IntPtr handle)
		{
			return handle == IntPtr.Zero ? null : objects [(int) handle - 1];
		}

		public static T Get<T> (IntPtr handle) where T : JObject
		{
			return (T) Get (handle);
		}

		/// <summary>
		/// Defines a class of the stand-in Java library. An interface has no superclass.
		/// </summary>
		public static JClass Define (string name, string super = "java/lang/Object", params string [] interfaces)
		{
			var cls = new JClass (name, super == null ? null : FindClass (super), interfaces.Select (FindClass).ToArray ());
			classes [name] = cls;
			return cls;
		}

		/// <summary>
		/// A class by JNI name. One not yet loaded is the Java class of a managed type that
		/// registers that name and is not bound to an existing Java class.
		/// </summary>
		public static JClass FindClass (string name)
		{
			if (classes.TryGetValue (name, out var cls))
				return cls;
			var type = ManagedType (name);
			if (type == null)
				throw new TypeLoadException ("No Java class " + name);
			return ClassFor (type);
		}

		/// <summary>
		/// The Java class of a managed type: the one its [Register] names, else one made up for it.
		/// A class made for a managed type extends the class of its base type, implements its
		/// registered interfaces, and gets a native for each registered interface method and for
		/// each bound virtual member that it overrides, from the connector the [Register] names.
		/// </summary>
		public static JClass ClassFor (Type type)
		{
			var reg = type.GetCustomAttribute<RegisterAttribute> (false);
			var name = reg?.Name ?? "managed/" + type.FullName.Replace ('.', '/').Replace ('+', '$');
			if (classes.TryGetValue (name, out var found))
				return found;
			if (reg != null && reg.DoNotGenerateAcw)
				throw new TypeLoadException ("No Java class " + name + " for " + type);
			var interfaces = type.GetInterfaces ().Where (i => i.IsDefined (typeof (RegisterAttribute), false)).ToArray ();
			var cls = new JClass (name, ClassFor (type.BaseType), interfaces.Select (i => FindClass (i.GetCustomAttribute<RegisterAttribute> ().Name)).ToArray ());
			classes [name] = cls;
			managedTypes [name] = type;
			foreach (var method in interfaces.SelectMany (i => i.GetMethods ()))
				AddNative (cls, method);
			for (var t = type; t.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw != true && t != typeof (Java.Lang.Object); t = t.BaseType)
				foreach (var method in t.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (method.GetBaseDefinition () != method)
						AddNative (cls, method.GetBaseDefinition ());
			return cls;
		}

		static void AddNative (JClass cls, MethodInfo registered)
		{
			var reg = registered.GetCustomAttribute<RegisterAttribute> (false);
			if (string.IsNullOrEmpty (reg?.Connector))
				return;
			var parts = reg.Connector.Split (':');
			var owner = parts.Length > 1 ? TypeByName (parts [1]) : registered.DeclaringType;
			var handler = (Delegate) owner.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke (null, null);
			cls.Methods [reg.Name + "." + reg.Signature] = (self, args) => {
				var call = new object [args.Length + 2];
				call [0] = IntPtr.Zero;
				call [1] = self.Handle;
				for (int i = 0; i < args.Length; i++)
					call [i + 2] = args [i] is JObject o ? o.Handle : args [i] ?? IntPtr.Zero;
				var result = handler.Method.Invoke (handler.Target, BindingFlags.DoNotWrapExceptions, null, call, null);
				return result is IntPtr handle ? Get (handle) : result;
			};
		}

		/// <summary>
		/// A managed type by its full name, '/' marking a nested type; an assembly name after a
		/// comma is ignored and every loaded assembly searched.
		/// </summary>
		public static Type TypeByName (string name)
		{
			name = name.Split (',') [0].Trim ().Replace ('/', '+');
			return AppDomain.CurrentDomain.GetAssemblies ().Select (a => a.GetType (name)).FirstOrDefault (t => t != null)
				?? throw new TypeLoadException ("No managed type " + name);
		}

		/// <summary>
		/// The managed class that registers a JNI name, from the loaded assemblies that use the
		/// binding runtime.
		/// </summary>
		public static Type ManagedType (string jniName)
		{
			if (!managedTypes.ContainsKey (jniName))
				foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ())
					if (scanned.Add (asm) && (asm == typeof (Vm).Assembly || asm.GetReferencedAssemblies ().Any (a => a.Name == typeof (Vm).Assembly.GetName ().Name)))
						foreach (var t in asm.GetTypes ())
							if (!t.IsInterface && t.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r)
								managedTypes.TryAdd (r.Name, t);
			return managedTypes.GetValueOrDefault (jniName);
		}

		/// <summary>
		/// The type that wraps obj as T: the managed type of its class or nearest superclass where
		/// that is a T, else for an interface T the invoker that T's [Register] names.
		/// </summary>
		internal static Type WrapperType (JObject obj, Type t)
		{
			for (var c = obj.Class; c != null; c = c.Super)
				if (ManagedType (c.Name) is Type m && t.IsAssignableFrom (m) && !m.IsAbstract)
					return m;
			var reg = t.GetCustomAttribute<RegisterAttribute> (false);
			return t.IsInterface && !string.IsNullOrEmpty (reg?.Connector) ? TypeByName (reg.Connector) : t;
		}

		internal static Java.Lang.Object Peer (IntPtr handle)
		{
			return peers.GetValueOrDefault (handle);
		}

		internal static void Bind (IntPtr handle, Java.Lang.Object peer)
		{
			peers.TryAdd (handle, peer);
		}

		internal static void Unbind (Java.Lang.Object peer)
		{
			if (Peer (peer.Handle) == peer)
				peers.Remove (peer.Handle);
		}

		/// <summary>
		/// The managed wrapper of a Java object that stand-in code hands to managed code.
		/// </summary>
		public static T Wrap<T> (object obj) where T : class, IJavaObject
		{
			return Java.Lang.Object.GetObject<T> (((JObject) obj)?.Handle ?? IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
		}

		public static string Str (object javaString)
		{
			return ((JString) javaString)?.Value;
		}

		/// <summary>
		/// A virtual call: runs the method of the object's own class.
		/// </summary>
		public static object Call (JObject self, string key, params object [] args)
		{
			return Invoke (self.Class, self, key, args);
		}

		/// <summary>
		/// Runs the method that class from has for key, on self (null for a static method).
		/// </summary>
		public static object Invoke (JClass from, JObject self, string key, object [] args)
		{
			var method = from.Find (key) ?? throw new MissingMethodException (from.Name, key);
			return method (self, args);
		}

		/// <summary>
		/// Reads JNI argument slots by the signature in member ("name.(...)R" or "(...)R").
		/// </summary>
		public static unsafe object [] ReadArgs (string member, long* slots)
		{
			var args = new List<object> ();
			for (int i = member.IndexOf ('(') + 1; member [i] != ')'; i = member [i] == 'L' ? member.IndexOf (';', i) + 1 : i + 1) {
				long slot = slots [args.Count];
				args.Add (member [i] == 'I' ? (int) slot : member [i] == 'Z' ? slot != 0 : Get ((IntPtr) slot));
			}
			return args.ToArray ();
		}

		internal static IntPtr MethodId (string key)
		{
			methodIds.Add (key);
			return (IntPtr) methodIds.Count;
		}

		internal static string MethodKey (IntPtr methodId)
		{
			return methodIds [(int) methodId - 1];
		}
	}

	/// <summary>
	/// A java.lang.String.
	/// </summary>
	public class JString : JObject
	{
		public readonly string Value;

		public JString (string value) : base ("java/lang/String")
		{
			Value = value;
		}
	}
}
