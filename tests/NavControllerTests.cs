/*
 * Exercises the managed NavController binding end to end with xUnit. Each test builds a controller
 * through raw JNI calls in NewController, attaches the three-destination graph from NewGraph
 * (Started does both), then navigates by id, route, directions, deep link or intent. It asserts on
 * the back queue through Ids and on the top entry's arguments through Arg. Tests share no
 * controller, but the deep link save-state switch outlives a test, which is why parallel runs are
 * turned off. Resource 500, registered once in the static constructor, feeds SetGraph(int) and
 * NavInflater, and Vm gives direct access to the Java-side objects.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;
using AndroidX.Navigation;
using Java.Lang;
using Kotlin.Collections;
using Stubs;
using Xamarin.KotlinX.Coroutines.Flow;
using Xunit;

// The deep link save state option is static on the Java controller.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace NavBinding.Tests {
	public class NavControllerTests
	{
		/// <summary>
		/// GraphId is the root NavGraph, whose entry sits at the bottom of every back queue, so Ids
		/// always starts with 100. For example, Started followed by Navigate(List) gives {100, 1,
		/// 2}.
		/// </summary>
		const int GraphId = 100, Home = 1, List = 2, Item = 3, ToList = 10;

		static NavControllerTests ()
		{
			// Resource 500 inflates to graph 600 with start destination 7 (route "start") and a
			// second fragment 8. The tests check only the ids 600 and 7.
			Android.App.Application.AddResource (500, "<navigation id='600' startDestination='7'><deepLink uri='app://start'/><fragment id='7' route='start'/><fragment id='8'/></navigation>");
		}

		// The host's part, as the example does it.
		static NavController NewController ()
		{
			var context = Android.App.Application.Context;
			// StartCreateInstance allocates the object and FinishCreateInstance runs the
			// constructor taking the application context, so both calls need the same signature
			// string.
			var handle = JNIEnv.StartCreateInstance ("androidx/navigation/NavController", "(Landroid/content/Context;)V", new JValue (context.Handle));
			JNIEnv.FinishCreateInstance (handle, "(Landroid/content/Context;)V", new JValue (context.Handle));
			// The handle is a JNI local reference, and TransferLocalRef hands its ownership to the
			// returned wrapper.
			return Java.Lang.Object.GetObject<NavController> (handle, JniHandleOwnership.TransferLocalRef);
		}

		// home (start, action ToList to list), list, and item/{id} with the deep link app://shop/item/{id}.
		static NavGraph NewGraph (NavController nav)
		{
			// The graph navigator comes from the given controller's own provider, so each
			// controller needs its own graph. That is why tests call NewGraph(nav) or
			// NewGraph(copy) and never share one instance.
			var graph = new NavGraph (nav.NavigatorProvider.GetNavigator ("navigation")) { Id = GraphId };
			var home = new NavDestination ("fragment") { Id = Home, Route = "home" };
			// Action ToList (10) resolves to List (2). Navigate(ToList) from Home therefore lands
			// on List, while an id that is neither an action nor a destination, such as 999,
			// throws.
			home.PutAction (ToList, List);
			graph.AddDestination (home);
			graph.AddDestination (new NavDestination ("fragment") { Id = List, Route = "list" });
			// The {id} placeholder is filled from a route such as "item/7" or from the deep link
			// path, so Arg(nav, "id") then reads "7".
			var item = new NavDestination ("fragment") { Id = Item, Route = "item/{id}" };
			item.AddDeepLink ("app://shop/item/{id}");
			graph.AddDestination (item);
			graph.SetStartDestination (Home);
			return graph;
		}

		static NavController Started ()
		{
			var nav = NewController ();
			// Assigning Graph pushes the graph and its start destination, so Started returns with
			// the queue {100, 1}.
			nav.Graph = NewGraph (nav);
			return nav;
		}

		static Bundle Args (string key, string value)
		{
			var args = new Bundle ();
			args.PutString (key, value);
			return args;
		}

		static string Arg (NavController nav, string key)
		{
			// Arguments is null when a destination was reached without a bundle, and the ?. makes
			// Arg return null in that case.
			return nav.CurrentBackStackEntry.Arguments?.GetString (key);
		}

		static NavOptions SingleTop ()
		{
			return new NavOptions.Builder ().SetLaunchSingleTop (true).Build ();
		}

		[Fact]
		public void SetGraph_MakesStartCurrent_AndInflatesResources ()
		{
			var nav = NewController ();
			// Before any graph is set, reading Graph throws instead of returning null.
			Assert.Throws<IllegalStateException> (() => nav.Graph);

			nav.SetGraph (NewGraph (nav), Args ("user", "ann"));
			Assert.Equal (GraphId, nav.Graph.Id);
			Assert.Equal (Home, nav.CurrentDestination.Id);
			Assert.Equal ("ann", Arg (nav, "user"));

			Assert.Equal (600, nav.NavInflater.Inflate (500).Id);
			nav.Navigate ("home");
			// Replacing the graph with resource 500 discards the old entries, including the "home"
			// entry pushed just before, leaving {600, 7}.
			nav.SetGraph (500);
			Assert.Equal (600, nav.Graph.Id);
			Assert.Equal (7, nav.CurrentDestination.Id);
			Assert.Equal (2, nav.BackQueue.Size);
			nav.SetGraph (500, Args ("user", "bob"));
			Assert.Equal ("bob", Arg (nav, "user"));

			nav.Graph = NewGraph (nav);
			Assert.Equal (Home, nav.CurrentDestination.Id);
		}

		[Fact]
		public void NavigateById_FollowsActionsDestinationsAndOptions ()
		{
			var nav = Started ();
			nav.Navigate (ToList);
			Assert.Equal (List, nav.CurrentDestination.Id);
			nav.Navigate (Item, Args ("id", "1"));
			Assert.Equal ("1", Arg (nav, "id"));

			// Single-top navigation to the destination already on top replaces that entry's
			// arguments instead of pushing. The queue stays at 4 entries {100, 1, 2, 3}, and id
			// now reads "2".
			nav.Navigate (Item, Args ("id", "2"), SingleTop ());
			Assert.Equal ("2", Arg (nav, "id"));
			Assert.Equal (4, nav.BackQueue.Size);

			// popUpTo(Home, inclusive false) pops back to Home before pushing List, which turns
			// {100,1,2,3} into {100,1,2}.
			nav.Navigate (List, null, new NavOptions.Builder ().SetPopUpTo (Home, false).Build (), null);
			Assert.Equal (new [] { GraphId, Home, List }, Ids (nav));
			// Navigating to the graph itself while inclusively popping the graph empties the
			// queue, then pushes the graph and its start again.
			nav.Navigate (GraphId, null, new NavOptions.Builder ().SetPopUpTo (GraphId, true).Build ());
			Assert.Equal (new [] { GraphId, Home }, Ids (nav));

			Assert.Throws<IllegalArgumentException> (() => nav.Navigate (999));
		}

		static int [] Ids (NavController nav)
		{
			var queue = nav.BackQueue;
			var ids = new int [queue.Size];
			for (int i = 0; i < ids.Length; i++)
				ids [i] = ((NavBackStackEntry) queue.Get (i)).Destination.Id;
			return ids;
		}

		/// <summary>
		/// Kotlin lambda that configures a NavOptionsBuilder. It counts its invocations so the test
		/// can check that the builder overload runs it exactly once, and it returns null as the
		/// Unit result.
		/// </summary>
		class SingleTopBuilder : Java.Lang.Object, Kotlin.Jvm.Functions.IFunction1
		{
			public int Calls;

			public Java.Lang.Object Invoke (Java.Lang.Object p0)
			{
				Calls++;
				((NavOptionsBuilder) p0).LaunchSingleTop = true;
				return null;
			}
		}

		[Fact]
		public void NavigateByRoute_FillsArgumentsAndRunsTheBuilder ()
		{
			var nav = Started ();
			nav.Navigate ("list");
			Assert.Equal (List, nav.CurrentDestination.Id);
			nav.Navigate ("item/7", (NavOptions) null);
			Assert.Equal ("7", Arg (nav, "id"));
			// Single top here replaces the item/7 entry, and the builder for item/9 does the same.
			// The queue therefore stays {100, 1, 2, 3}.
			nav.Navigate ("item/8", SingleTop (), null);
			Assert.Equal ("8", Arg (nav, "id"));

			var builder = new SingleTopBuilder ();
			nav.Navigate ("item/9", builder);
			Assert.Equal (1, builder.Calls);
			Assert.Equal ("9", Arg (nav, "id"));
			Assert.Equal (new [] { GraphId, Home, List, Item }, Ids (nav));

			Assert.Throws<IllegalArgumentException> (() => nav.Navigate ("nowhere"));
		}

		/// <summary>
		/// ActionId is a destination id (Item), not an action, so navigation from List resolves it
		/// as a direct destination. Each read of Arguments builds a fresh bundle.
		/// </summary>
		class ItemDirections : Java.Lang.Object, INavDirections
		{
			public int ActionId {
				get { return Item; }
			}

			public Bundle Arguments {
				get { return Args ("id", "5"); }
			}
		}

		[Fact]
		public void NavigateByDirections_FollowsActionAndArguments ()
		{
			var nav = Started ();
			nav.Navigate (new ActionOnlyNavDirections (ToList));
			Assert.Equal (List, nav.CurrentDestination.Id);

			nav.Navigate (new ItemDirections ());
			Assert.Equal ("5", Arg (nav, "id"));
			nav.Navigate (new ItemDirections (), SingleTop ());
			nav.Navigate (new ItemDirections (), (Navigator.IExtras) null);
			// Trace: the plain push adds Item, the single-top call replaces it, and the extras
			// overload pushes a second Item.
			Assert.Equal (new [] { GraphId, Home, List, Item, Item }, Ids (nav));
		}

		[Fact]
		public void NavigateByDeepLink_MatchesPatternsAndFillsArguments ()
		{
			var nav = Started ();
			nav.Navigate (Android.Net.Uri.Parse ("app://shop/item/42"));
			Assert.Equal (Item, nav.CurrentDestination.Id);
			Assert.Equal ("42", Arg (nav, "id"));
			nav.Navigate (Android.Net.Uri.Parse ("app://shop/item/43"), SingleTop ());
			// Each single-top deep link replaces the top Item entry, so the queue stays {100, 1,
			// 3}, with id ending at "44".
			nav.Navigate (Android.Net.Uri.Parse ("app://shop/item/44"), SingleTop (), null);
			Assert.Equal ("44", Arg (nav, "id"));

			var request = new NavDeepLinkRequest (Android.Net.Uri.Parse ("app://shop/item/45"), null, null);
			// The plain request pushes a second Item. The two single-top requests after it only
			// replace that top entry, giving {100, 1, 3, 3}.
			nav.Navigate (request);
			nav.Navigate (request, SingleTop ());
			nav.Navigate (request, SingleTop (), null);
			Assert.Equal (new [] { GraphId, Home, Item, Item }, Ids (nav));
			Assert.Throws<IllegalArgumentException> (() => nav.Navigate (Android.Net.Uri.Parse ("app://shop/cart")));
			Assert.Throws<IllegalArgumentException> (() => nav.Navigate (new NavDeepLinkRequest (Android.Net.Uri.Parse ("app://other"), null, null)));
		}

		[Fact]
		public void HandleDeepLink_PopsToStartAndSavesWhenEnabled ()
		{
			var nav = Started ();
			// An intent with no data, or with data that matches no pattern, is reported as not
			// handled.
			Assert.False (nav.HandleDeepLink (new Android.Content.Intent (Android.Content.Intent.ActionView, null)));
			Assert.False (nav.HandleDeepLink (new Android.Content.Intent (Android.Content.Intent.ActionView, Android.Net.Uri.Parse ("app://shop/cart"))));

			nav.Navigate (List);
			// A handled deep link rebuilds the queue as graph, start destination, then target,
			// dropping List.
			Assert.True (nav.HandleDeepLink (new Android.Content.Intent (Android.Content.Intent.ActionView, Android.Net.Uri.Parse ("app://shop/item/6"))));
			Assert.Equal (new [] { GraphId, Home, Item }, Ids (nav));
			Assert.Equal ("6", Arg (nav, "id"));
			// Without the save-state switch no stack was saved, so there is nothing to clear.
			Assert.False (nav.ClearBackStack (Item));

			NavController.EnableDeepLinkSaveState (true);
			try {
				Assert.True (nav.HandleDeepLink (new Android.Content.Intent (Android.Content.Intent.ActionView, Android.Net.Uri.Parse ("app://shop/item/7"))));
				Assert.True (nav.ClearBackStack (Item));
			} finally {
				// The switch is static, so it is reset in finally to keep later tests on the
				// default.
				NavController.EnableDeepLinkSaveState (false);
			}
		}

		[Fact]
		public void PopBackStack_PopsAsDescribed ()
		{
			var nav = Started ();
			nav.Navigate (List);
			nav.Navigate (Item);
			Assert.True (nav.PopBackStack (List, false));
			Assert.Equal (new [] { GraphId, Home, List }, Ids (nav));
			nav.Navigate (Item);
			Assert.True (nav.PopBackStack (List, true));
			Assert.Equal (new [] { GraphId, Home }, Ids (nav));
			// List is no longer on the queue, so the pop finds nothing and returns false.
			Assert.False (nav.PopBackStack (List, true));

			nav.Navigate ("list");
			// List is already on top, so a non-inclusive pop to it removes nothing and reports
			// false.
			Assert.False (nav.PopBackStack ("list", false));
			Assert.True (nav.PopBackStack ("home", false));
			Assert.Equal (Home, nav.CurrentDestination.Id);

			nav.Navigate (List);
			Assert.True (nav.NavigateUp ());
			Assert.False (nav.NavigateUp ());
			// Popping the last destination returns false yet still empties the queue, as the null
			// CurrentDestination shows.
			Assert.False (nav.PopBackStack ());
			Assert.Null (nav.CurrentDestination);
		}

		[Fact]
		public void BackStackReaders_ReflectTheNavigation ()
		{
			var nav = Started ();
			Assert.Null (nav.PreviousBackStackEntry);
			nav.Navigate (List);
			nav.Navigate ("item/3");

			Assert.Equal (Item, nav.CurrentBackStackEntry.Destination.Id);
			Assert.Equal (List, nav.PreviousBackStackEntry.Destination.Id);
			Assert.Equal ("item/{id}", nav.CurrentDestination.Route);
			Assert.Equal (new [] { GraphId, Home, List, Item }, Ids (nav));
			// The flow handle is still owned by the original wrapper, so it is rewrapped as
			// IStateFlow with DoNotTransfer.
			var flow = Java.Lang.Object.GetObject<IStateFlow> (nav.CurrentBackStackEntryFlow.Handle, JniHandleOwnership.DoNotTransfer);
			Assert.Equal (Item, ((NavBackStackEntry) flow.Value).Destination.Id);
			var visible = (ArrayDeque) nav.VisibleEntries.Value;
			// The last element of VisibleEntries is the top of the stack.
			Assert.Equal (Item, ((NavBackStackEntry) visible.Get (visible.Size - 1)).Destination.Id);

			Assert.Equal (List, nav.GetBackStackEntry (List).Destination.Id);
			Assert.Equal ("3", nav.GetBackStackEntry ("item/{id}").Arguments.GetString ("id"));
			Assert.Throws<IllegalArgumentException> (() => nav.GetBackStackEntry (999));
			Assert.Throws<IllegalArgumentException> (() => nav.GetBackStackEntry ("nowhere"));
			Assert.Equal ("list", nav.FindDestination (List).Route);
			Assert.Equal (Home, nav.FindDestination ("home").Id);
			Assert.Null (nav.FindDestination (999));
			Assert.Null (nav.FindDestination ("nowhere"));
		}

		[Fact]
		public void SaveState_RestoresBackStackAndSavedStacks ()
		{
			var nav = NewController ();
			// With no graph there is no state to save, and the result is null.
			Assert.Null (nav.SaveState ());
			nav.Graph = NewGraph (nav);
			nav.Navigate (List);
			nav.Navigate (Item, Args ("id", "9"));
			// The third argument saves the popped Item entry (id 9), so it can later be cleared by
			// id.
			Assert.True (nav.PopBackStack (List, false, true));
			nav.Navigate (Item, Args ("id", "10"));

			var state = nav.SaveState ();
			// This change happens after SaveState, and the restored copy still reads "10", so the
			// saved bundle is unaffected.
			nav.CurrentBackStackEntry.Arguments.PutString ("id", "11");
			var copy = NewController ();
			// RestoreState comes before the graph is assigned, so assigning Graph rebuilds the
			// saved queue instead of starting at Home.
			copy.RestoreState (state);
			copy.Graph = NewGraph (copy);
			Assert.Equal (new [] { GraphId, Home, List, Item }, Ids (copy));
			Assert.Equal ("10", Arg (copy, "id"));
			Assert.True (copy.ClearBackStack (List));
			// The saved stack carried over in the state can be cleared only once.
			Assert.False (copy.ClearBackStack (List));

			Assert.True (nav.PopBackStack ("home", false, true));
			Assert.True (nav.ClearBackStack ("list"));
			Assert.False (nav.ClearBackStack ("list"));
		}

		class Recorder : Java.Lang.Object, NavController.IOnDestinationChangedListener
		{
			public readonly List<string> Calls = new ();

			public void OnDestinationChanged (NavController p0, NavDestination p1, Bundle p2)
			{
				// p2 is null when the destination got no arguments, which produces entries like
				// "1:".
				Calls.Add (p1.Id + ":" + p2?.GetString ("id"));
			}
		}

		[Fact]
		public void Listeners_SeeEachChangeUntilRemoved ()
		{
			var nav = Started ();
			var listener = new Recorder ();
			nav.AddOnDestinationChangedListener (listener);
			var events = new List<string> ();
			EventHandler<NavController.DestinationChangedEventArgs> first = (s, e) => {
				Assert.Same (nav, e.Controller);
				events.Add (e.Destination.Id + ":" + e.Arguments?.GetString ("id"));
			};
			EventHandler<NavController.DestinationChangedEventArgs> second = (s, e) => events.Add ("second");
			nav.DestinationChanged += first;
			nav.DestinationChanged += second;
			nav.Navigate (Item, Args ("id", "4"));
			// The listener is called for the current Home right when it is added, then for Item.
			// The event handlers report only Item, in subscription order.
			Assert.Equal (new [] { "1:", "3:4" }, listener.Calls);
			Assert.Equal (new [] { "3:4", "second" }, events);

			nav.RemoveOnDestinationChangedListener (listener);
			nav.DestinationChanged -= first;
			nav.DestinationChanged -= second;
			// The Java-side listener list is empty after both the listener removal and the event
			// unsubscriptions.
			Assert.Empty (Vm.Get<JNavController> (nav.Handle).Listeners);
			nav.PopBackStack ();
			Assert.Equal (2, listener.Calls.Count);
			Assert.Equal (2, events.Count);
		}

		[Fact]
		public void JavaOnlyListener_IsCalledThroughTheInvoker ()
		{
			var ids = new List<int> ();
			// Defines a Java-only class implementing the listener interface. The method body is
			// keyed by name plus JNI signature and records the destination id.
			var cls = Vm.Define ("test/RecordingListener", "java/lang/Object", "androidx/navigation/NavController$OnDestinationChangedListener");
			cls.Methods ["onDestinationChanged.(Landroidx/navigation/NavController;Landroidx/navigation/NavDestination;Landroid/os/Bundle;)V"] = (self, args) => {
				ids.Add (((JDestination) args [1]).Id);
				return null;
			};
			var listener = Java.Lang.Object.GetObject<NavController.IOnDestinationChangedListener> (cls.New ().Handle, JniHandleOwnership.DoNotTransfer);
			var nav = Started ();
			listener.OnDestinationChanged (nav, nav.FindDestination (List), null);
			nav.AddOnDestinationChangedListener (listener);
			nav.Navigate (Item);
			// The ids are, in order: the direct invoker call (List), the call made when the
			// listener is added (Home), and the navigation (Item).
			Assert.Equal (new [] { List, Home, Item }, ids);

			// A Bundle does not implement the listener interface, so wrapping it as one fails.
			Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<NavController.IOnDestinationChangedListener> (new Bundle ().Handle, JniHandleOwnership.DoNotTransfer));
		}

		[Fact]
		public void CreateDeepLink_IsForThisGraph ()
		{
			var nav = Started ();
			Assert.NotNull (nav.CreateDeepLink ().SetDestination (Item));
			// SetDestination checks the id against this controller's graph, and 999 is not in it.
			Assert.Throws<IllegalArgumentException> (() => nav.CreateDeepLink ().SetDestination (999));
		}

		[Fact]
		public void HostWiring_IsWhatTheControllerUses ()
		{
			var nav = Started ();
			Assert.Equal (Android.App.Application.Context.Handle, nav.Context.Handle);

			nav.Navigate (List);
			nav.EnableOnBackPressed (false);
			// With back handling disabled the host press is not consumed and List stays on top.
			Assert.False (Host.PressBack (nav));
			nav.EnableOnBackPressed (true);
			Assert.True (Host.PressBack (nav));
			Assert.Equal (Home, nav.CurrentDestination.Id);

			// Without a ViewModelStore there are no owners. Once a store is set, repeated calls
			// for the same graph share one store, and non-graph ids like Home or unknown ids
			// throw.
			Assert.Throws<IllegalStateException> (() => nav.GetViewModelStoreOwner (GraphId));
			nav.SetViewModelStore (new AndroidX.Lifecycle.ViewModelStore ());
			var owner = nav.GetViewModelStoreOwner (GraphId);
			Assert.Same (owner.ViewModelStore, nav.GetViewModelStoreOwner (GraphId).ViewModelStore);
			Assert.Throws<IllegalArgumentException> (() => nav.GetViewModelStoreOwner (Home));
			Assert.Throws<IllegalArgumentException> (() => nav.GetViewModelStoreOwner (999));

			var provider = new NavigatorProvider ();
			nav.NavigatorProvider = provider;
			Assert.Equal (provider.Handle, nav.NavigatorProvider.Handle);
			// After the provider swap, SetGraph(500) throws IllegalStateException.
			Assert.Throws<IllegalStateException> (() => nav.SetGraph (500));
		}

		class UpNavController : NavController
		{
			public int Pops;

			public UpNavController () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
			}

			/// <summary>
			/// Counts every pop and delegates to the Java implementation, so the test can confirm
			/// that NavigateUp, running in Java, calls back into this override.
			/// </summary>
			public override bool PopBackStack ()
			{
				Pops++;
				return base.PopBackStack ();
			}
		}

		[Fact]
		public void ManagedOverride_IsReachedFromJava ()
		{
			var nav = new UpNavController ();
			nav.Graph = NewGraph (nav);
			nav.Navigate (List);
			Assert.True (nav.NavigateUp ());
			Assert.Equal (1, nav.Pops);
			Assert.Equal (Home, nav.CurrentDestination.Id);
		}
	}
}
