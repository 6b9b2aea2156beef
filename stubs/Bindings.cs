/*
 * Stand-in for the binding assemblies of the Android framework, the navigation, lifecycle, Kotlin
 * and coroutines libraries: each type wraps its Java object from JavaLibrary.cs, with only the
 * members that NavController, the example and the tests use, in the shape of the Android API.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Stubs;

namespace Android.OS {
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public class Bundle : Java.Lang.Object
	{
		protected Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Bundle () : base (new JBundle ().Handle, JniHandleOwnership.TransferLocalRef)
		{
		}

		public void PutString (string key, string value)
		{
			Vm.Get<JBundle> (Handle).Values [key] = value;
		}

		public string GetString (string key)
		{
			return Vm.Get<JBundle> (Handle).Values.GetValueOrDefault (key) as string;
		}
	}
}

namespace Android.Net {
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public class Uri : Java.Lang.Object
	{
		protected Uri (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The string is kept as given and never parsed, so any text, null included, gives a Uri
		/// here, while Android's Uri.parse throws a NullPointerException for null.
		/// </summary>
		public static Uri Parse (string uriString)
		{
			return Vm.Wrap<Uri> (new JUri (uriString));
		}
	}
}

namespace Android.Content {
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object
	{
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object
	{
		public const string ActionView = "android.intent.action.VIEW";

		protected Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Intent (string action, Android.Net.Uri uri)
			: base (new JIntent (action, uri == null ? null : Vm.Get<JUri> (uri.Handle)).Handle, JniHandleOwnership.TransferLocalRef)
		{
		}
	}
}

namespace Android.App {
	/// <summary>
	/// The running app, as the stand-in host has it.
	/// </summary>
	public static class Application
	{
		static readonly JContext context = new ();

		public static Android.Content.Context Context {
			get { return Vm.Wrap<Android.Content.Context> (context); }
		}

		/// <summary>
		/// Stands in for a compiled res/navigation resource of the app: a navigation element
		/// with numeric ids (see JNavInflater).
		/// </summary>
		public static void AddResource (int id, string xml)
		{
			context.Resources [id] = xml;
		}
	}
}

namespace AndroidX.Lifecycle {
	[Register ("androidx/lifecycle/ViewModelStore", DoNotGenerateAcw = true)]
	public class ViewModelStore : Java.Lang.Object
	{
		protected ViewModelStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public ViewModelStore () : base (new JObject ("androidx/lifecycle/ViewModelStore").Handle, JniHandleOwnership.TransferLocalRef)
		{
		}
	}

	[Register ("androidx/lifecycle/ViewModelStoreOwner", "", "AndroidX.Lifecycle.IViewModelStoreOwnerInvoker")]
	public interface IViewModelStoreOwner : IJavaObject, IJavaPeerable
	{
		ViewModelStore ViewModelStore { get; }
	}

	internal class IViewModelStoreOwnerInvoker : Java.Lang.Object, IViewModelStoreOwner
	{
		public IViewModelStoreOwnerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public ViewModelStore ViewModelStore {
			get { return Vm.Wrap<ViewModelStore> (Vm.Call (Vm.Get (Handle), "getViewModelStore.()Landroidx/lifecycle/ViewModelStore;")); }
		}
	}
}

namespace Kotlin.Collections {
	[Register ("kotlin/collections/ArrayDeque", DoNotGenerateAcw = true)]
	public class ArrayDeque : Java.Lang.Object
	{
		protected ArrayDeque (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public int Size {
			get { return Vm.Get<JArrayDeque> (Handle).Items.Count; }
		}

		public Java.Lang.Object Get (int index)
		{
			return Vm.Wrap<Java.Lang.Object> (Vm.Get<JArrayDeque> (Handle).Items [index]);
		}
	}
}

namespace Kotlin.Jvm.Functions {
	[Register ("kotlin/jvm/functions/Function1", "", "Kotlin.Jvm.Functions.IFunction1Invoker")]
	public interface IFunction1 : IJavaObject, IJavaPeerable
	{
		[Register ("invoke", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetInvokeHandler:Kotlin.Jvm.Functions.IFunction1Invoker")]
		Java.Lang.Object Invoke (Java.Lang.Object p0);
	}

	internal class IFunction1Invoker : Java.Lang.Object, IFunction1
	{
		public IFunction1Invoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate GetInvokeHandler ()
		{
			return JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> ((jnienv, native__this, native_p0) =>
				JNIEnv.ToLocalJniHandle (GetObject<IFunction1> (native__this, JniHandleOwnership.DoNotTransfer).Invoke (GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)))));
		}

		public Java.Lang.Object Invoke (Java.Lang.Object p0)
		{
			return Vm.Wrap<Java.Lang.Object> (Vm.Call (Vm.Get (Handle), "invoke.(Ljava/lang/Object;)Ljava/lang/Object;", Vm.Get (p0?.Handle ?? IntPtr.Zero)));
		}
	}
}

namespace Xamarin.KotlinX.Coroutines.Flow {
	[Register ("kotlinx/coroutines/flow/Flow", "", "Xamarin.KotlinX.Coroutines.Flow.IFlowInvoker")]
	public interface IFlow : IJavaObject, IJavaPeerable
	{
	}

	[Register ("kotlinx/coroutines/flow/StateFlow", "", "Xamarin.KotlinX.Coroutines.Flow.IStateFlowInvoker")]
	public interface IStateFlow : IFlow
	{
		Java.Lang.Object Value { get; }
	}

	internal class IFlowInvoker : Java.Lang.Object, IFlow
	{
		public IFlowInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	internal class IStateFlowInvoker : Java.Lang.Object, IStateFlow
	{
		public IStateFlowInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public Java.Lang.Object Value {
			get { return Vm.Wrap<Java.Lang.Object> (Vm.Call (Vm.Get (Handle), "getValue.()Ljava/lang/Object;")); }
		}
	}
}

namespace AndroidX.Navigation {
	[Register ("androidx/navigation/Navigator", DoNotGenerateAcw = true)]
	public class Navigator : Java.Lang.Object
	{
		protected Navigator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("androidx/navigation/Navigator$Extras", "", "")]
		public interface IExtras : IJavaObject, IJavaPeerable
		{
		}
	}

	[Register ("androidx/navigation/NavigatorProvider", DoNotGenerateAcw = true)]
	public class NavigatorProvider : Java.Lang.Object
	{
		protected NavigatorProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public NavigatorProvider () : base (new JNavigatorProvider ().Handle, JniHandleOwnership.TransferLocalRef)
		{
		}

		public Navigator GetNavigator (string name)
		{
			return Vm.Wrap<Navigator> (Vm.Get<JNavigatorProvider> (Handle).GetNavigator (name));
		}
	}

	[Register ("androidx/navigation/NavInflater", DoNotGenerateAcw = true)]
	public class NavInflater : Java.Lang.Object
	{
		protected NavInflater (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public NavGraph Inflate (int graphResId)
		{
			return Vm.Wrap<NavGraph> (Vm.Get<JNavInflater> (Handle).Inflate (graphResId));
		}
	}

	[Register ("androidx/navigation/NavDestination", DoNotGenerateAcw = true)]
	public class NavDestination : Java.Lang.Object
	{
		protected NavDestination (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public NavDestination (string navigatorName) : base (new JDestination (navigatorName).Handle, JniHandleOwnership.TransferLocalRef)
		{
		}

		public int Id {
			get { return Vm.Get<JDestination> (Handle).Id; }
			set { Vm.Get<JDestination> (Handle).Id = value; }
		}

		public string Route {
			get { return Vm.Get<JDestination> (Handle).Route; }
			// Only the route is stored here. The navigation library's setter also replaces the id
			// with one computed from the route and adds a deep link for it, so there an Id set
			// before Route does not stay.
			set { Vm.Get<JDestination> (Handle).Route = value; }
		}

		public void AddDeepLink (string uriPattern)
		{
			Vm.Get<JDestination> (Handle).DeepLinks.Add (uriPattern);
		}

		public void PutAction (int actionId, int destId)
		{
			// Any action id is stored here, zero included, while the navigation library rejects an
			// action id of 0 with an IllegalArgumentException.
			Vm.Get<JDestination> (Handle).Actions [actionId] = destId;
		}
	}

	[Register ("androidx/navigation/NavGraph", DoNotGenerateAcw = true)]
	public class NavGraph : NavDestination
	{
		protected NavGraph (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public NavGraph (Navigator navGraphNavigator)
			: base (new JNavGraph (Vm.Get<JNavigator> (navGraphNavigator.Handle).Name).Handle, JniHandleOwnership.TransferLocalRef)
		{
		}

		public void AddDestination (NavDestination node)
		{
			// The node is appended with no checks, so two destinations with one id both stay. The
			// navigation library keeps one destination per id, replacing the earlier one, and
			// rejects a node that has the graph's own id.
			Vm.Get<JNavGraph> (Handle).Nodes.Add (Vm.Get<JDestination> (node.Handle));
		}

		public void SetStartDestination (int startDestId)
		{
			// Any id is accepted here, while the navigation library throws when the start
			// destination id equals the graph's own id.
			Vm.Get<JNavGraph> (Handle).StartDestinationId = startDestId;
		}
	}

	[Register ("androidx/navigation/NavBackStackEntry", DoNotGenerateAcw = true)]
	public class NavBackStackEntry : Java.Lang.Object
	{
		protected NavBackStackEntry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public NavDestination Destination {
			get { return Vm.Wrap<NavDestination> (Vm.Get<JBackStackEntry> (Handle).Destination); }
		}

		public Android.OS.Bundle Arguments {
			// The stored bundle itself is wrapped, so a PutString through it changes the entry's
			// arguments, while the library's getter returns a fresh copy of them.
			get { return Vm.Wrap<Android.OS.Bundle> (Vm.Get<JBackStackEntry> (Handle).Arguments); }
		}
	}

	[Register ("androidx/navigation/NavOptions", DoNotGenerateAcw = true)]
	public class NavOptions : Java.Lang.Object
	{
		protected NavOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("androidx/navigation/NavOptions$Builder", DoNotGenerateAcw = true)]
		public class Builder : Java.Lang.Object
		{
			public Builder () : base (new JNavOptions ("androidx/navigation/NavOptions$Builder").Handle, JniHandleOwnership.TransferLocalRef)
			{
			}

			public Builder SetLaunchSingleTop (bool singleTop)
			{
				Vm.Get<JNavOptions> (Handle).SingleTop = singleTop;
				return this;
			}

			public Builder SetPopUpTo (int destinationId, bool inclusive)
			{
				Vm.Get<JNavOptions> (Handle).PopUpToId = destinationId;
				Vm.Get<JNavOptions> (Handle).PopUpToInclusive = inclusive;
				return this;
			}

			public NavOptions Build ()
			{
				return Vm.Wrap<NavOptions> (Vm.Get<JNavOptions> (Handle).Build ());
			}
		}
	}

	[Register ("androidx/navigation/NavOptionsBuilder", DoNotGenerateAcw = true)]
	public class NavOptionsBuilder : Java.Lang.Object
	{
		protected NavOptionsBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public bool LaunchSingleTop {
			get { return Vm.Get<JNavOptions> (Handle).SingleTop; }
			set { Vm.Get<JNavOptions> (Handle).SingleTop = value; }
		}
	}

	[Register ("androidx/navigation/NavDirections", "", "AndroidX.Navigation.INavDirectionsInvoker")]
	public interface INavDirections : IJavaObject, IJavaPeerable
	{
		int ActionId {
			[Register ("getActionId", "()I", "GetGetActionIdHandler:AndroidX.Navigation.INavDirectionsInvoker")] get;
		}

		Android.OS.Bundle Arguments {
			[Register ("getArguments", "()Landroid/os/Bundle;", "GetGetArgumentsHandler:AndroidX.Navigation.INavDirectionsInvoker")] get;
		}
	}

	internal class INavDirectionsInvoker : Java.Lang.Object, INavDirections
	{
		public INavDirectionsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate GetGetActionIdHandler ()
		{
			return JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> ((jnienv, native__this) =>
				GetObject<INavDirections> (native__this, JniHandleOwnership.DoNotTransfer).ActionId));
		}

		static Delegate GetGetArgumentsHandler ()
		{
			return JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> ((jnienv, native__this) =>
				JNIEnv.ToLocalJniHandle (GetObject<INavDirections> (native__this, JniHandleOwnership.DoNotTransfer).Arguments)));
		}

		public int ActionId {
			get { return (int) Vm.Call (Vm.Get (Handle), "getActionId.()I"); }
		}

		public Android.OS.Bundle Arguments {
			get { return Vm.Wrap<Android.OS.Bundle> (Vm.Call (Vm.Get (Handle), "getArguments.()Landroid/os/Bundle;")); }
		}
	}

	[Register ("androidx/navigation/ActionOnlyNavDirections", DoNotGenerateAcw = true)]
	public class ActionOnlyNavDirections : Java.Lang.Object, INavDirections
	{
		protected ActionOnlyNavDirections (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public ActionOnlyNavDirections (int actionId) : base (new JDirections (actionId).Handle, JniHandleOwnership.TransferLocalRef)
		{
		}

		public int ActionId {
			get { return Vm.Get<JDirections> (Handle).ActionId; }
		}

		public Android.OS.Bundle Arguments {
			get { return Vm.Wrap<Android.OS.Bundle> (Vm.Call (Vm.Get (Handle), "getArguments.()Landroid/os/Bundle;")); }
		}
	}

	[Register ("androidx/navigation/NavDeepLinkRequest", DoNotGenerateAcw = true)]
	public class NavDeepLinkRequest : Java.Lang.Object
	{
		protected NavDeepLinkRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public NavDeepLinkRequest (Android.Net.Uri uri, string action, string mimeType)
			: base (new JDeepLinkRequest (uri == null ? null : Vm.Get<JUri> (uri.Handle), action, mimeType).Handle, JniHandleOwnership.TransferLocalRef)
		{
		}
	}

	[Register ("androidx/navigation/NavDeepLinkBuilder", DoNotGenerateAcw = true)]
	public class NavDeepLinkBuilder : Java.Lang.Object
	{
		protected NavDeepLinkBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Throws IllegalArgumentException when the builder's graph has no such destination.
		/// </summary>
		public NavDeepLinkBuilder SetDestination (int destId)
		{
			Vm.Get<JDeepLinkBuilder> (Handle).SetDestination (destId);
			return this;
		}
	}
}
