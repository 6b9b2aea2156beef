/*
 * Lets managed code drive a Java navigation controller. Nearly every NavController member puts its
 * arguments into JNI argument slots, calls the Java member of the same name through the shared
 * _members cache, and wraps any Java reference it gets back as a managed object. The flow can also
 * run the other way. For a member Java may call on a managed subclass, a static handler getter
 * builds and caches a delegate around an n_ method. That method finds the managed instance for the
 * incoming handle and calls the virtual member, so the override runs. The DestinationChanged event
 * shares one Java-visible listener object, kept in a weak field, and EventHelper registers and
 * unregisters it with the controller. An invoker class calls listeners that exist only on the Java
 * side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Navigation {
	/// <summary>
	/// Ties this managed class to the Java class named in the attribute. DoNotGenerateAcw tells the
	/// Android build not to emit a Java wrapper class for it, because the Java class already comes
	/// from the navigation library.
	/// </summary>
	[Register ("androidx/navigation/NavController", DoNotGenerateAcw = true)]
	public class NavController : Java.Lang.Object
	{
		/// <summary>
		/// Shared per-class cache of the Java class reference and of method IDs. It is keyed by the
		/// "name.signature" strings passed to each Invoke call below. A mistyped string is only
		/// found at run time, when the method lookup fails with a Java exception.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/navigation/NavController", typeof (NavController));

		/// <summary>
		/// Cached delegates, one for each Java member that a managed subclass may override. Each
		/// field starts null and is filled by its handler getter on first request, then reused.
		/// </summary>
		static Delegate cb_getBackQueue;
		static Delegate cb_getCurrentBackStackEntry;
		static Delegate cb_getCurrentDestination;
		static Delegate cb_getGraph;
		static Delegate cb_setGraph_Landroidx_navigation_NavGraph_;
		static Delegate cb_getNavInflater;
		static Delegate cb_getNavigatorProvider;
		static Delegate cb_setNavigatorProvider_Landroidx_navigation_NavigatorProvider_;
		static Delegate cb_getPreviousBackStackEntry;
		static Delegate cb_addOnDestinationChangedListener_Landroidx_navigation_NavController_OnDestinationChangedListener_;
		static Delegate cb_createDeepLink;
		static Delegate cb_enableOnBackPressed_Z;
		static Delegate cb_getBackStackEntry_I;
		static Delegate cb_getViewModelStoreOwner_I;
		static Delegate cb_handleDeepLink_Landroid_content_Intent_;
		static Delegate cb_navigate_Landroid_net_Uri_;
		static Delegate cb_navigate_Landroid_net_Uri_Landroidx_navigation_NavOptions_;
		static Delegate cb_navigate_Landroid_net_Uri_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_;
		static Delegate cb_navigate_Landroidx_navigation_NavDeepLinkRequest_;
		static Delegate cb_navigate_Landroidx_navigation_NavDeepLinkRequest_Landroidx_navigation_NavOptions_;
		static Delegate cb_navigate_Landroidx_navigation_NavDeepLinkRequest_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_;
		static Delegate cb_navigate_Landroidx_navigation_NavDirections_;
		static Delegate cb_navigate_Landroidx_navigation_NavDirections_Landroidx_navigation_Navigator_Extras_;
		static Delegate cb_navigate_Landroidx_navigation_NavDirections_Landroidx_navigation_NavOptions_;
		static Delegate cb_navigate_I;
		static Delegate cb_navigate_ILandroid_os_Bundle_;
		static Delegate cb_navigate_ILandroid_os_Bundle_Landroidx_navigation_NavOptions_;
		static Delegate cb_navigate_ILandroid_os_Bundle_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_;
		static Delegate cb_navigateUp;
		static Delegate cb_popBackStack;
		static Delegate cb_popBackStack_IZ;
		static Delegate cb_popBackStack_IZZ;
		static Delegate cb_removeOnDestinationChangedListener_Landroidx_navigation_NavController_OnDestinationChangedListener_;
		static Delegate cb_restoreState_Landroid_os_Bundle_;
		static Delegate cb_saveState;
		static Delegate cb_setGraph_Landroidx_navigation_NavGraph_Landroid_os_Bundle_;
		static Delegate cb_setGraph_I;
		static Delegate cb_setGraph_ILandroid_os_Bundle_;
		static Delegate cb_setViewModelStore_Landroidx_lifecycle_ViewModelStore_;

		/// <summary>
		/// Weak slot for the one listener object behind the DestinationChanged event. EventHelper
		/// reads and replaces it through a ref parameter, so all subscribers share one registered
		/// Java listener instead of adding a new one each time.
		/// </summary>
		WeakReference weak_implementor_AddOnDestinationChangedListener;

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared member cache. It is static, so
		/// getting it needs no instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the shared member cache to the Java.Lang.Object base, which uses it to resolve the
		/// method IDs for this type.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class and type mark where managed overriding begins. When the instance's
		/// runtime type is a managed subclass rather than this type, the virtual Invoke calls fall
		/// back to a non-virtual call on this Java class. Otherwise a Java call could dispatch back
		/// into the managed override and loop.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java controller handle. transfer tells the base whether this wrapper
		/// now owns the reference and must release it, or only borrows it. The runtime uses this
		/// when a Java controller first reaches managed code.
		/// </summary>
		protected NavController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Named as the connector in the Register attribute on BackQueue. The runtime calls it when
		/// it binds native methods for a managed subclass. The null check builds the delegate once
		/// and shares it afterward, and every handler getter below works the same way.
		/// </summary>
		static Delegate GetGetBackQueueHandler ()
		{
			if (cb_getBackQueue == null)
				cb_getBackQueue = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetBackQueue));
			return cb_getBackQueue;
		}

		/// <summary>
		/// Java reaches this when a managed subclass overrides the property. The incoming handles
		/// belong to the JNI call, so they are wrapped with DoNotTransfer. Reading the virtual
		/// property runs the override. The result goes back to Java as a fresh local reference, or
		/// zero for null.
		/// </summary>
		static IntPtr n_GetBackQueue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BackQueue);
		}

		/// <summary>
		/// Back stack of entries as a Kotlin deque. The wrapper takes over the local reference the
		/// call returned (TransferLocalRef), so the caller does not release it.
		/// </summary>
		public virtual unsafe Kotlin.Collections.ArrayDeque BackQueue {
			[Register ("getBackQueue", "()Lkotlin/collections/ArrayDeque;", "GetGetBackQueueHandler")]
			get {
				// Virtual invoke: on a plain NavController this is a normal Java virtual call. On
				// a managed subclass it goes non-virtually to the Java implementation, as decided
				// by the threshold type.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBackQueue.()Lkotlin/collections/ArrayDeque;", this, null);
				return Java.Lang.Object.GetObject<Kotlin.Collections.ArrayDeque> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Not virtual, and registered with an empty connector, so managed code cannot override it
		/// and Java never calls back into managed code for it. The call always goes non-virtually
		/// to the Java method. Every member below with an empty third Register argument behaves the
		/// same way.
		/// </summary>
		public unsafe Android.Content.Context Context {
			[Register ("getContext", "()Landroid/content/Context;", "")]
			get {
				// No argument slots are needed, so null is passed for the argument pointer.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getContext.()Landroid/content/Context;", this, null);
				return Java.Lang.Object.GetObject<Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazily builds the delegate that lets Java reach an overriding CurrentBackStackEntry
		/// getter.
		/// </summary>
		static Delegate GetGetCurrentBackStackEntryHandler ()
		{
			if (cb_getCurrentBackStackEntry == null)
				cb_getCurrentBackStackEntry = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCurrentBackStackEntry));
			return cb_getCurrentBackStackEntry;
		}

		static IntPtr n_GetCurrentBackStackEntry (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CurrentBackStackEntry);
		}

		/// <summary>
		/// Entry at the top of the back stack. A null Java result becomes a null wrapper, as with
		/// every object-returning member here.
		/// </summary>
		public virtual unsafe NavBackStackEntry CurrentBackStackEntry {
			[Register ("getCurrentBackStackEntry", "()Landroidx/navigation/NavBackStackEntry;", "GetGetCurrentBackStackEntryHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCurrentBackStackEntry.()Landroidx/navigation/NavBackStackEntry;", this, null);
				return Java.Lang.Object.GetObject<NavBackStackEntry> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Kotlin coroutine Flow of back stack entries, returned as the managed Flow interface
		/// wrapper. What it emits, and when, is decided on the Java side.
		/// </summary>
		public unsafe Xamarin.KotlinX.Coroutines.Flow.IFlow CurrentBackStackEntryFlow {
			[Register ("getCurrentBackStackEntryFlow", "()Lkotlinx/coroutines/flow/Flow;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCurrentBackStackEntryFlow.()Lkotlinx/coroutines/flow/Flow;", this, null);
				return Java.Lang.Object.GetObject<Xamarin.KotlinX.Coroutines.Flow.IFlow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy, cached connector pattern as GetGetBackQueueHandler, for CurrentDestination.
		/// </summary>
		static Delegate GetGetCurrentDestinationHandler ()
		{
			if (cb_getCurrentDestination == null)
				cb_getCurrentDestination = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCurrentDestination));
			return cb_getCurrentDestination;
		}

		static IntPtr n_GetCurrentDestination (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CurrentDestination);
		}

		/// <summary>
		/// Destination of the entry at the top of the back stack, or null when the back stack is
		/// empty.
		/// </summary>
		public virtual unsafe NavDestination CurrentDestination {
			[Register ("getCurrentDestination", "()Landroidx/navigation/NavDestination;", "GetGetCurrentDestinationHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCurrentDestination.()Landroidx/navigation/NavDestination;", this, null);
				return Java.Lang.Object.GetObject<NavDestination> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector for the Graph getter. The setter has its own connector, because Java sees
		/// getGraph and setGraph as two separate methods.
		/// </summary>
		static Delegate GetGetGraphHandler ()
		{
			if (cb_getGraph == null)
				cb_getGraph = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetGraph));
			return cb_getGraph;
		}

		static IntPtr n_GetGraph (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Graph);
		}

		/// <summary>
		/// Connector for the setGraph(NavGraph) form. The Register attribute on the Graph setter
		/// names it.
		/// </summary>
		static Delegate GetSetGraph_Landroidx_navigation_NavGraph_Handler ()
		{
			if (cb_setGraph_Landroidx_navigation_NavGraph_ == null)
				cb_setGraph_Landroidx_navigation_NavGraph_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetGraph_Landroidx_navigation_NavGraph_));
			return cb_setGraph_Landroidx_navigation_NavGraph_;
		}

		/// <summary>
		/// Java-side entry for setGraph. Both the controller and graph handles are borrowed from
		/// the call. Assigning Graph runs the virtual setter, so a managed override of the setter
		/// also sees calls made from Java.
		/// </summary>
		static void n_SetGraph_Landroidx_navigation_NavGraph_ (IntPtr jnienv, IntPtr native__this, IntPtr native_graph)
		{
			var __this = Java.Lang.Object.GetObject<NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var graph = Java.Lang.Object.GetObject<NavGraph> (native_graph, JniHandleOwnership.DoNotTransfer);
			__this.Graph = graph;
		}

		/// <summary>
		/// Navigation graph the controller works from. Reading it and assigning it each call a
		/// separate Java method.
		/// </summary>
		public virtual unsafe NavGraph Graph {
			[Register ("getGraph", "()Landroidx/navigation/NavGraph;", "GetGetGraphHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getGraph.()Landroidx/navigation/NavGraph;", this, null);
				return Java.Lang.Object.GetObject<NavGraph> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setGraph", "(Landroidx/navigation/NavGraph;)V", "GetSetGraph_Landroidx_navigation_NavGraph_Handler")]
			set {
				// The try/finally keeps value reachable until the Java call returns. Only its raw
				// handle sits in the argument slot, so without GC.KeepAlive the collector could
				// reclaim the wrapper while Java is still using the handle.
				try {
					// Argument slots are allocated on the stack for just this call, so no heap
					// array is created. The pointer must not escape the method.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null graph is sent as a zero handle, which Java sees as null. Whether that
					// is accepted is up to the Java setter.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setGraph.(Landroidx/navigation/NavGraph;)V", this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Connector for the NavInflater getter, built once and then reused.
		/// </summary>
		static Delegate GetGetNavInflaterHandler ()
		{
			if (cb_getNavInflater == null)
				cb_getNavInflater = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetNavInflater));
			return cb_getNavInflater;
		}

		static IntPtr n_GetNavInflater (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NavInflater);
		}

		/// <summary>
		/// Inflater that turns navigation resources into graphs. Wrapped from a new local reference
		/// on each read.
		/// </summary>
		public virtual unsafe NavInflater NavInflater {
			[Register ("getNavInflater", "()Landroidx/navigation/NavInflater;", "GetGetNavInflaterHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getNavInflater.()Landroidx/navigation/NavInflater;", this, null);
				return Java.Lang.Object.GetObject<NavInflater> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector for the NavigatorProvider getter.
		/// </summary>
		static Delegate GetGetNavigatorProviderHandler ()
		{
			if (cb_getNavigatorProvider == null)
				cb_getNavigatorProvider = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetNavigatorProvider));
			return cb_getNavigatorProvider;
		}

		static IntPtr n_GetNavigatorProvider (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NavigatorProvider);
		}

		/// <summary>
		/// Connector for the NavigatorProvider setter.
		/// </summary>
		static Delegate GetSetNavigatorProvider_Landroidx_navigation_NavigatorProvider_Handler ()
		{
			if (cb_setNavigatorProvider_Landroidx_navigation_NavigatorProvider_ == null)
				cb_setNavigatorProvider_Landroidx_navigation_NavigatorProvider_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetNavigatorProvider_Landroidx_navigation_NavigatorProvider_));
			return cb_setNavigatorProvider_Landroidx_navigation_NavigatorProvider_;
		}

		/// <summary>
		/// Java-side entry for setNavigatorProvider. The provider handle is borrowed and passed to
		/// the virtual setter.
		/// </summary>
		static void n_SetNavigatorProvider_Landroidx_navigation_NavigatorProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider)
		{
			var __this = Java.Lang.Object.GetObject<NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var provider = Java.Lang.Object.GetObject<NavigatorProvider> (native_provider, JniHandleOwnership.DoNotTransfer);
			__this.NavigatorProvider = provider;
		}

		/// <summary>
		/// Registry of the navigators the controller uses to carry out each navigation. It follows
		/// the same get/set and keep-alive pattern as Graph.
		/// </summary>
		public virtual unsafe NavigatorProvider NavigatorProvider {
			[Register ("getNavigatorProvider", "()Landroidx/navigation/NavigatorProvider;", "GetGetNavigatorProviderHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getNavigatorProvider.()Landroidx/navigation/NavigatorProvider;", this, null);
				return Java.Lang.Object.GetObject<NavigatorProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setNavigatorProvider", "(Landroidx/navigation/NavigatorProvider;)V", "GetSetNavigatorProvider_Landroidx_navigation_NavigatorProvider_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setNavigatorProvider.(Landroidx/navigation/NavigatorProvider;)V", this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Connector for PreviousBackStackEntry.
		/// </summary>
		static Delegate GetGetPreviousBackStackEntryHandler ()
		{
			if (cb_getPreviousBackStackEntry == null)
				cb_getPreviousBackStackEntry = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPreviousBackStackEntry));
			return cb_getPreviousBackStackEntry;
		}

		static IntPtr n_GetPreviousBackStackEntry (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PreviousBackStackEntry);
		}

		/// <summary>
		/// Entry just below the top of the back stack, or null when the stack holds fewer than two
		/// entries.
		/// </summary>
		public virtual unsafe NavBackStackEntry PreviousBackStackEntry {
			[Register ("getPreviousBackStackEntry", "()Landroidx/navigation/NavBackStackEntry;", "GetGetPreviousBackStackEntryHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPreviousBackStackEntry.()Landroidx/navigation/NavBackStackEntry;", this, null);
				return Java.Lang.Object.GetObject<NavBackStackEntry> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// StateFlow of the back stack entries currently visible. It is non-virtual like Context,
		/// so every read goes straight to Java.
		/// </summary>
		public unsafe Xamarin.KotlinX.Coroutines.Flow.IStateFlow VisibleEntries {
			[Register ("getVisibleEntries", "()Lkotlinx/coroutines/flow/StateFlow;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getVisibleEntries.()Lkotlinx/coroutines/flow/StateFlow;", this, null);
				return Java.Lang.Object.GetObject<Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector for addOnDestinationChangedListener, so Java can reach a managed override of
		/// AddOnDestinationChangedListener.
		/// </summary>
		static Delegate GetAddOnDestinationChangedListener_Landroidx_navigation_NavController_OnDestinationChangedListener_Handler ()
		{
			if (cb_addOnDestinationChangedListener_Landroidx_navigation_NavController_OnDestinationChangedListener_ == null)
				cb_addOnDestinationChangedListener_Landroidx_navigation_NavController_OnDestinationChangedListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_AddOnDestinationChangedListener_Landroidx_navigation_NavController_OnDestinationChangedListener_));
			return cb_addOnDestinationChangedListener_Landroidx_navigation_NavController_OnDestinationChangedListener_;
		}

		/// <summary>
		/// Java-to-managed entry for addOnDestinationChangedListener. Wrapping the listener handle
		/// as the managed interface yields the managed implementor when the Java object belongs to
		/// one, and an invoker otherwise.
		/// </summary>
		static void n_AddOnDestinationChangedListener_Landroidx_navigation_NavController_OnDestinationChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = Java.Lang.Object.GetObject<NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = Java.Lang.Object.GetObject<IOnDestinationChangedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddOnDestinationChangedListener (listener);
		}

		/// <summary>
		/// Registers a listener with the Java controller. Java stores the handle. The managed
		/// wrapper is kept reachable here only for the length of the call, and the Java
		/// controller's own reference keeps the listener registered after that.
		/// </summary>
		[Register ("addOnDestinationChangedListener", "(Landroidx/navigation/NavController$OnDestinationChangedListener;)V", "GetAddOnDestinationChangedListener_Landroidx_navigation_NavController_OnDestinationChangedListener_Handler")]
		public virtual unsafe void AddOnDestinationChangedListener (IOnDestinationChangedListener listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : listener.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addOnDestinationChangedListener.(Landroidx/navigation/NavController$OnDestinationChangedListener;)V", this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Drops the state saved for the back stack of destinationId. Returns true when saved state
		/// was found and cleared. The single int slot carries the id as given.
		/// </summary>
		[Register ("clearBackStack", "(I)Z", "")]
		public unsafe bool ClearBackStack (int destinationId)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (destinationId);
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("clearBackStack.(I)Z", this, __args);
		}

		/// <summary>
		/// Route form of ClearBackStack. It is non-virtual and has no connector, so a managed
		/// subclass cannot intercept it.
		/// </summary>
		[Register ("clearBackStack", "(Ljava/lang/String;)Z", "")]
		public unsafe bool ClearBackStack (string route)
		{
			// Copies the route into a new Java string as a local reference. It must be deleted
			// after use, or repeated calls would pile up local references in the current JNI
			// frame.
			IntPtr native_route = JNIEnv.NewString (route);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_route);
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("clearBackStack.(Ljava/lang/String;)Z", this, __args);
			} finally {
				// Runs even when the Java call throws, so the local string reference is always
				// freed.
				JNIEnv.DeleteLocalRef (native_route);
			}
		}

		/// <summary>
		/// Connector for createDeepLink.
		/// </summary>
		static Delegate GetCreateDeepLinkHandler ()
		{
			if (cb_createDeepLink == null)
				cb_createDeepLink = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_CreateDeepLink));
			return cb_createDeepLink;
		}

		static IntPtr n_CreateDeepLink (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateDeepLink ());
		}

		/// <summary>
		/// Returns a builder for a deep link into this controller's graph. It is a new Java object,
		/// and the wrapper takes ownership of its local reference.
		/// </summary>
		[Register ("createDeepLink", "()Landroidx/navigation/NavDeepLinkBuilder;", "GetCreateDeepLinkHandler")]
		public virtual unsafe NavDeepLinkBuilder CreateDeepLink ()
		{
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createDeepLink.()Landroidx/navigation/NavDeepLinkBuilder;", this, null);
			return Java.Lang.Object.GetObject<NavDeepLinkBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static: it goes through StaticMethods and passes no instance, so it sets a class-level
		/// option rather than one controller's.
		/// </summary>
		[Register ("enableDeepLinkSaveState", "(Z)V", "")]
		public static unsafe void EnableDeepLinkSaveState (bool saveState)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (saveState);
			_members.StaticMethods.InvokeVoidMethod ("enableDeepLinkSaveState.(Z)V", __args);
		}

		/// <summary>
		/// Connector for enableOnBackPressed. Its delegate passes the bool straight through.
		/// </summary>
		static Delegate GetEnableOnBackPressed_ZHandler ()
		{
			if (cb_enableOnBackPressed_Z == null)
				cb_enableOnBackPressed_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_EnableOnBackPressed_Z));
			return cb_enableOnBackPressed_Z;
		}

		/// <summary>
		/// Java-side entry: the bool arrives already converted, so only the controller handle needs
		/// wrapping.
		/// </summary>
		static void n_EnableOnBackPressed_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = Java.Lang.Object.GetObject<NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableOnBackPressed (enabled);
		}

		/// <summary>
		/// Turns the controller's handling of the system back button on or off. The bool goes into
		/// the one slot as a JNI boolean.
		/// </summary>
		[Register ("enableOnBackPressed", "(Z)V", "GetEnableOnBackPressed_ZHandler")]
		public virtual unsafe void EnableOnBackPressed (bool enabled)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("enableOnBackPressed.(Z)V", this, __args);
		}

		/// <summary>
		/// Looks a destination up by id in the current graph. Returns null when the id is not
		/// found.
		/// </summary>
		[Register ("findDestination", "(I)Landroidx/navigation/NavDestination;", "")]
		public unsafe NavDestination FindDestination (int destinationId)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (destinationId);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("findDestination.(I)Landroidx/navigation/NavDestination;", this, __args);
			return Java.Lang.Object.GetObject<NavDestination> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Route form of FindDestination. The local string reference is freed in finally whether or
		/// not a destination is found.
		/// </summary>
		[Register ("findDestination", "(Ljava/lang/String;)Landroidx/navigation/NavDestination;", "")]
		public unsafe NavDestination FindDestination (string route)
		{
			IntPtr native_route = JNIEnv.NewString (route);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_route);
				JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("findDestination.(Ljava/lang/String;)Landroidx/navigation/NavDestination;", this, __args);
				return Java.Lang.Object.GetObject<NavDestination> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_route);
			}
		}

		/// <summary>
		/// Connector for getBackStackEntry(int). The string overload has none, because it is not
		/// virtual.
		/// </summary>
		static Delegate GetGetBackStackEntry_IHandler ()
		{
			if (cb_getBackStackEntry_I == null)
				cb_getBackStackEntry_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_GetBackStackEntry_I));
			return cb_getBackStackEntry_I;
		}

		/// <summary>
		/// Java-side entry: the int arrives unwrapped, and the managed result goes back as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetBackStackEntry_I (IntPtr jnienv, IntPtr native__this, int destinationId)
		{
			var __this = Java.Lang.Object.GetObject<NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetBackStackEntry (destinationId));
		}

		/// <summary>
		/// Most recent back stack entry for destinationId. The Java method throws when no such
		/// entry is on the stack, and that surfaces in managed code as a Java exception.
		/// </summary>
		[Register ("getBackStackEntry", "(I)Landroidx/navigation/NavBackStackEntry;", "GetGetBackStackEntry_IHandler")]
		public virtual unsafe NavBackStackEntry GetBackStackEntry (int destinationId)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (destinationId);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBackStackEntry.(I)Landroidx/navigation/NavBackStackEntry;", this, __args);
			return Java.Lang.Object.GetObject<NavBackStackEntry> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Route form of GetBackStackEntry. It throws in the same way when no matching entry is on
		/// the stack.
		/// </summary>
		[Register ("getBackStackEntry", "(Ljava/lang/String;)Landroidx/navigation/NavBackStackEntry;", "")]
		public unsafe NavBackStackEntry GetBackStackEntry (string route)
		{
			IntPtr native_route = JNIEnv.NewString (route);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_route);
				JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBackStackEntry.(Ljava/lang/String;)Landroidx/navigation/NavBackStackEntry;", this, __args);
				return Java.Lang.Object.GetObject<NavBackStackEntry> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_route);
			}
		}

		/// <summary>
		/// Connector for getViewModelStoreOwner.
		/// </summary>
		static Delegate GetGetViewModelStoreOwner_IHandler ()
		{
			if (cb_getViewModelStoreOwner_I == null)
				cb_getViewModelStoreOwner_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_GetViewModelStoreOwner_I));
			return cb_getViewModelStoreOwner_I;
		}

		static IntPtr n_GetViewModelStoreOwner_I (IntPtr jnienv, IntPtr native__this, int navGraphId)
		{
			var __this = Java.Lang.Object.GetObject<NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetViewModelStoreOwner (navGraphId));
		}

		/// <summary>
		/// Owner whose view models are scoped to the graph navGraphId, returned as the Lifecycle
		/// interface. The Java side throws when that graph is not on the back stack.
		/// </summary>
		[Register ("getViewModelStoreOwner", "(I)Landroidx/lifecycle/ViewModelStoreOwner;", "GetGetViewModelStoreOwner_IHandler")]
		public virtual unsafe AndroidX.Lifecycle.IViewModelStoreOwner GetViewModelStoreOwner (int navGraphId)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (navGraphId);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getViewModelStoreOwner.(I)Landroidx/lifecycle/ViewModelStoreOwner;", this, __args);
			return Java.Lang.Object.GetObject<AndroidX.Lifecycle.IViewModelStoreOwner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Connector for handleDeepLink. The delegate returns a bool, matching the "Z" return in
		/// the signature.
		/// </summary>
		static Delegate GetHandleDeepLink_Landroid_content_Intent_Handler ()
		{
			if (cb_handleDeepLink_Landroid_content_Intent_ == null)
				cb_handleDeepLink_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_HandleDeepLink_Landroid_content_Intent_));
			return cb_handleDeepLink_Landroid_content_Intent_;
		}

		/// <summary>
		/// Java-side entry: the Intent handle is borrowed, and the virtual call's bool goes
		/// straight back to Java.
		/// </summary>
		static bool n_HandleDeepLink_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
		{
			var __this = Java.Lang.Object.GetObject<NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var intent = Java.Lang.Object.GetObject<Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			return __this.HandleDeepLink (intent);
		}

		/// <summary>
		/// Lets the controller act on a deep link carried by an Intent. Returns true when the
		/// Intent held a link the controller navigated to.
		/// </summary>
		[Register ("handleDeepLink", "(Landroid/content/Intent;)Z", "GetHandleDeepLink_Landroid_content_Intent_Handler")]
		public virtual unsafe bool HandleDeepLink (Android.Content.Intent intent)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (intent == null ? IntPtr.Zero : intent.Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("handleDeepLink.(Landroid/content/Intent;)Z", this, __args);
			} finally {
				GC.KeepAlive (intent);
			}
		}

		/// <summary>
		/// Connector for navigate(Uri). Each navigate overload below that has a connector has its
		/// own delegate and n_ method, because JNI tells overloads apart by signature.
		/// </summary>
		static Delegate GetNavigate_Landroid_net_Uri_Handler ()
		{
			if (cb_navigate_Landroid_net_Uri_ == null)
				cb_navigate_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Navigate_Landroid_net_Uri_));
			return cb_navigate_Landroid_net_Uri_;
		}

		/// <summary>
		/// Java-side entry for navigate(Uri). It wraps the borrowed URI handle and calls the
		/// virtual overload.
		/// </summary>
		static void n_Navigate_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deepLink)
		{
			var __this = Java.Lang.Object.GetObject<NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var deepLink = Java.Lang.Object.GetObject<Android.Net.Uri> (native_deepLink, JniHandleOwnership.DoNotTransfer);
			__this.Navigate (deepLink);
		}

		/// <summary>
		/// Navigates to the destination that matches a deep link URI. The Java method throws when
		/// no destination in the graph matches.
		/// </summary>
		[Register ("navigate", "(Landroid/net/Uri;)V", "GetNavigate_Landroid_net_Uri_Handler")]
		public virtual unsafe void Navigate (Android.Net.Uri deepLink)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (deepLink == null ? IntPtr.Zero : deepLink.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("navigate.(Landroid/net/Uri;)V", this, __args);
			} finally {
				GC.KeepAlive (deepLink);
			}
		}

		/// <summary>
		/// Connector for the URI plus options overload.
		/// </summary>
		static Delegate GetNavigate_Landroid_net_Uri_Landroidx_navigation_NavOptions_Handler ()
		{
			if (cb_navigate_Landroid_net_Uri_Landroidx_navigation_NavOptions_ == null)
				cb_navigate_Landroid_net_Uri_Landroidx_navigation_NavOptions_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_Navigate_Landroid_net_Uri_Landroidx_navigation_NavOptions_));
			return cb_navigate_Landroid_net_Uri_Landroidx_navigation_NavOptions_;
		}

		/// <summary>
		/// Java-side entry: each object argument is wrapped separately, and a zero handle becomes
		/// null.
		/// </summary>
		static void n_Navigate_Landroid_net_Uri_Landroidx_navigation_NavOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deepLink, IntPtr native_navOptions)
		{
			var __this = Java.Lang.Object.GetObject<NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var deepLink = Java.Lang.Object.GetObject<Android.Net.Uri> (native_deepLink, JniHandleOwnership.DoNotTransfer);
			var navOptions = Java.Lang.Object.GetObject<NavOptions> (native_navOptions, JniHandleOwnership.DoNotTransfer);
			__this.Navigate (deepLink, navOptions);
		}

		/// <summary>
		/// URI with NavOptions. Either argument may be null and is then sent as a zero handle. Both
		/// wrappers stay reachable until the call ends.
		/// </summary>
		[Register ("navigate", "(Landroid/net/Uri;Landroidx/navigation/NavOptions;)V", "GetNavigate_Landroid_net_Uri_Landroidx_navigation_NavOptions_Handler")]
		public virtual unsafe void Navigate (Android.Net.Uri deepLink, NavOptions navOptions)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (deepLink == null ? IntPtr.Zero : deepLink.Handle);
				__args [1] = new JniArgumentValue (navOptions == null ? IntPtr.Zero : navOptions.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("navigate.(Landroid/net/Uri;Landroidx/navigation/NavOptions;)V", this, __args);
			} finally {
				GC.KeepAlive (deepLink);
				GC.KeepAlive (navOptions);
			}
		}

		/// <summary>
		/// Connector for the three-argument URI overload.
		/// </summary>
		static Delegate GetNavigate_Landroid_net_Uri_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_Handler ()
		{
			if (cb_navigate_Landroid_net_Uri_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_ == null)
				cb_navigate_Landroid_net_Uri_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_Navigate_Landroid_net_Uri_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_));
			return cb_navigate_Landroid_net_Uri_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_;
		}

		/// <summary>
		/// Java-side entry: the extras handle is wrapped as the managed interface
		/// Navigator.IExtras.
		/// </summary>
		static void n_Navigate_Landroid_net_Uri_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deepLink, IntPtr native_navOptions, IntPtr native_navigatorExtras)
		{
			var __this = Java.Lang.Object.GetObject<NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var deepLink = Java.Lang.Object.GetObject<Android.Net.Uri> (native_deepLink, JniHandleOwnership.DoNotTransfer);
			var navOptions = Java.Lang.Object.GetObject<NavOptions> (native_navOptions, JniHandleOwnership.DoNotTransfer);
			var navigatorExtras = Java.Lang.Object.GetObject<Navigator.IExtras> (native_navigatorExtras, JniHandleOwnership.DoNotTransfer);
			__this.Navigate (deepLink, navOptions, navigatorExtras);
		}

		/// <summary>
		/// Adds navigator extras in the third slot. Slot order must match the JNI signature exactly
		/// (Uri, NavOptions, Extras), because JNI reads arguments by position.
		/// </summary>
		[Register ("navigate", "(Landroid/net/Uri;Landroidx/navigation/NavOptions;Landroidx/navigation/Navigator$Extras;)V", "GetNavigate_Landroid_net_Uri_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_Handler")]
		public virtual unsafe void Navigate (Android.Net.Uri deepLink, NavOptions navOptions, Navigator.IExtras navigatorExtras)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (deepLink == null ? IntPtr.Zero : deepLink.Handle);
				__args [1] = new JniArgumentValue (navOptions == null ? IntPtr.Zero : navOptions.Handle);
				__args [2] = new JniArgumentValue (navigatorExtras == null ? IntPtr.Zero : navigatorExtras.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("navigate.(Landroid/net/Uri;Landroidx/navigation/NavOptions;Landroidx/navigation/Navigator$Extras;)V", this, __args);
			} finally {
				GC.KeepAlive (deepLink);
				GC.KeepAlive (navOptions);
				GC.KeepAlive (navigatorExtras);
			}
		}

		/// <summary>
		/// Connector for navigate(NavDeepLinkRequest).
		/// </summary>
		static Delegate GetNavigate_Landroidx_navigation_NavDeepLinkRequest_Handler ()
		{
			if (cb_navigate_Landroidx_navigation_NavDeepLinkRequest_ == null)
				cb_navigate_Landroidx_navigation_NavDeepLinkRequest_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Navigate_Landroidx_navigation_NavDeepLinkRequest_));
			return cb_navigate_Landroidx_navigation_NavDeepLinkRequest_;
		}

		/// <summary>
		/// Java-side entry: the request handle is borrowed and passed to the virtual overload.
		/// </summary>
		static void n_Navigate_Landroidx_navigation_NavDeepLinkRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			var __this = Java.Lang.Object.GetObject<NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var request = Java.Lang.Object.GetObject<NavDeepLinkRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			__this.Navigate (request);
		}

		/// <summary>
		/// Navigates by a deep link request, which can match on URI, action or MIME type rather
		/// than on a URI alone.
		/// </summary>
		[Register ("navigate", "(Landroidx/navigation/NavDeepLinkRequest;)V", "GetNavigate_Landroidx_navigation_NavDeepLinkRequest_Handler")]
		public virtual unsafe void Navigate (NavDeepLinkRequest request)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (request == null ? IntPtr.Zero : request.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("navigate.(Landroidx/navigation/NavDeepLinkRequest;)V", this, __args);
			} finally {
				GC.KeepAlive (request);
			}
		}

		/// <summary>
		/// Connector for the request plus options overload.
		/// </summary>
		static Delegate GetNavigate_Landroidx_navigation_NavDeepLinkRequest_Landroidx_navigation_NavOptions_Handler ()
		{
			if (cb_navigate_Landroidx_navigation_NavDeepLinkRequest_Landroidx_navigation_NavOptions_ == null)
				cb_navigate_Landroidx_navigation_NavDeepLinkRequest_Landroidx_navigation_NavOptions_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_Navigate_Landroidx_navigation_NavDeepLinkRequest_Landroidx_navigation_NavOptions_));
			return cb_navigate_Landroidx_navigation_NavDeepLinkRequest_Landroidx_navigation_NavOptions_;
		}

		/// <summary>
		/// Java-side entry: request and options are each wrapped from borrowed handles.
		/// </summary>
		static void n_Navigate_Landroidx_navigation_NavDeepLinkRequest_Landroidx_navigation_NavOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_navOptions)
		{
			var __this = Java.Lang.Object.GetObject<NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var request = Java.Lang.Object.GetObject<NavDeepLinkRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			var navOptions = Java.Lang.Object.GetObject<NavOptions> (native_navOptions, JniHandleOwnership.DoNotTransfer);
			__this.Navigate (request, navOptions);
		}

		/// <summary>
		/// Request with NavOptions. Null options are sent as Java null.
		/// </summary>
		[Register ("navigate", "(Landroidx/navigation/NavDeepLinkRequest;Landroidx/navigation/NavOptions;)V", "GetNavigate_Landroidx_navigation_NavDeepLinkRequest_Landroidx_navigation_NavOptions_Handler")]
		public virtual unsafe void Navigate (NavDeepLinkRequest request, NavOptions navOptions)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (request == null ? IntPtr.Zero : request.Handle);
				__args [1] = new JniArgumentValue (navOptions == null ? IntPtr.Zero : navOptions.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("navigate.(Landroidx/navigation/NavDeepLinkRequest;Landroidx/navigation/NavOptions;)V", this, __args);
			} finally {
				GC.KeepAlive (request);
				GC.KeepAlive (navOptions);
			}
		}

		/// <summary>
		/// Connector for the three-argument request overload.
		/// </summary>
		static Delegate GetNavigate_Landroidx_navigation_NavDeepLinkRequest_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_Handler ()
		{
			if (cb_navigate_Landroidx_navigation_NavDeepLinkRequest_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_ == null)
				cb_navigate_Landroidx_navigation_NavDeepLinkRequest_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_Navigate_Landroidx_navigation_NavDeepLinkRequest_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_));
			return cb_navigate_Landroidx_navigation_NavDeepLinkRequest_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_;
		}

		/// <summary>
		/// Java-side entry for the full request form.
		/// </summary>
		static void n_Navigate_Landroidx_navigation_NavDeepLinkRequest_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_navOptions, IntPtr native_navigatorExtras)
		{
			var __this = Java.Lang.Object.GetObject<NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var request = Java.Lang.Object.GetObject<NavDeepLinkRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			var navOptions = Java.Lang.Object.GetObject<NavOptions> (native_navOptions, JniHandleOwnership.DoNotTransfer);
			var navigatorExtras = Java.Lang.Object.GetObject<Navigator.IExtras> (native_navigatorExtras, JniHandleOwnership.DoNotTransfer);
			__this.Navigate (request, navOptions, navigatorExtras);
		}

		/// <summary>
		/// Full request form. The three object slots are kept alive together in the finally block.
		/// </summary>
		[Register ("navigate", "(Landroidx/navigation/NavDeepLinkRequest;Landroidx/navigation/NavOptions;Landroidx/navigation/Navigator$Extras;)V", "GetNavigate_Landroidx_navigation_NavDeepLinkRequest_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_Handler")]
		public virtual unsafe void Navigate (NavDeepLinkRequest request, NavOptions navOptions, Navigator.IExtras navigatorExtras)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (request == null ? IntPtr.Zero : request.Handle);
				__args [1] = new JniArgumentValue (navOptions == null ? IntPtr.Zero : navOptions.Handle);
				__args [2] = new JniArgumentValue (navigatorExtras == null ? IntPtr.Zero : navigatorExtras.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("navigate.(Landroidx/navigation/NavDeepLinkRequest;Landroidx/navigation/NavOptions;Landroidx/navigation/Navigator$Extras;)V", this, __args);
			} finally {
				GC.KeepAlive (request);
				GC.KeepAlive (navOptions);
				GC.KeepAlive (navigatorExtras);
			}
		}

		/// <summary>
		/// Connector for navigate(NavDirections).
		/// </summary>
		static Delegate GetNavigate_Landroidx_navigation_NavDirections_Handler ()
		{
			if (cb_navigate_Landroidx_navigation_NavDirections_ == null)
				cb_navigate_Landroidx_navigation_NavDirections_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Navigate_Landroidx_navigation_NavDirections_));
			return cb_navigate_Landroidx_navigation_NavDirections_;
		}

		/// <summary>
		/// Java-side entry: the directions handle is wrapped as INavDirections, an interface.
		/// </summary>
		static void n_Navigate_Landroidx_navigation_NavDirections_ (IntPtr jnienv, IntPtr native__this, IntPtr native_directions)
		{
			var __this = Java.Lang.Object.GetObject<NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var directions = Java.Lang.Object.GetObject<INavDirections> (native_directions, JniHandleOwnership.DoNotTransfer);
			__this.Navigate (directions);
		}

		/// <summary>
		/// Navigates using a directions object, which carries an action id and its arguments. The
		/// overloads below add extras or options.
		/// </summary>
		[Register ("navigate", "(Landroidx/navigation/NavDirections;)V", "GetNavigate_Landroidx_navigation_NavDirections_Handler")]
		public virtual unsafe void Navigate (INavDirections directions)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (directions == null ? IntPtr.Zero : directions.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("navigate.(Landroidx/navigation/NavDirections;)V", this, __args);
			} finally {
				GC.KeepAlive (directions);
			}
		}

		/// <summary>
		/// Connector for directions plus extras.
		/// </summary>
		static Delegate GetNavigate_Landroidx_navigation_NavDirections_Landroidx_navigation_Navigator_Extras_Handler ()
		{
			if (cb_navigate_Landroidx_navigation_NavDirections_Landroidx_navigation_Navigator_Extras_ == null)
				cb_navigate_Landroidx_navigation_NavDirections_Landroidx_navigation_Navigator_Extras_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_Navigate_Landroidx_navigation_NavDirections_Landroidx_navigation_Navigator_Extras_));
			return cb_navigate_Landroidx_navigation_NavDirections_Landroidx_navigation_Navigator_Extras_;
		}

		/// <summary>
		/// Java-side entry for directions plus extras.
		/// </summary>
		static void n_Navigate_Landroidx_navigation_NavDirections_Landroidx_navigation_Navigator_Extras_ (IntPtr jnienv, IntPtr native__this, IntPtr native_directions, IntPtr native_navigatorExtras)
		{
			var __this = Java.Lang.Object.GetObject<NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var directions = Java.Lang.Object.GetObject<INavDirections> (native_directions, JniHandleOwnership.DoNotTransfer);
			var navigatorExtras = Java.Lang.Object.GetObject<Navigator.IExtras> (native_navigatorExtras, JniHandleOwnership.DoNotTransfer);
			__this.Navigate (directions, navigatorExtras);
		}

		/// <summary>
		/// Directions with navigator extras. The slot order follows the signature: directions
		/// first, extras second.
		/// </summary>
		[Register ("navigate", "(Landroidx/navigation/NavDirections;Landroidx/navigation/Navigator$Extras;)V", "GetNavigate_Landroidx_navigation_NavDirections_Landroidx_navigation_Navigator_Extras_Handler")]
		public virtual unsafe void Navigate (INavDirections directions, Navigator.IExtras navigatorExtras)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (directions == null ? IntPtr.Zero : directions.Handle);
				__args [1] = new JniArgumentValue (navigatorExtras == null ? IntPtr.Zero : navigatorExtras.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("navigate.(Landroidx/navigation/NavDirections;Landroidx/navigation/Navigator$Extras;)V", this, __args);
			} finally {
				GC.KeepAlive (directions);
				GC.KeepAlive (navigatorExtras);
			}
		}

		/// <summary>
		/// Connector for directions plus options. This overload has the same arity as the extras
		/// form, but JNI tells them apart by the second parameter's type.
		/// </summary>
		static Delegate GetNavigate_Landroidx_navigation_NavDirections_Landroidx_navigation_NavOptions_Handler ()
		{
			if (cb_navigate_Landroidx_navigation_NavDirections_Landroidx_navigation_NavOptions_ == null)
				cb_navigate_Landroidx_navigation_NavDirections_Landroidx_navigation_NavOptions_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_Navigate_Landroidx_navigation_NavDirections_Landroidx_navigation_NavOptions_));
			return cb_navigate_Landroidx_navigation_NavDirections_Landroidx_navigation_NavOptions_;
		}

		/// <summary>
		/// Java-side entry for directions plus options.
		/// </summary>
		static void n_Navigate_Landroidx_navigation_NavDirections_Landroidx_navigation_NavOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_directions, IntPtr native_navOptions)
		{
			var __this = Java.Lang.Object.GetObject<NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var directions = Java.Lang.Object.GetObject<INavDirections> (native_directions, JniHandleOwnership.DoNotTransfer);
			var navOptions = Java.Lang.Object.GetObject<NavOptions> (native_navOptions, JniHandleOwnership.DoNotTransfer);
			__this.Navigate (directions, navOptions);
		}

		/// <summary>
		/// Directions with NavOptions. Each wrapper is kept alive in finally.
		/// </summary>
		[Register ("navigate", "(Landroidx/navigation/NavDirections;Landroidx/navigation/NavOptions;)V", "GetNavigate_Landroidx_navigation_NavDirections_Landroidx_navigation_NavOptions_Handler")]
		public virtual unsafe void Navigate (INavDirections directions, NavOptions navOptions)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (directions == null ? IntPtr.Zero : directions.Handle);
				__args [1] = new JniArgumentValue (navOptions == null ? IntPtr.Zero : navOptions.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("navigate.(Landroidx/navigation/NavDirections;Landroidx/navigation/NavOptions;)V", this, __args);
			} finally {
				GC.KeepAlive (directions);
				GC.KeepAlive (navOptions);
			}
		}

		/// <summary>
		/// Connector for navigate(int). The delegate takes the int directly.
		/// </summary>
		static Delegate GetNavigate_IHandler ()
		{
			if (cb_navigate_I == null)
				cb_navigate_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_Navigate_I));
			return cb_navigate_I;
		}

		/// <summary>
		/// Java-side entry: the int needs no wrapping, only the controller handle does.
		/// </summary>
		static void n_Navigate_I (IntPtr jnienv, IntPtr native__this, int resId)
		{
			var __this = Java.Lang.Object.GetObject<NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Navigate (resId);
		}

		/// <summary>
		/// resId can name a destination or an action. The int goes into the slot by value, so
		/// nothing needs keeping alive.
		/// </summary>
		[Register ("navigate", "(I)V", "GetNavigate_IHandler")]
		public virtual unsafe void Navigate (int resId)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (resId);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("navigate.(I)V", this, __args);
		}

		/// <summary>
		/// Connector for navigate(int, Bundle).
		/// </summary>
		static Delegate GetNavigate_ILandroid_os_Bundle_Handler ()
		{
			if (cb_navigate_ILandroid_os_Bundle_ == null)
				cb_navigate_ILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPIL_V (n_Navigate_ILandroid_os_Bundle_));
			return cb_navigate_ILandroid_os_Bundle_;
		}

		/// <summary>
		/// Java-side entry: the Bundle handle is borrowed, and a zero handle becomes a null bundle.
		/// </summary>
		static void n_Navigate_ILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, int resId, IntPtr native_args)
		{
			var __this = Java.Lang.Object.GetObject<NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var args = Java.Lang.Object.GetObject<Android.OS.Bundle> (native_args, JniHandleOwnership.DoNotTransfer);
			__this.Navigate (resId, args);
		}

		/// <summary>
		/// Id with an argument bundle. A null bundle is sent as Java null.
		/// </summary>
		[Register ("navigate", "(ILandroid/os/Bundle;)V", "GetNavigate_ILandroid_os_Bundle_Handler")]
		public virtual unsafe void Navigate (int resId, Android.OS.Bundle args)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (resId);
				__args [1] = new JniArgumentValue (args == null ? IntPtr.Zero : args.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("navigate.(ILandroid/os/Bundle;)V", this, __args);
			} finally {
				GC.KeepAlive (args);
			}
		}

		/// <summary>
		/// Connector for id, bundle and options.
		/// </summary>
		static Delegate GetNavigate_ILandroid_os_Bundle_Landroidx_navigation_NavOptions_Handler ()
		{
			if (cb_navigate_ILandroid_os_Bundle_Landroidx_navigation_NavOptions_ == null)
				cb_navigate_ILandroid_os_Bundle_Landroidx_navigation_NavOptions_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPILL_V (n_Navigate_ILandroid_os_Bundle_Landroidx_navigation_NavOptions_));
			return cb_navigate_ILandroid_os_Bundle_Landroidx_navigation_NavOptions_;
		}

		/// <summary>
		/// Java-side entry for id, bundle and options.
		/// </summary>
		static void n_Navigate_ILandroid_os_Bundle_Landroidx_navigation_NavOptions_ (IntPtr jnienv, IntPtr native__this, int resId, IntPtr native_args, IntPtr native_navOptions)
		{
			var __this = Java.Lang.Object.GetObject<NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var args = Java.Lang.Object.GetObject<Android.OS.Bundle> (native_args, JniHandleOwnership.DoNotTransfer);
			var navOptions = Java.Lang.Object.GetObject<NavOptions> (native_navOptions, JniHandleOwnership.DoNotTransfer);
			__this.Navigate (resId, args, navOptions);
		}

		/// <summary>
		/// Id, bundle and NavOptions. Only the two object arguments are kept alive, because the int
		/// is copied into its slot.
		/// </summary>
		[Register ("navigate", "(ILandroid/os/Bundle;Landroidx/navigation/NavOptions;)V", "GetNavigate_ILandroid_os_Bundle_Landroidx_navigation_NavOptions_Handler")]
		public virtual unsafe void Navigate (int resId, Android.OS.Bundle args, NavOptions navOptions)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (resId);
				__args [1] = new JniArgumentValue (args == null ? IntPtr.Zero : args.Handle);
				__args [2] = new JniArgumentValue (navOptions == null ? IntPtr.Zero : navOptions.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("navigate.(ILandroid/os/Bundle;Landroidx/navigation/NavOptions;)V", this, __args);
			} finally {
				GC.KeepAlive (args);
				GC.KeepAlive (navOptions);
			}
		}

		/// <summary>
		/// Connector for the four-argument id overload.
		/// </summary>
		static Delegate GetNavigate_ILandroid_os_Bundle_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_Handler ()
		{
			if (cb_navigate_ILandroid_os_Bundle_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_ == null)
				cb_navigate_ILandroid_os_Bundle_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPILLL_V (n_Navigate_ILandroid_os_Bundle_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_));
			return cb_navigate_ILandroid_os_Bundle_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_;
		}

		/// <summary>
		/// Java-side entry for the full id form. Each of the three object handles is wrapped
		/// separately.
		/// </summary>
		static void n_Navigate_ILandroid_os_Bundle_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_ (IntPtr jnienv, IntPtr native__this, int resId, IntPtr native_args, IntPtr native_navOptions, IntPtr native_navigatorExtras)
		{
			var __this = Java.Lang.Object.GetObject<NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var args = Java.Lang.Object.GetObject<Android.OS.Bundle> (native_args, JniHandleOwnership.DoNotTransfer);
			var navOptions = Java.Lang.Object.GetObject<NavOptions> (native_navOptions, JniHandleOwnership.DoNotTransfer);
			var navigatorExtras = Java.Lang.Object.GetObject<Navigator.IExtras> (native_navigatorExtras, JniHandleOwnership.DoNotTransfer);
			__this.Navigate (resId, args, navOptions, navigatorExtras);
		}

		[Register ("navigate", "(ILandroid/os/Bundle;Landroidx/navigation/NavOptions;Landroidx/navigation/Navigator$Extras;)V", "GetNavigate_ILandroid_os_Bundle_Landroidx_navigation_NavOptions_Landroidx_navigation_Navigator_Extras_Handler")]
		public virtual unsafe void Navigate (int resId, Android.OS.Bundle args, NavOptions navOptions, Navigator.IExtras navigatorExtras)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (resId);
				__args [1] = new JniArgumentValue (args == null ? IntPtr.Zero : args.Handle);
				__args [2] = new JniArgumentValue (navOptions == null ? IntPtr.Zero : navOptions.Handle);
				__args [3] = new JniArgumentValue (navigatorExtras == null ? IntPtr.Zero : navigatorExtras.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("navigate.(ILandroid/os/Bundle;Landroidx/navigation/NavOptions;Landroidx/navigation/Navigator$Extras;)V", this, __args);
			} finally {
				GC.KeepAlive (args);
				GC.KeepAlive (navOptions);
				GC.KeepAlive (navigatorExtras);
			}
		}

		/// <summary>
		/// Route overloads are non-virtual and have no connector, so Java calls to them never reach
		/// managed code. The route becomes a local Java string that is deleted in finally.
		/// </summary>
		[Register ("navigate", "(Ljava/lang/String;)V", "")]
		public unsafe void Navigate (string route)
		{
			IntPtr native_route = JNIEnv.NewString (route);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_route);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("navigate.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_route);
			}
		}

		/// <summary>
		/// The two arguments need different cleanup. The route is a raw JNI reference and is
		/// deleted explicitly. The options object is a managed wrapper that only has to stay
		/// reachable.
		/// </summary>
		[Register ("navigate", "(Ljava/lang/String;Landroidx/navigation/NavOptions;)V", "")]
		public unsafe void Navigate (string route, NavOptions navOptions)
		{
			IntPtr native_route = JNIEnv.NewString (route);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_route);
				__args [1] = new JniArgumentValue (navOptions == null ? IntPtr.Zero : navOptions.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("navigate.(Ljava/lang/String;Landroidx/navigation/NavOptions;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_route);
				GC.KeepAlive (navOptions);
			}
		}

		/// <summary>
		/// Route with options and extras. Slots 1 and 2 are sent as zero handles when null.
		/// </summary>
		[Register ("navigate", "(Ljava/lang/String;Landroidx/navigation/NavOptions;Landroidx/navigation/Navigator$Extras;)V", "")]
		public unsafe void Navigate (string route, NavOptions navOptions, Navigator.IExtras navigatorExtras)
		{
			IntPtr native_route = JNIEnv.NewString (route);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_route);
				__args [1] = new JniArgumentValue (navOptions == null ? IntPtr.Zero : navOptions.Handle);
				__args [2] = new JniArgumentValue (navigatorExtras == null ? IntPtr.Zero : navigatorExtras.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("navigate.(Ljava/lang/String;Landroidx/navigation/NavOptions;Landroidx/navigation/Navigator$Extras;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_route);
				GC.KeepAlive (navOptions);
				GC.KeepAlive (navigatorExtras);
			}
		}

		/// <summary>
		/// Takes a Kotlin one-argument function object that builds the options. It is passed by
		/// handle, so it must be a Java-visible function object, and it is kept reachable until
		/// navigate returns.
		/// </summary>
		[Register ("navigate", "(Ljava/lang/String;Lkotlin/jvm/functions/Function1;)V", "")]
		public unsafe void Navigate (string route, Kotlin.Jvm.Functions.IFunction1 builder)
		{
			IntPtr native_route = JNIEnv.NewString (route);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_route);
				__args [1] = new JniArgumentValue (builder == null ? IntPtr.Zero : builder.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("navigate.(Ljava/lang/String;Lkotlin/jvm/functions/Function1;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_route);
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Connector for navigateUp. Its delegate returns a bool.
		/// </summary>
		static Delegate GetNavigateUpHandler ()
		{
			if (cb_navigateUp == null)
				cb_navigateUp = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_NavigateUp));
			return cb_navigateUp;
		}

		/// <summary>
		/// Java-side entry: returns the virtual call's result unchanged.
		/// </summary>
		static bool n_NavigateUp (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NavigateUp ();
		}

		/// <summary>
		/// Navigates up one level in the graph hierarchy. Returns true when navigation happened.
		/// </summary>
		[Register ("navigateUp", "()Z", "GetNavigateUpHandler")]
		public virtual unsafe bool NavigateUp ()
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("navigateUp.()Z", this, null);
		}

		/// <summary>
		/// Connector for popBackStack with no arguments.
		/// </summary>
		static Delegate GetPopBackStackHandler ()
		{
			if (cb_popBackStack == null)
				cb_popBackStack = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_PopBackStack));
			return cb_popBackStack;
		}

		/// <summary>
		/// Java-side entry for the no-argument pop.
		/// </summary>
		static bool n_PopBackStack (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PopBackStack ();
		}

		/// <summary>
		/// Pops the top entry. Returns true when at least one entry was popped.
		/// </summary>
		[Register ("popBackStack", "()Z", "GetPopBackStackHandler")]
		public virtual unsafe bool PopBackStack ()
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("popBackStack.()Z", this, null);
		}

		/// <summary>
		/// Connector for popBackStack(int, bool).
		/// </summary>
		static Delegate GetPopBackStack_IZHandler ()
		{
			if (cb_popBackStack_IZ == null)
				cb_popBackStack_IZ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPIZ_Z (n_PopBackStack_IZ));
			return cb_popBackStack_IZ;
		}

		/// <summary>
		/// Java-side entry: both values arrive already converted.
		/// </summary>
		static bool n_PopBackStack_IZ (IntPtr jnienv, IntPtr native__this, int destinationId, bool inclusive)
		{
			var __this = Java.Lang.Object.GetObject<NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PopBackStack (destinationId, inclusive);
		}

		/// <summary>
		/// Pops back to destinationId, and inclusive decides whether that destination is popped
		/// too. For example, with a back stack of A, B, C and the id of B, inclusive false leaves
		/// A, B, while inclusive true leaves A.
		/// </summary>
		[Register ("popBackStack", "(IZ)Z", "GetPopBackStack_IZHandler")]
		public virtual unsafe bool PopBackStack (int destinationId, bool inclusive)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (destinationId);
			__args [1] = new JniArgumentValue (inclusive);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("popBackStack.(IZ)Z", this, __args);
		}

		/// <summary>
		/// Connector for popBackStack(int, bool, bool).
		/// </summary>
		static Delegate GetPopBackStack_IZZHandler ()
		{
			if (cb_popBackStack_IZZ == null)
				cb_popBackStack_IZZ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPIZZ_Z (n_PopBackStack_IZZ));
			return cb_popBackStack_IZZ;
		}

		/// <summary>
		/// Java-side entry for the three-argument pop.
		/// </summary>
		static bool n_PopBackStack_IZZ (IntPtr jnienv, IntPtr native__this, int destinationId, bool inclusive, bool saveState)
		{
			var __this = Java.Lang.Object.GetObject<NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PopBackStack (destinationId, inclusive, saveState);
		}

		/// <summary>
		/// saveState keeps the state of the popped entries so a later navigation can restore them.
		/// Its signature "(IZZ)Z" means an int, two booleans and a boolean result, so the slots are
		/// id, inclusive, saveState in that order.
		/// </summary>
		[Register ("popBackStack", "(IZZ)Z", "GetPopBackStack_IZZHandler")]
		public virtual unsafe bool PopBackStack (int destinationId, bool inclusive, bool saveState)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (destinationId);
			__args [1] = new JniArgumentValue (inclusive);
			__args [2] = new JniArgumentValue (saveState);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("popBackStack.(IZZ)Z", this, __args);
		}

		/// <summary>
		/// Route form of the pop. It is non-virtual, and the local string is deleted in finally.
		/// </summary>
		[Register ("popBackStack", "(Ljava/lang/String;Z)Z", "")]
		public unsafe bool PopBackStack (string route, bool inclusive)
		{
			IntPtr native_route = JNIEnv.NewString (route);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_route);
				__args [1] = new JniArgumentValue (inclusive);
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("popBackStack.(Ljava/lang/String;Z)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_route);
			}
		}

		/// <summary>
		/// Route form with saveState. Slot order follows "(Ljava/lang/String;ZZ)Z": route,
		/// inclusive, saveState.
		/// </summary>
		[Register ("popBackStack", "(Ljava/lang/String;ZZ)Z", "")]
		public unsafe bool PopBackStack (string route, bool inclusive, bool saveState)
		{
			IntPtr native_route = JNIEnv.NewString (route);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_route);
				__args [1] = new JniArgumentValue (inclusive);
				__args [2] = new JniArgumentValue (saveState);
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("popBackStack.(Ljava/lang/String;ZZ)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_route);
			}
		}

		/// <summary>
		/// Connector for removeOnDestinationChangedListener.
		/// </summary>
		static Delegate GetRemoveOnDestinationChangedListener_Landroidx_navigation_NavController_OnDestinationChangedListener_Handler ()
		{
			if (cb_removeOnDestinationChangedListener_Landroidx_navigation_NavController_OnDestinationChangedListener_ == null)
				cb_removeOnDestinationChangedListener_Landroidx_navigation_NavController_OnDestinationChangedListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveOnDestinationChangedListener_Landroidx_navigation_NavController_OnDestinationChangedListener_));
			return cb_removeOnDestinationChangedListener_Landroidx_navigation_NavController_OnDestinationChangedListener_;
		}

		/// <summary>
		/// Java-side entry: the listener handle is wrapped as the interface, which gives the same
		/// managed implementor that was added when the Java object belongs to one.
		/// </summary>
		static void n_RemoveOnDestinationChangedListener_Landroidx_navigation_NavController_OnDestinationChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = Java.Lang.Object.GetObject<NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = Java.Lang.Object.GetObject<IOnDestinationChangedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveOnDestinationChangedListener (listener);
		}

		/// <summary>
		/// Unregisters a listener. The Java controller matches it by the Java object, so the handle
		/// must belong to the object that was added.
		/// </summary>
		[Register ("removeOnDestinationChangedListener", "(Landroidx/navigation/NavController$OnDestinationChangedListener;)V", "GetRemoveOnDestinationChangedListener_Landroidx_navigation_NavController_OnDestinationChangedListener_Handler")]
		public virtual unsafe void RemoveOnDestinationChangedListener (IOnDestinationChangedListener listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : listener.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeOnDestinationChangedListener.(Landroidx/navigation/NavController$OnDestinationChangedListener;)V", this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Connector for restoreState.
		/// </summary>
		static Delegate GetRestoreState_Landroid_os_Bundle_Handler ()
		{
			if (cb_restoreState_Landroid_os_Bundle_ == null)
				cb_restoreState_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RestoreState_Landroid_os_Bundle_));
			return cb_restoreState_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Java-side entry: the saved-state Bundle is borrowed from the call.
		/// </summary>
		static void n_RestoreState_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_navState)
		{
			var __this = Java.Lang.Object.GetObject<NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var navState = Java.Lang.Object.GetObject<Android.OS.Bundle> (native_navState, JniHandleOwnership.DoNotTransfer);
			__this.RestoreState (navState);
		}

		/// <summary>
		/// Pairs with SaveState: navState is expected to be a bundle that SaveState returned. A
		/// null bundle is sent as Java null.
		/// </summary>
		[Register ("restoreState", "(Landroid/os/Bundle;)V", "GetRestoreState_Landroid_os_Bundle_Handler")]
		public virtual unsafe void RestoreState (Android.OS.Bundle navState)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (navState == null ? IntPtr.Zero : navState.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("restoreState.(Landroid/os/Bundle;)V", this, __args);
			} finally {
				GC.KeepAlive (navState);
			}
		}

		/// <summary>
		/// Connector for saveState.
		/// </summary>
		static Delegate GetSaveStateHandler ()
		{
			if (cb_saveState == null)
				cb_saveState = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_SaveState));
			return cb_saveState;
		}

		/// <summary>
		/// Java-side entry: the Bundle from the override goes back as a new local reference, or
		/// zero when null.
		/// </summary>
		static IntPtr n_SaveState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SaveState ());
		}

		/// <summary>
		/// Returns a Bundle holding the controller's state, or null when there is nothing to save.
		/// </summary>
		[Register ("saveState", "()Landroid/os/Bundle;", "GetSaveStateHandler")]
		public virtual unsafe Android.OS.Bundle SaveState ()
		{
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("saveState.()Landroid/os/Bundle;", this, null);
			return Java.Lang.Object.GetObject<Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Connector for setGraph(NavGraph, Bundle). It is separate from the Graph setter's
		/// connector, because Java has two setGraph methods with different signatures.
		/// </summary>
		static Delegate GetSetGraph_Landroidx_navigation_NavGraph_Landroid_os_Bundle_Handler ()
		{
			if (cb_setGraph_Landroidx_navigation_NavGraph_Landroid_os_Bundle_ == null)
				cb_setGraph_Landroidx_navigation_NavGraph_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_SetGraph_Landroidx_navigation_NavGraph_Landroid_os_Bundle_));
			return cb_setGraph_Landroidx_navigation_NavGraph_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Java-side entry: both the graph and the start arguments are borrowed handles.
		/// </summary>
		static void n_SetGraph_Landroidx_navigation_NavGraph_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_graph, IntPtr native_startDestinationArgs)
		{
			var __this = Java.Lang.Object.GetObject<NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var graph = Java.Lang.Object.GetObject<NavGraph> (native_graph, JniHandleOwnership.DoNotTransfer);
			var startDestinationArgs = Java.Lang.Object.GetObject<Android.OS.Bundle> (native_startDestinationArgs, JniHandleOwnership.DoNotTransfer);
			__this.SetGraph (graph, startDestinationArgs);
		}

		/// <summary>
		/// Sets the graph and passes arguments to its start destination. Both wrappers stay
		/// reachable through the call.
		/// </summary>
		[Register ("setGraph", "(Landroidx/navigation/NavGraph;Landroid/os/Bundle;)V", "GetSetGraph_Landroidx_navigation_NavGraph_Landroid_os_Bundle_Handler")]
		public virtual unsafe void SetGraph (NavGraph graph, Android.OS.Bundle startDestinationArgs)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (graph == null ? IntPtr.Zero : graph.Handle);
				__args [1] = new JniArgumentValue (startDestinationArgs == null ? IntPtr.Zero : startDestinationArgs.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setGraph.(Landroidx/navigation/NavGraph;Landroid/os/Bundle;)V", this, __args);
			} finally {
				GC.KeepAlive (graph);
				GC.KeepAlive (startDestinationArgs);
			}
		}

		/// <summary>
		/// Connector for setGraph(int).
		/// </summary>
		static Delegate GetSetGraph_IHandler ()
		{
			if (cb_setGraph_I == null)
				cb_setGraph_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetGraph_I));
			return cb_setGraph_I;
		}

		/// <summary>
		/// Java-side entry: only the controller handle needs wrapping.
		/// </summary>
		static void n_SetGraph_I (IntPtr jnienv, IntPtr native__this, int graphResId)
		{
			var __this = Java.Lang.Object.GetObject<NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetGraph (graphResId);
		}

		/// <summary>
		/// Inflates the graph from a navigation resource id and sets it. The int is copied, so
		/// there is nothing to keep alive.
		/// </summary>
		[Register ("setGraph", "(I)V", "GetSetGraph_IHandler")]
		public virtual unsafe void SetGraph (int graphResId)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (graphResId);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setGraph.(I)V", this, __args);
		}

		/// <summary>
		/// Connector for setGraph(int, Bundle).
		/// </summary>
		static Delegate GetSetGraph_ILandroid_os_Bundle_Handler ()
		{
			if (cb_setGraph_ILandroid_os_Bundle_ == null)
				cb_setGraph_ILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPIL_V (n_SetGraph_ILandroid_os_Bundle_));
			return cb_setGraph_ILandroid_os_Bundle_;
		}

		/// <summary>
		/// Java-side entry: the start arguments handle is borrowed.
		/// </summary>
		static void n_SetGraph_ILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, int graphResId, IntPtr native_startDestinationArgs)
		{
			var __this = Java.Lang.Object.GetObject<NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var startDestinationArgs = Java.Lang.Object.GetObject<Android.OS.Bundle> (native_startDestinationArgs, JniHandleOwnership.DoNotTransfer);
			__this.SetGraph (graphResId, startDestinationArgs);
		}

		/// <summary>
		/// Resource id plus start destination arguments. Only the bundle is kept alive.
		/// </summary>
		[Register ("setGraph", "(ILandroid/os/Bundle;)V", "GetSetGraph_ILandroid_os_Bundle_Handler")]
		public virtual unsafe void SetGraph (int graphResId, Android.OS.Bundle startDestinationArgs)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (graphResId);
				__args [1] = new JniArgumentValue (startDestinationArgs == null ? IntPtr.Zero : startDestinationArgs.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setGraph.(ILandroid/os/Bundle;)V", this, __args);
			} finally {
				GC.KeepAlive (startDestinationArgs);
			}
		}

		/// <summary>
		/// Connector for setViewModelStore.
		/// </summary>
		static Delegate GetSetViewModelStore_Landroidx_lifecycle_ViewModelStore_Handler ()
		{
			if (cb_setViewModelStore_Landroidx_lifecycle_ViewModelStore_ == null)
				cb_setViewModelStore_Landroidx_lifecycle_ViewModelStore_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetViewModelStore_Landroidx_lifecycle_ViewModelStore_));
			return cb_setViewModelStore_Landroidx_lifecycle_ViewModelStore_;
		}

		/// <summary>
		/// Java-side entry: the store handle is wrapped as the Lifecycle ViewModelStore class.
		/// </summary>
		static void n_SetViewModelStore_Landroidx_lifecycle_ViewModelStore_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewModelStore)
		{
			var __this = Java.Lang.Object.GetObject<NavController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var viewModelStore = Java.Lang.Object.GetObject<AndroidX.Lifecycle.ViewModelStore> (native_viewModelStore, JniHandleOwnership.DoNotTransfer);
			__this.SetViewModelStore (viewModelStore);
		}

		/// <summary>
		/// Gives the controller the ViewModelStore in which it keeps graph-scoped view models. A
		/// null store is sent as Java null.
		/// </summary>
		[Register ("setViewModelStore", "(Landroidx/lifecycle/ViewModelStore;)V", "GetSetViewModelStore_Landroidx_lifecycle_ViewModelStore_Handler")]
		public virtual unsafe void SetViewModelStore (AndroidX.Lifecycle.ViewModelStore viewModelStore)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (viewModelStore == null ? IntPtr.Zero : viewModelStore.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setViewModelStore.(Landroidx/lifecycle/ViewModelStore;)V", this, __args);
			} finally {
				GC.KeepAlive (viewModelStore);
			}
		}

		/// <summary>
		/// Managed event built on the Java listener API. Handlers receive the controller as sender,
		/// plus the destination and arguments of each change.
		/// </summary>
		public event EventHandler<DestinationChangedEventArgs> DestinationChanged {
			add {
				// EventHelper takes the implementor from the weak field. If there is none, it
				// creates one with the factory and registers it through
				// AddOnDestinationChangedListener, then adds value to its Handler. Adding the same
				// handler twice makes it run twice, as with any multicast delegate.
				EventHelper.AddEventHandler<IOnDestinationChangedListener, IOnDestinationChangedListenerImplementor> (
						ref weak_implementor_AddOnDestinationChangedListener,
						__CreateIOnDestinationChangedListenerImplementor,
						AddOnDestinationChangedListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removes value from the shared implementor's Handler. When __IsEmpty reports that
				// no handlers are left, EventHelper unregisters the implementor from the Java
				// controller through RemoveOnDestinationChangedListener.
				EventHelper.RemoveEventHandler<IOnDestinationChangedListener, IOnDestinationChangedListenerImplementor> (
						ref weak_implementor_AddOnDestinationChangedListener,
						IOnDestinationChangedListenerImplementor.__IsEmpty,
						__v => RemoveOnDestinationChangedListener (__v),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory handed to EventHelper. The controller becomes the sender passed to every
		/// handler.
		/// </summary>
		IOnDestinationChangedListenerImplementor __CreateIOnDestinationChangedListenerImplementor ()
		{
			return new IOnDestinationChangedListenerImplementor (this);
		}

		/// <summary>
		/// Managed view of the Java listener interface. The Register attribute names the invoker
		/// class used to wrap Java objects that implement it without a managed object behind them.
		/// </summary>
		[Register ("androidx/navigation/NavController$OnDestinationChangedListener", "", "AndroidX.Navigation.NavController/IOnDestinationChangedListenerInvoker")]
		public interface IOnDestinationChangedListener : IJavaObject, IDisposable, IJavaPeerable
		{
			/// <summary>
			/// The connector string holds the handler getter and the assembly-qualified invoker
			/// type that contains it, so the runtime can find the Java-to-managed entry for a
			/// managed implementation.
			/// </summary>
			[Register ("onDestinationChanged", "(Landroidx/navigation/NavController;Landroidx/navigation/NavDestination;Landroid/os/Bundle;)V", "GetOnDestinationChanged_Landroidx_navigation_NavController_Landroidx_navigation_NavDestination_Landroid_os_Bundle_Handler:AndroidX.Navigation.NavController/IOnDestinationChangedListenerInvoker, Xamarin.AndroidX.Navigation.Runtime")]
			void OnDestinationChanged (NavController p0, NavDestination p1, Android.OS.Bundle p2);
		}

		/// <summary>
		/// Wraps a Java object that implements the listener, so managed code can call it. It is
		/// created when such an object is handed to managed code as the interface.
		/// </summary>
		[Register ("androidx/navigation/NavController$OnDestinationChangedListener", DoNotGenerateAcw = true)]
		internal class IOnDestinationChangedListenerInvoker : Java.Lang.Object, IOnDestinationChangedListener
		{
			/// <summary>
			/// Member cache for the interface type. It is separate from the controller's cache,
			/// because its class reference is the listener interface.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/navigation/NavController$OnDestinationChangedListener", typeof (IOnDestinationChangedListenerInvoker));

			/// <summary>
			/// Cached delegate for onDestinationChanged, filled on first request like the
			/// controller's connectors.
			/// </summary>
			static Delegate cb_onDestinationChanged_Landroidx_navigation_NavController_Landroidx_navigation_NavDestination_Landroid_os_Bundle_;

			/// <summary>
			/// Global reference to the wrapped object's actual Java class, which can be any
			/// implementing class. It is used both for method lookup and as the threshold class.
			/// </summary>
			IntPtr class_ref;
			/// <summary>
			/// Method ID of onDestinationChanged, looked up on first call. Zero means not looked up
			/// yet.
			/// </summary>
			IntPtr id_onDestinationChanged_Landroidx_navigation_NavController_Landroidx_navigation_NavDestination_Landroid_os_Bundle_;

			/// <summary>
			/// Class reference of the listener interface itself, used by Validate for the instance
			/// check.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the concrete class, not the interface, so the threshold logic works from the
			/// object's real Java type.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Static helper that returns the interface wrapper for a handle. transfer decides
			/// ownership as in GetObject.
			/// </summary>
			public static IOnDestinationChangedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<IOnDestinationChangedListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle. A handle whose object is not an
			/// instance of the listener interface is rejected with an InvalidCastException naming
			/// its real class, so a mismatched object is never wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'androidx.navigation.NavController.OnDestinationChangedListener'.");
				return handle;
			}

			/// <summary>
			/// The handle is validated first, then passed to the base together with the ownership
			/// choice.
			/// </summary>
			public IOnDestinationChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Gets the object's class as a local reference. It is promoted to a global
				// reference so it outlives this JNI frame, then the local one is deleted to free
				// its slot.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Connector for onDestinationChanged, used when Java calls a managed implementation of
			/// the interface.
			/// </summary>
			static Delegate GetOnDestinationChanged_Landroidx_navigation_NavController_Landroidx_navigation_NavDestination_Landroid_os_Bundle_Handler ()
			{
				if (cb_onDestinationChanged_Landroidx_navigation_NavController_Landroidx_navigation_NavDestination_Landroid_os_Bundle_ == null)
					cb_onDestinationChanged_Landroidx_navigation_NavController_Landroidx_navigation_NavDestination_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_OnDestinationChanged_Landroidx_navigation_NavController_Landroidx_navigation_NavDestination_Landroid_os_Bundle_));
				return cb_onDestinationChanged_Landroidx_navigation_NavController_Landroidx_navigation_NavDestination_Landroid_os_Bundle_;
			}

			/// <summary>
			/// Java-side entry: all four handles are borrowed. The call goes through the interface
			/// to whichever managed object backs it, such as the implementor that raises the event.
			/// </summary>
			static void n_OnDestinationChanged_Landroidx_navigation_NavController_Landroidx_navigation_NavDestination_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				var __this = Java.Lang.Object.GetObject<IOnDestinationChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = Java.Lang.Object.GetObject<NavController> (native_p0, JniHandleOwnership.DoNotTransfer);
				var p1 = Java.Lang.Object.GetObject<NavDestination> (native_p1, JniHandleOwnership.DoNotTransfer);
				var p2 = Java.Lang.Object.GetObject<Android.OS.Bundle> (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.OnDestinationChanged (p0, p1, p2);
			}

			/// <summary>
			/// Managed-to-Java call on the wrapped listener. It uses JNIEnv with JValue slots and a
			/// method ID found on the object's own class, instead of the shared member cache.
			/// </summary>
			public unsafe void OnDestinationChanged (NavController p0, NavDestination p1, Android.OS.Bundle p2)
			{
				// The lookup runs once per invoker, since the ID field belongs to the instance.
				// Using class_ref finds the method on the concrete class.
				if (id_onDestinationChanged_Landroidx_navigation_NavController_Landroidx_navigation_NavDestination_Landroid_os_Bundle_ == IntPtr.Zero)
					id_onDestinationChanged_Landroidx_navigation_NavController_Landroidx_navigation_NavDestination_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onDestinationChanged", "(Landroidx/navigation/NavController;Landroidx/navigation/NavDestination;Landroid/os/Bundle;)V");
				// Three slots in signature order: controller, destination, bundle. Each null is
				// sent as a zero handle.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JValue (p1 == null ? IntPtr.Zero : p1.Handle);
				__args [2] = new JValue (p2 == null ? IntPtr.Zero : p2.Handle);
				// Instance call on the wrapped object's handle. Java may run any implementation
				// here.
				JNIEnv.CallVoidMethod (Handle, id_onDestinationChanged_Landroidx_navigation_NavController_Landroidx_navigation_NavDestination_Landroid_os_Bundle_, __args);
			}
		}

		/// <summary>
		/// Carries the controller, the new destination and its arguments from one change to the
		/// event handlers. Values are stored as given, including a null bundle.
		/// </summary>
		public class DestinationChangedEventArgs : EventArgs
		{
			NavController controller;
			NavDestination destination;
			Android.OS.Bundle arguments;

			/// <summary>
			/// Stores the three callback values without copying or checking them.
			/// </summary>
			public DestinationChangedEventArgs (NavController controller, NavDestination destination, Android.OS.Bundle arguments)
			{
				this.controller = controller;
				this.destination = destination;
				this.arguments = arguments;
			}

			public NavController Controller {
				get { return controller; }
			}

			public NavDestination Destination {
				get { return destination; }
			}

			public Android.OS.Bundle Arguments {
				get { return arguments; }
			}
		}

		/// <summary>
		/// Managed listener backed by its own Java peer class, named in the attribute, so the Java
		/// controller can hold and call it. Each callback it receives becomes one raise of
		/// DestinationChanged.
		/// </summary>
		[Register ("mono/androidx/navigation/NavController_OnDestinationChangedListenerImplementor")]
		internal sealed class IOnDestinationChangedListenerImplementor : Java.Lang.Object, IOnDestinationChangedListener
		{
			/// <summary>
			/// Sender passed to handlers. The factory sets it to the owning controller.
			/// </summary>
			object sender;

			/// <summary>
			/// Multicast delegate holding the subscribed handlers. EventHelper adds and removes
			/// through it, and null means none remain.
			/// </summary>
			public EventHandler<DestinationChangedEventArgs> Handler;

			/// <summary>
			/// Allocates the Java peer before the managed body runs. The base takes over the local
			/// reference that StartCreateInstance returns.
			/// </summary>
			public IOnDestinationChangedListenerImplementor (object sender)
				: base (JNIEnv.StartCreateInstance ("mono/androidx/navigation/NavController_OnDestinationChangedListenerImplementor", "()V", Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java no-argument constructor on the allocated peer, now that the
				// managed object is tied to its handle.
				JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
				this.sender = sender;
			}

			/// <summary>
			/// Called by the Java controller on each destination change. It forwards the three
			/// values as new event args.
			/// </summary>
			public void OnDestinationChanged (NavController p0, NavDestination p1, Android.OS.Bundle p2)
			{
				// Copies Handler to a local before testing it, so a handler removed on another
				// thread between the check and the call cannot lead to a null call. With no
				// handlers, the change is ignored.
				var __h = Handler;
				if (__h != null)
					__h (sender, new DestinationChangedEventArgs (p0, p1, p2));
			}

			/// <summary>
			/// Emptiness test EventHelper runs on removal. It returns true once the last handler is
			/// gone, which leads to unregistering the listener.
			/// </summary>
			internal static bool __IsEmpty (IOnDestinationChangedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
