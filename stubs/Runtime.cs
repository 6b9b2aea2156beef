/*
 * Stand-in for the Android binding runtime (Android.Runtime, Java.Interop and Java.Lang.Object):
 * only the members that the bindings, the example and the tests call, working on the object table
 * in Vm.cs instead of a JVM.
 */
using System;
using System.Reflection;
using Java.Interop;
using Stubs;

namespace Android.Runtime {
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Constructor)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	/// <summary>
	/// One JNI argument slot of JNIEnv's calls.
	/// </summary>
	public struct JValue
	{
		readonly long value;

		public JValue (IntPtr value)
		{
			this.value = (long) value;
		}
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// Exceptions already pass from a native to its Java caller unchanged here, so the
		/// delegate needs no wrapping.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}

	public static class JNIEnv
	{
		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : value.Handle;
		}

		public static IntPtr NewString (string text)
		{
			return text == null ? IntPtr.Zero : new JString (text).Handle;
		}

		public static void DeleteLocalRef (IntPtr handle)
		{
		}

		public static IntPtr NewGlobalRef (IntPtr handle)
		{
			return handle;
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			return Vm.Get (obj).Class.Is (Vm.Get<JClass> (clazz));
		}

		public static string GetClassNameFromInstance (IntPtr obj)
		{
			return Vm.Get (obj).Class.Name.Replace ('/', '.');
		}

		public static IntPtr GetObjectClass (IntPtr obj)
		{
			return Vm.Get (obj).Class.Handle;
		}

		public static IntPtr GetMethodID (IntPtr clazz, string name, string signature)
		{
			var key = name + "." + signature;
			if (Vm.Get<JClass> (clazz).Find (key) == null)
				throw new MissingMethodException (Vm.Get<JClass> (clazz).Name, key);
			return Vm.MethodId (key);
		}

		public static unsafe void CallVoidMethod (IntPtr obj, IntPtr methodId, JValue* args)
		{
			var key = Vm.MethodKey (methodId);
			Vm.Call (Vm.Get (obj), key, Vm.ReadArgs (key, (long*) args));
		}

		/// <summary>
		/// Allocates an instance of the class; FinishCreateInstance runs its constructor.
		/// </summary>
		public static IntPtr StartCreateInstance (string jniClassName, string constructorSignature, params JValue [] constructorParameters)
		{
			return Vm.FindClass (jniClassName).New ().Handle;
		}

		public static unsafe void FinishCreateInstance (IntPtr instance, string constructorSignature, params JValue [] constructorParameters)
		{
			var key = "<init>." + constructorSignature;
			fixed (JValue* args = constructorParameters)
				Vm.Call (Vm.Get (instance), key, Vm.ReadArgs (key, (long*) args));
		}
	}
}

namespace Java.Interop {
	public interface IJavaPeerable
	{
		JniObjectReference PeerReference { get; }
	}

	public readonly struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	/// <summary>
	/// One argument slot of the JniPeerMembers calls.
	/// </summary>
	public struct JniArgumentValue
	{
		readonly long value;

		public JniArgumentValue (int value)
		{
			this.value = value;
		}

		public JniArgumentValue (bool value)
		{
			this.value = value ? 1 : 0;
		}

		public JniArgumentValue (IntPtr value)
		{
			this.value = (long) value;
		}
	}

	public sealed class JniType
	{
		internal JniType (JClass cls)
		{
			Class = cls;
			PeerReference = new JniObjectReference (cls.Handle);
		}

		internal JClass Class { get; }
		public JniObjectReference PeerReference { get; }
	}

	/// <summary>
	/// The Java class that a bound managed type stands for, and the calls into its methods.
	/// </summary>
	public class JniPeerMembers
	{
		readonly string jniPeerTypeName;
		JniType jniPeerType;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			this.jniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
		}

		public JniType JniPeerType {
			get { return jniPeerType ??= new JniType (Vm.FindClass (jniPeerTypeName)); }
		}

		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }

		public sealed class JniInstanceMethods
		{
			readonly JniPeerMembers members;

			internal JniInstanceMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			/// <summary>
			/// A virtual call on an instance of the declaring managed type runs the most derived
			/// Java method, a managed subclass's native included. On a managed subclass, and for
			/// every non-virtual call, the declaring Java class's own method runs, so a base call
			/// from an override does not come back to it.
			/// </summary>
			unsafe object Call (string member, IJavaPeerable self, JniArgumentValue* args, bool virtualCall)
			{
				var obj = Vm.Get (self.PeerReference.Handle);
				var from = virtualCall && self.GetType () == members.ManagedPeerType ? obj.Class : members.JniPeerType.Class;
				return Vm.Invoke (from, obj, member, Vm.ReadArgs (member, (long*) args));
			}

			static JniObjectReference Reference (object result)
			{
				return new JniObjectReference (((JObject) result)?.Handle ?? IntPtr.Zero);
			}

			public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return Reference (Call (encodedMember, self, parameters, true));
			}

			public unsafe JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return Reference (Call (encodedMember, self, parameters, false));
			}

			public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				Call (encodedMember, self, parameters, true);
			}

			public unsafe void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				Call (encodedMember, self, parameters, false);
			}

			public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return (bool) Call (encodedMember, self, parameters, true);
			}

			public unsafe bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return (bool) Call (encodedMember, self, parameters, false);
			}
		}

		public sealed class JniStaticMethods
		{
			readonly JniPeerMembers members;

			internal JniStaticMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			public unsafe void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters)
			{
				Vm.Invoke (members.JniPeerType.Class, null, encodedMember, Vm.ReadArgs (encodedMember, (long*) parameters));
			}
		}
	}

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	/// <summary>
	/// Shares one listener object among the handlers of a listener-based event.
	/// </summary>
	public static class EventHelper
	{
		/// <summary>
		/// Takes the implementor from the weak field, or creates one and registers it with
		/// setListener, then adds the handler to it with add.
		/// </summary>
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : TInterface
		{
			if (implementor?.Target is not TImplementor impl) {
				impl = creator ();
				implementor = new WeakReference (impl);
				setListener (impl);
			}
			add (impl);
		}

		/// <summary>
		/// Removes the handler with remove; once empty reports that none are left, unregisters the
		/// implementor with unsetListener and forgets it.
		/// </summary>
		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : TInterface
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
}

namespace Java.Lang {
	using Android.Runtime;

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable, IDisposable
	{
		/// <summary>
		/// Gives a managed subclass a new Java peer of its own Java class (see Vm.ClassFor).
		/// </summary>
		public Object () : this (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		}

		/// <summary>
		/// Ties this managed peer to the Java object of handle; a zero handle, as from a managed
		/// subclass's constructor, asks for a new Java peer as the default constructor does.
		/// </summary>
		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			Handle = handle != IntPtr.Zero ? handle : Vm.ClassFor (GetType ()).New ().Handle;
			Vm.Bind (Handle, this);
		}

		public IntPtr Handle { get; }

		public JniObjectReference PeerReference {
			get { return new JniObjectReference (Handle); }
		}

		public virtual JniPeerMembers JniPeerMembers {
			get { return null; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return IntPtr.Zero; }
		}

		protected virtual Type ThresholdType {
			get { return null; }
		}

		/// <summary>
		/// The existing peer of the Java object where it is a T, else a new wrapper made through
		/// the (IntPtr, JniHandleOwnership) constructor of the type that Vm.WrapperType picks.
		/// </summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			if (Vm.Peer (handle) is T peer)
				return peer;
			var type = Vm.WrapperType (Vm.Get (handle), typeof (T));
			var ctor = type.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, new [] { typeof (IntPtr), typeof (JniHandleOwnership) })
				?? throw new InvalidCastException ("No wrapper for " + Vm.Get (handle).Class.Name + " as " + typeof (T));
			return (T) ctor.Invoke (BindingFlags.DoNotWrapExceptions, null, new object [] { handle, transfer }, null);
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		public void Dispose ()
		{
			Vm.Unbind (this);
		}
	}

	/// <summary>
	/// A Java exception as managed code sees it.
	/// </summary>
	public class Throwable : Exception
	{
		public Throwable (string message) : base (message)
		{
		}
	}

	public class IllegalArgumentException : Throwable
	{
		public IllegalArgumentException (string message) : base (message)
		{
		}
	}

	public class IllegalStateException : Throwable
	{
		public IllegalStateException (string message) : base (message)
		{
		}
	}
}
