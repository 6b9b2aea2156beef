/*
 * Stand-in for the Java libraries that the bindings drive: the few Android framework classes they
 * pass around, the navigation library's controller and its types, lifecycle's ViewModelStore, and
 * Kotlin's ArrayDeque, Function1 and flows. Each Java class is defined in the object table of Vm.cs
 * with its methods keyed by "name.signature"; the Java objects keep their fields in the J* classes
 * below. Where the Java controller chains its own open methods it calls them virtually (Vm.Call),
 * so a managed subclass's override is reached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Java.Lang;

namespace Stubs {
	public class JBundle : JObject
	{
		public readonly Dictionary<string, object> Values = new ();

		public JBundle () : base ("android/os/Bundle")
		{
		}

		public JBundle Copy ()
		{
			var copy = new JBundle ();
			foreach (var pair in Values)
				copy.Values [pair.Key] = pair.Value;
			return copy;
		}
	}

	public class JUri : JObject
	{
		public readonly string Text;

		public JUri (string text) : base ("android/net/Uri")
		{
			Text = text;
		}
	}

	public class JIntent : JObject
	{
		public readonly string Action;
		public readonly JUri Data;

		public JIntent (string action, JUri data) : base ("android/content/Intent")
		{
			Action = action;
			Data = data;
		}
	}

	/// <summary>
	/// The application context, with the app's navigation resources by id.
	/// </summary>
	public class JContext : JObject
	{
		public readonly Dictionary<int, string> Resources = new ();

		public JContext () : base ("android/app/Application")
		{
		}
	}

	public class JNavigator : JObject
	{
		public readonly string Name;

		public JNavigator (string className, string name) : base (className)
		{
			Name = name;
		}
	}

	public class JNavigatorProvider : JObject
	{
		public readonly Dictionary<string, JNavigator> Navigators = new ();

		public JNavigatorProvider () : base ("androidx/navigation/NavigatorProvider")
		{
		}

		public JNavigator GetNavigator (string name)
		{
			return Navigators.GetValueOrDefault (name)
				?? throw new IllegalStateException ("Could not find Navigator with name \"" + name + "\". You must call NavController.addNavigator() for each navigation type.");
		}
	}

	public class JDestination : JObject
	{
		public readonly string NavigatorName;
		public int Id;
		public string Route;
		public readonly List<string> DeepLinks = new ();
		public readonly Dictionary<int, int> Actions = new ();

		public JDestination (string navigatorName, string className = "androidx/navigation/NavDestination") : base (className)
		{
			NavigatorName = navigatorName;
		}
	}

	public class JNavGraph : JDestination
	{
		public readonly List<JDestination> Nodes = new ();
		public int StartDestinationId;

		public JNavGraph (string navigatorName) : base (navigatorName, "androidx/navigation/NavGraph")
		{
		}

		/// <summary>
		/// The graph itself or one of its destinations.
		/// </summary>
		public IEnumerable<JDestination> All {
			get { return Nodes.Prepend (this); }
		}
	}

	public class JBackStackEntry : JObject
	{
		public readonly JDestination Destination;
		public JBundle Arguments;
		public JObject ViewModelStore;

		public JBackStackEntry (JDestination destination, JBundle arguments) : base ("androidx/navigation/NavBackStackEntry")
		{
			Destination = destination;
			Arguments = arguments;
		}
	}

	/// <summary>
	/// NavOptions, and the builders that make them.
	/// </summary>
	public class JNavOptions : JObject
	{
		public bool SingleTop;
		public int PopUpToId = -1;
		public bool PopUpToInclusive;

		public JNavOptions (string className = "androidx/navigation/NavOptions") : base (className)
		{
		}

		public JNavOptions Build ()
		{
			return new JNavOptions { SingleTop = SingleTop, PopUpToId = PopUpToId, PopUpToInclusive = PopUpToInclusive };
		}
	}

	public class JDirections : JObject
	{
		public readonly int ActionId;

		public JDirections (int actionId) : base ("androidx/navigation/ActionOnlyNavDirections")
		{
			ActionId = actionId;
		}
	}

	public class JDeepLinkRequest : JObject
	{
		public readonly JUri Uri;
		public readonly string Action;
		public readonly string MimeType;

		public JDeepLinkRequest (JUri uri, string action, string mimeType) : base ("androidx/navigation/NavDeepLinkRequest")
		{
			Uri = uri;
			Action = action;
			MimeType = mimeType;
		}
	}

	public class JDeepLinkBuilder : JObject
	{
		public readonly JContext Context;
		public readonly JNavGraph Graph;
		public int DestinationId;

		public JDeepLinkBuilder (JContext context, JNavGraph graph) : base ("androidx/navigation/NavDeepLinkBuilder")
		{
			Context = context;
			Graph = graph;
		}

		public void SetDestination (int destinationId)
		{
			if (Graph != null && !Graph.All.Any (d => d.Id == destinationId))
				throw new IllegalArgumentException ("Navigation destination " + destinationId + " cannot be found in the navigation graph " + Graph.Id);
			DestinationId = destinationId;
		}
	}

	/// <summary>
	/// Turns the navigation resources of a context into graphs, with the navigators of a provider.
	/// A resource is a navigation element holding destination elements, each named by its
	/// navigator, with their action and deepLink elements; ids are numbers.
	/// </summary>
	public class JNavInflater : JObject
	{
		public readonly JContext Context;
		public readonly JNavigatorProvider Provider;

		public JNavInflater (JContext context, JNavigatorProvider provider) : base ("androidx/navigation/NavInflater")
		{
			Context = context;
			Provider = provider;
		}

		public JNavGraph Inflate (int graphResId)
		{
			if (!Context.Resources.TryGetValue (graphResId, out var xml))
				throw new IllegalArgumentException ("No navigation resource with id " + graphResId);
			var root = XElement.Parse (xml);
			var graph = (JNavGraph) Inflate (root);
			graph.StartDestinationId = (int) root.Attribute ("startDestination");
			foreach (var element in root.Elements ().Where (e => e.Name != "action" && e.Name != "deepLink"))
				graph.Nodes.Add (Inflate (element));
			return graph;
		}

		JDestination Inflate (XElement element)
		{
			var navigator = Provider.GetNavigator (element.Name.LocalName).Name;
			// A nested navigation element becomes an empty graph here, with no start destination
			// and none of its own destination elements read, while the library inflates those into
			// the nested graph.
			var destination = navigator == "navigation" ? new JNavGraph (navigator) : new JDestination (navigator);
			destination.Id = (int) element.Attribute ("id");
			destination.Route = (string) element.Attribute ("route");
			foreach (var action in element.Elements ("action"))
				destination.Actions [(int) action.Attribute ("id")] = (int) action.Attribute ("destination");
			foreach (var link in element.Elements ("deepLink"))
				destination.DeepLinks.Add ((string) link.Attribute ("uri"));
			return destination;
		}
	}

	public class JArrayDeque : JObject
	{
		public readonly List<JObject> Items;

		public JArrayDeque (IEnumerable<JObject> items) : base ("kotlin/collections/ArrayDeque")
		{
			// Items is a copy taken at construction, so a deque made from the controller's back
			// stack does not follow later navigation, while the library's getBackQueue returns its
			// live deque.
			Items = items.ToList ();
		}
	}

	/// <summary>
	/// A StateFlow whose value is read when asked for.
	/// </summary>
	public class JStateFlow : JObject
	{
		public readonly Func<JObject> Value;

		public JStateFlow (Func<JObject> value) : base ("kotlinx/coroutines/flow/StateFlowImpl")
		{
			Value = value;
		}
	}

	/// <summary>
	/// The Java navigation controller: a back stack of entries whose first is the graph's own,
	/// its listeners, and the back stacks that pops with saveState kept.
	/// </summary>
	public class JNavController : JObject
	{
		const string OnDestinationChanged = "onDestinationChanged.(Landroidx/navigation/NavController;Landroidx/navigation/NavDestination;Landroid/os/Bundle;)V";

		public static bool DeepLinkSaveState;

		public JContext Context;
		public JNavGraph Graph;
		public JNavigatorProvider Provider = new ();
		public JObject ViewModelStore;
		public bool BackPressEnabled = true;
		public JBundle StateToRestore;
		public readonly List<JBackStackEntry> BackStack = new ();
		public readonly List<JObject> Listeners = new ();
		public readonly Dictionary<int, List<JBackStackEntry>> SavedBackStacks = new ();

		public JNavController (JClass cls) : base (cls)
		{
			// The controller's graph navigator, and the host's navigator for its destinations.
			Provider.Navigators ["navigation"] = new JNavigator ("androidx/navigation/NavGraphNavigator", "navigation");
			// The library's own NavController constructor adds a graph navigator and an activity
			// navigator, not one named fragment, which its fragment host registers instead.
			Provider.Navigators ["fragment"] = new JNavigator ("androidx/navigation/Navigator", "fragment");
		}

		public JBackStackEntry Current {
			get { return BackStack.LastOrDefault (); }
		}

		int DestinationCount {
			get { return BackStack.Count (e => !(e.Destination is JNavGraph)); }
		}

		IEnumerable<JDestination> Destinations {
			get { return Graph?.All ?? Enumerable.Empty<JDestination> (); }
		}

		public JDestination FindDestination (int destinationId)
		{
			return Destinations.FirstOrDefault (d => d.Id == destinationId);
		}

		public JDestination FindDestination (string route)
		{
			return Destinations.FirstOrDefault (d => d.Route == route);
		}

		public JBackStackEntry GetBackStackEntry (Func<JDestination, bool> match, object destination)
		{
			return BackStack.LastOrDefault (e => match (e.Destination))
				?? throw new IllegalArgumentException ("No destination with ID " + destination + " is on the NavController's back stack. The current destination is " + Current?.Destination.Id);
		}

		public JBackStackEntry PreviousBackStackEntry {
			get { return BackStack.Take (BackStack.Count - 1).LastOrDefault (e => !(e.Destination is JNavGraph)); }
		}

		/// <summary>
		/// Clears the back stack and rebuilds the one given to restoreState, else pushes the
		/// graph's entry and its start destination's with the start arguments.
		/// </summary>
		public void SetGraph (JNavGraph graph, JBundle startDestinationArgs)
		{
			BackStack.Clear ();
			Graph = graph;
			if (StateToRestore != null) {
				BackStack.AddRange (Load ((JBundle) StateToRestore.Values ["backStack"]));
				var stacks = ((JBundle []) StateToRestore.Values ["savedStacks"]).Select (Load).ToList ();
				var ids = (int []) StateToRestore.Values ["savedIds"];
				var index = (int []) StateToRestore.Values ["savedIndex"];
				for (int i = 0; i < ids.Length; i++)
					SavedBackStacks [ids [i]] = stacks [index [i]];
				StateToRestore = null;
			} else {
				BackStack.Add (new JBackStackEntry (graph, startDestinationArgs?.Copy ()));
				BackStack.Add (new JBackStackEntry (FindDestination (graph.StartDestinationId), startDestinationArgs?.Copy ()));
			}
			DispatchOnDestinationChanged ();
		}

		public JBundle SaveState ()
		{
			if (BackStack.Count == 0 && SavedBackStacks.Count == 0)
				return null;
			var stacks = SavedBackStacks.Values.Distinct ().ToList ();
			var state = new JBundle ();
			state.Values ["backStack"] = Save (BackStack);
			state.Values ["savedStacks"] = stacks.Select (Save).ToArray ();
			state.Values ["savedIds"] = SavedBackStacks.Keys.ToArray ();
			state.Values ["savedIndex"] = SavedBackStacks.Values.Select (s => stacks.IndexOf (s)).ToArray ();
			return state;
		}

		static JBundle Save (List<JBackStackEntry> entries)
		{
			var saved = new JBundle ();
			saved.Values ["ids"] = entries.Select (e => e.Destination.Id).ToArray ();
			saved.Values ["args"] = entries.Select (e => e.Arguments?.Copy ()).ToArray ();
			return saved;
		}

		List<JBackStackEntry> Load (JBundle saved)
		{
			return ((int []) saved.Values ["ids"]).Zip ((JBundle []) saved.Values ["args"], (id, args) => new JBackStackEntry (
				FindDestination (id) ?? throw new IllegalStateException ("Restoring the Navigation back stack failed: destination " + id + " cannot be found from the current destination " + Graph.Id), args?.Copy ())).ToList ();
		}

		/// <summary>
		/// Navigates by an action of the current destination or of the graph, else by a
		/// destination id.
		/// </summary>
		public void Navigate (int resId, JBundle args, JNavOptions navOptions)
		{
			var current = Current?.Destination ?? Graph ?? throw new IllegalStateException ("no current navigation node");
			int destinationId = current.Actions.TryGetValue (resId, out var target) || Graph.Actions.TryGetValue (resId, out target) ? target : resId;
			var node = FindDestination (destinationId)
				?? throw new IllegalArgumentException ("Navigation action/destination " + resId + " cannot be found from the current destination " + current.Id);
			Navigate (node, args, navOptions);
		}

		public void Navigate (string route, JNavOptions navOptions)
		{
			foreach (var destination in Destinations)
				if (destination.Route != null && Match (destination.Route, route) is JBundle args) {
					Navigate (destination, args, navOptions);
					return;
				}
			throw new IllegalArgumentException ("Navigation destination that matches route " + route + " cannot be found in the navigation graph " + Graph?.Id);
		}

		public void Navigate (JDeepLinkRequest request, JNavOptions navOptions)
		{
			if (Graph == null)
				throw new IllegalStateException ("Cannot navigate to " + request.Uri?.Text + ". Navigation graph has not been set for NavController.");
			var (destination, args) = MatchDeepLink (request.Uri);
			if (destination == null)
				throw new IllegalArgumentException ("Navigation destination that matches request " + request.Uri?.Text + " cannot be found in the navigation graph " + Graph.Id);
			Navigate (destination, args, navOptions);
		}

		/// <summary>
		/// Pops the back stack down to the start destination, saving the popped entries when
		/// enableDeepLinkSaveState is on, then navigates to the destination that the Intent's
		/// data matches.
		/// </summary>
		public bool HandleDeepLink (JIntent intent)
		{
			if (intent?.Data == null || Graph == null)
				return false;
			var (destination, args) = MatchDeepLink (intent.Data);
			if (destination == null)
				return false;
			Pop (Graph.StartDestinationId, false, DeepLinkSaveState);
			Navigate (destination, args, null);
			return true;
		}

		(JDestination, JBundle) MatchDeepLink (JUri uri)
		{
			foreach (var destination in Destinations)
				foreach (var pattern in destination.DeepLinks)
					if (uri != null && Match (pattern, uri.Text) is JBundle args)
						return (destination, args);
			return (null, null);
		}

		/// <summary>
		/// The arguments that a link or route takes from a pattern's {name} parts, or null when it
		/// does not match.
		/// </summary>
		static JBundle Match (string pattern, string text)
		{
			var names = new List<string> ();
			var regex = Regex.Replace (Regex.Escape (pattern), @"\\\{(\w+)}", m => {
				names.Add (m.Groups [1].Value);
				return "([^/?#]+)";
			});
			var match = Regex.Match (text, "^" + regex + "$");
			if (!match.Success)
				return null;
			var args = new JBundle ();
			for (int i = 0; i < names.Count; i++)
				args.Values [names [i]] = Uri.UnescapeDataString (match.Groups [i + 1].Value);
			return args;
		}

		/// <summary>
		/// Navigating to the graph goes to its start destination.
		/// </summary>
		void Navigate (JDestination node, JBundle args, JNavOptions navOptions)
		{
			if (node == Graph)
				node = FindDestination (Graph.StartDestinationId);
			if (navOptions != null && navOptions.PopUpToId != -1)
				Pop (navOptions.PopUpToId, navOptions.PopUpToInclusive, false);
			if (navOptions != null && navOptions.SingleTop && Current?.Destination == node) {
				Current.Arguments = args?.Copy ();
			} else {
				if (BackStack.Count == 0)
					BackStack.Add (new JBackStackEntry (Graph, null));
				BackStack.Add (new JBackStackEntry (node, args?.Copy ()));
			}
			DispatchOnDestinationChanged ();
		}

		/// <summary>
		/// Pops the entries above the topmost one of destinationId, and that one too when
		/// inclusive. With saveState the popped entries are kept under destinationId and under
		/// each popped destination, until clearBackStack drops them.
		/// </summary>
		bool Pop (int destinationId, bool inclusive, bool saveState)
		{
			int index = BackStack.FindLastIndex (e => e.Destination.Id == destinationId);
			if (index < 0)
				return false;
			if (!inclusive)
				index++;
			var popped = BackStack.Skip (index).ToList ();
			if (popped.Count == 0)
				return false;
			BackStack.RemoveRange (index, popped.Count);
			if (saveState)
				foreach (var id in popped.Select (e => e.Destination.Id).Prepend (destinationId))
					SavedBackStacks [id] = popped;
			return true;
		}

		/// <summary>
		/// True when something was popped and a destination is left; a graph left on top is
		/// popped too.
		/// </summary>
		public bool PopBackStack (int destinationId, bool inclusive, bool saveState)
		{
			bool popped = Pop (destinationId, inclusive, saveState);
			while (Current?.Destination is JNavGraph)
				BackStack.RemoveAt (BackStack.Count - 1);
			return popped && DispatchOnDestinationChanged ();
		}

		public bool PopBackStack (string route, bool inclusive, bool saveState)
		{
			var entry = BackStack.LastOrDefault (e => e.Destination.Route == route);
			return entry != null && PopBackStack (entry.Destination.Id, inclusive, saveState);
		}

		public bool ClearBackStack (int destinationId)
		{
			if (!SavedBackStacks.TryGetValue (destinationId, out var stack))
				return false;
			foreach (var id in SavedBackStacks.Where (pair => pair.Value == stack).Select (pair => pair.Key).ToList ())
				SavedBackStacks.Remove (id);
			return true;
		}

		public bool NavigateUp ()
		{
			return DestinationCount > 1 && (bool) Vm.Call (this, "popBackStack.()Z");
		}

		/// <summary>
		/// The host's back press: pops only while enableOnBackPressed is on.
		/// </summary>
		public bool OnBackPressed ()
		{
			return BackPressEnabled && DestinationCount > 1 && (bool) Vm.Call (this, "popBackStack.()Z");
		}

		public void AddOnDestinationChangedListener (JObject listener)
		{
			Listeners.Add (listener);
			if (Current != null)
				Vm.Call (listener, OnDestinationChanged, this, Current.Destination, Current.Arguments);
		}

		bool DispatchOnDestinationChanged ()
		{
			var current = Current;
			if (current == null)
				return false;
			foreach (var listener in Listeners.ToList ())
				Vm.Call (listener, OnDestinationChanged, this, current.Destination, current.Arguments);
			return true;
		}

		public JBackStackEntry GetViewModelStoreOwner (int navGraphId)
		{
			if (ViewModelStore == null)
				throw new IllegalStateException ("You must call setViewModelStore() before calling getViewModelStoreOwner().");
			var entry = GetBackStackEntry (d => d.Id == navGraphId, navGraphId);
			if (!(entry.Destination is JNavGraph))
				throw new IllegalArgumentException ("No NavGraph with ID " + navGraphId + " is on the NavController's back stack");
			entry.ViewModelStore ??= new JObject ("androidx/lifecycle/ViewModelStore");
			return entry;
		}
	}

	/// <summary>
	/// Defines the stand-in Java classes and their methods.
	/// </summary>
	static class JavaLibrary
	{
		const string Nav = "androidx/navigation/";

		static void On<T> (JClass cls, string key, Func<T, object [], object> method) where T : JObject
		{
			cls.Methods [key] = (self, args) => method ((T) self, args);
		}

		static void Do<T> (JClass cls, string key, Action<T, object []> method) where T : JObject
		{
			cls.Methods [key] = (self, args) => {
				method ((T) self, args);
				return null;
			};
		}

		internal static void Load ()
		{
			Vm.Define ("java/lang/Object", null).Methods ["<init>.()V"] = (self, args) => null;
			Vm.Define ("java/lang/String");
			Vm.Define ("android/content/Context");
			Vm.Define ("android/app/Application", "android/content/Context");
			Vm.Define ("android/content/Intent");
			Vm.Define ("android/net/Uri");
			Vm.Define ("android/os/Bundle");
			Vm.Define ("kotlin/collections/ArrayDeque");
			Vm.Define ("kotlin/jvm/functions/Function1", null);
			Vm.Define ("kotlinx/coroutines/flow/Flow", null);
			Vm.Define ("kotlinx/coroutines/flow/StateFlow", null, "kotlinx/coroutines/flow/Flow");
			On<JStateFlow> (Vm.Define ("kotlinx/coroutines/flow/StateFlowImpl", "java/lang/Object", "kotlinx/coroutines/flow/StateFlow"),
				"getValue.()Ljava/lang/Object;", (flow, a) => flow.Value ());
			Vm.Define ("androidx/lifecycle/ViewModelStore");
			Vm.Define ("androidx/lifecycle/ViewModelStoreOwner", null);
			Vm.Define (Nav + "Navigator");
			Vm.Define (Nav + "Navigator$Extras", null);
			Vm.Define (Nav + "NavGraphNavigator", Nav + "Navigator");
			Vm.Define (Nav + "NavigatorProvider");
			Vm.Define (Nav + "NavInflater");
			Vm.Define (Nav + "NavDestination");
			Vm.Define (Nav + "NavGraph", Nav + "NavDestination");
			// Here an entry has a ViewModelStore only after getViewModelStoreOwner gave it one, so
			// asking any other entry on the back stack throws. In the library every entry on the
			// stack can give one once setViewModelStore was called.
			On<JBackStackEntry> (Vm.Define (Nav + "NavBackStackEntry", "java/lang/Object", "androidx/lifecycle/ViewModelStoreOwner"),
				"getViewModelStore.()Landroidx/lifecycle/ViewModelStore;", (entry, a) => entry.ViewModelStore
					?? throw new IllegalStateException ("You cannot access the NavBackStackEntry's ViewModels until it is added to the NavController's back stack."));
			Vm.Define (Nav + "NavOptions");
			Vm.Define (Nav + "NavOptions$Builder");
			Vm.Define (Nav + "NavOptionsBuilder");
			Vm.Define (Nav + "NavDeepLinkRequest");
			Vm.Define (Nav + "NavDeepLinkBuilder");
			Vm.Define (Nav + "NavDirections", null);
			var directions = Vm.Define (Nav + "ActionOnlyNavDirections", "java/lang/Object", Nav + "NavDirections");
			On<JDirections> (directions, "getActionId.()I", (d, a) => d.ActionId);
			On<JDirections> (directions, "getArguments.()Landroid/os/Bundle;", (d, a) => new JBundle ());
			Vm.Define (Nav + "NavController$OnDestinationChangedListener", null);
			NavController (Vm.Define (Nav + "NavController"));
		}

		static void NavController (JClass nc)
		{
			nc.Alloc = cls => new JNavController (cls);
			Do<JNavController> (nc, "<init>.(Landroid/content/Context;)V", (c, a) => c.Context = (JContext) a [0]);
			On<JNavController> (nc, "getContext.()Landroid/content/Context;", (c, a) => c.Context);
			On<JNavController> (nc, "getGraph.()Landroidx/navigation/NavGraph;", (c, a) => c.Graph
				?? throw new IllegalStateException ("You must call setGraph() before calling getGraph()"));
			Do<JNavController> (nc, "setGraph.(Landroidx/navigation/NavGraph;)V", (c, a) =>
				Vm.Call (c, "setGraph.(Landroidx/navigation/NavGraph;Landroid/os/Bundle;)V", a [0], null));
			Do<JNavController> (nc, "setGraph.(Landroidx/navigation/NavGraph;Landroid/os/Bundle;)V", (c, a) => c.SetGraph ((JNavGraph) a [0], (JBundle) a [1]));
			Do<JNavController> (nc, "setGraph.(I)V", (c, a) => Vm.Call (c, "setGraph.(ILandroid/os/Bundle;)V", a [0], null));
			Do<JNavController> (nc, "setGraph.(ILandroid/os/Bundle;)V", (c, a) => {
				var inflater = (JNavInflater) Vm.Call (c, "getNavInflater.()Landroidx/navigation/NavInflater;");
				Vm.Call (c, "setGraph.(Landroidx/navigation/NavGraph;Landroid/os/Bundle;)V", inflater.Inflate ((int) a [0]), a [1]);
			});
			// A new inflater is made on each call, with the provider of that moment, while the
			// library creates its inflater once and returns that same one afterwards.
			On<JNavController> (nc, "getNavInflater.()Landroidx/navigation/NavInflater;", (c, a) => new JNavInflater (c.Context, c.Provider));
			On<JNavController> (nc, "getNavigatorProvider.()Landroidx/navigation/NavigatorProvider;", (c, a) => c.Provider);
			// The provider is replaced at any time here, while the library throws an
			// IllegalStateException when the back stack is no longer empty.
			Do<JNavController> (nc, "setNavigatorProvider.(Landroidx/navigation/NavigatorProvider;)V", (c, a) => c.Provider = (JNavigatorProvider) a [0]);
			// Stored at any time here, while the library throws when the back stack is already
			// filled and the store is a different one.
			Do<JNavController> (nc, "setViewModelStore.(Landroidx/lifecycle/ViewModelStore;)V", (c, a) => c.ViewModelStore = (JObject) a [0]);
			On<JNavController> (nc, "getViewModelStoreOwner.(I)Landroidx/lifecycle/ViewModelStoreOwner;", (c, a) => c.GetViewModelStoreOwner ((int) a [0]));
			Do<JNavController> (nc, "enableOnBackPressed.(Z)V", (c, a) => c.BackPressEnabled = (bool) a [0]);
			nc.Methods ["enableDeepLinkSaveState.(Z)V"] = (self, a) => JNavController.DeepLinkSaveState = (bool) a [0];

			// The back stack
			On<JNavController> (nc, "getBackQueue.()Lkotlin/collections/ArrayDeque;", (c, a) => new JArrayDeque (c.BackStack));
			On<JNavController> (nc, "getCurrentBackStackEntry.()Landroidx/navigation/NavBackStackEntry;", (c, a) => c.Current);
			On<JNavController> (nc, "getPreviousBackStackEntry.()Landroidx/navigation/NavBackStackEntry;", (c, a) => c.PreviousBackStackEntry);
			On<JNavController> (nc, "getCurrentDestination.()Landroidx/navigation/NavDestination;", (c, a) => c.Current?.Destination);
			On<JNavController> (nc, "getCurrentBackStackEntryFlow.()Lkotlinx/coroutines/flow/Flow;", (c, a) => new JStateFlow (() => c.Current));
			On<JNavController> (nc, "getVisibleEntries.()Lkotlinx/coroutines/flow/StateFlow;", (c, a) => new JStateFlow (() =>
				new JArrayDeque (c.BackStack.Where (e => e.Destination is JNavGraph || e == c.Current))));
			On<JNavController> (nc, "getBackStackEntry.(I)Landroidx/navigation/NavBackStackEntry;", (c, a) => c.GetBackStackEntry (d => d.Id == (int) a [0], a [0]));
			On<JNavController> (nc, "getBackStackEntry.(Ljava/lang/String;)Landroidx/navigation/NavBackStackEntry;", (c, a) => c.GetBackStackEntry (d => d.Route == Vm.Str (a [0]), Vm.Str (a [0])));
			On<JNavController> (nc, "findDestination.(I)Landroidx/navigation/NavDestination;", (c, a) => c.FindDestination ((int) a [0]));
			On<JNavController> (nc, "findDestination.(Ljava/lang/String;)Landroidx/navigation/NavDestination;", (c, a) => c.FindDestination (Vm.Str (a [0])));

			// Navigating by id, route and directions
			Do<JNavController> (nc, "navigate.(I)V", (c, a) => Vm.Call (c, "navigate.(ILandroid/os/Bundle;)V", a [0], null));
			Do<JNavController> (nc, "navigate.(ILandroid/os/Bundle;)V", (c, a) =>
				Vm.Call (c, "navigate.(ILandroid/os/Bundle;Landroidx/navigation/NavOptions;)V", a [0], a [1], null));
			Do<JNavController> (nc, "navigate.(ILandroid/os/Bundle;Landroidx/navigation/NavOptions;)V", (c, a) =>
				Vm.Call (c, "navigate.(ILandroid/os/Bundle;Landroidx/navigation/NavOptions;Landroidx/navigation/Navigator$Extras;)V", a [0], a [1], a [2], null));
			Do<JNavController> (nc, "navigate.(ILandroid/os/Bundle;Landroidx/navigation/NavOptions;Landroidx/navigation/Navigator$Extras;)V", (c, a) =>
				c.Navigate ((int) a [0], (JBundle) a [1], (JNavOptions) a [2]));
			Do<JNavController> (nc, "navigate.(Ljava/lang/String;)V", (c, a) => c.Navigate (Vm.Str (a [0]), null));
			Do<JNavController> (nc, "navigate.(Ljava/lang/String;Landroidx/navigation/NavOptions;)V", (c, a) => c.Navigate (Vm.Str (a [0]), (JNavOptions) a [1]));
			Do<JNavController> (nc, "navigate.(Ljava/lang/String;Landroidx/navigation/NavOptions;Landroidx/navigation/Navigator$Extras;)V", (c, a) =>
				c.Navigate (Vm.Str (a [0]), (JNavOptions) a [1]));
			Do<JNavController> (nc, "navigate.(Ljava/lang/String;Lkotlin/jvm/functions/Function1;)V", (c, a) => {
				var builder = new JNavOptions (Nav + "NavOptionsBuilder");
				Vm.Call ((JObject) a [1], "invoke.(Ljava/lang/Object;)Ljava/lang/Object;", builder);
				c.Navigate (Vm.Str (a [0]), builder.Build ());
			});
			const string NavigateIdArgsOptions = "navigate.(ILandroid/os/Bundle;Landroidx/navigation/NavOptions;)V";
			Do<JNavController> (nc, "navigate.(Landroidx/navigation/NavDirections;)V", (c, a) =>
				Vm.Call (c, NavigateIdArgsOptions, ActionId (a [0]), Arguments (a [0]), null));
			Do<JNavController> (nc, "navigate.(Landroidx/navigation/NavDirections;Landroidx/navigation/NavOptions;)V", (c, a) =>
				Vm.Call (c, NavigateIdArgsOptions, ActionId (a [0]), Arguments (a [0]), a [1]));
			Do<JNavController> (nc, "navigate.(Landroidx/navigation/NavDirections;Landroidx/navigation/Navigator$Extras;)V", (c, a) =>
				Vm.Call (c, "navigate.(ILandroid/os/Bundle;Landroidx/navigation/NavOptions;Landroidx/navigation/Navigator$Extras;)V", ActionId (a [0]), Arguments (a [0]), null, a [1]));

			// Deep links
			const string NavigateRequest = "navigate.(Landroidx/navigation/NavDeepLinkRequest;";
			Do<JNavController> (nc, "navigate.(Landroid/net/Uri;)V", (c, a) =>
				Vm.Call (c, NavigateRequest + ")V", new JDeepLinkRequest ((JUri) a [0], null, null)));
			Do<JNavController> (nc, "navigate.(Landroid/net/Uri;Landroidx/navigation/NavOptions;)V", (c, a) =>
				Vm.Call (c, NavigateRequest + "Landroidx/navigation/NavOptions;)V", new JDeepLinkRequest ((JUri) a [0], null, null), a [1]));
			Do<JNavController> (nc, "navigate.(Landroid/net/Uri;Landroidx/navigation/NavOptions;Landroidx/navigation/Navigator$Extras;)V", (c, a) =>
				Vm.Call (c, NavigateRequest + "Landroidx/navigation/NavOptions;Landroidx/navigation/Navigator$Extras;)V", new JDeepLinkRequest ((JUri) a [0], null, null), a [1], a [2]));
			Do<JNavController> (nc, NavigateRequest + ")V", (c, a) => Vm.Call (c, NavigateRequest + "Landroidx/navigation/NavOptions;)V", a [0], null));
			Do<JNavController> (nc, NavigateRequest + "Landroidx/navigation/NavOptions;)V", (c, a) =>
				Vm.Call (c, NavigateRequest + "Landroidx/navigation/NavOptions;Landroidx/navigation/Navigator$Extras;)V", a [0], a [1], null));
			Do<JNavController> (nc, NavigateRequest + "Landroidx/navigation/NavOptions;Landroidx/navigation/Navigator$Extras;)V", (c, a) =>
				c.Navigate ((JDeepLinkRequest) a [0], (JNavOptions) a [1]));
			On<JNavController> (nc, "handleDeepLink.(Landroid/content/Intent;)Z", (c, a) => c.HandleDeepLink ((JIntent) a [0]));
			On<JNavController> (nc, "createDeepLink.()Landroidx/navigation/NavDeepLinkBuilder;", (c, a) => new JDeepLinkBuilder (c.Context, c.Graph));

			// Going back, and saved back stacks
			On<JNavController> (nc, "navigateUp.()Z", (c, a) => c.NavigateUp ());
			On<JNavController> (nc, "popBackStack.()Z", (c, a) => c.Current != null && (bool) Vm.Call (c, "popBackStack.(IZ)Z", c.Current.Destination.Id, true));
			On<JNavController> (nc, "popBackStack.(IZ)Z", (c, a) => Vm.Call (c, "popBackStack.(IZZ)Z", a [0], a [1], false));
			On<JNavController> (nc, "popBackStack.(IZZ)Z", (c, a) => c.PopBackStack ((int) a [0], (bool) a [1], (bool) a [2]));
			On<JNavController> (nc, "popBackStack.(Ljava/lang/String;Z)Z", (c, a) => c.PopBackStack (Vm.Str (a [0]), (bool) a [1], false));
			On<JNavController> (nc, "popBackStack.(Ljava/lang/String;ZZ)Z", (c, a) => c.PopBackStack (Vm.Str (a [0]), (bool) a [1], (bool) a [2]));
			On<JNavController> (nc, "clearBackStack.(I)Z", (c, a) => c.ClearBackStack ((int) a [0]));
			On<JNavController> (nc, "clearBackStack.(Ljava/lang/String;)Z", (c, a) => c.FindDestination (Vm.Str (a [0])) is JDestination d && c.ClearBackStack (d.Id));
			On<JNavController> (nc, "saveState.()Landroid/os/Bundle;", (c, a) => c.SaveState ());
			Do<JNavController> (nc, "restoreState.(Landroid/os/Bundle;)V", (c, a) => c.StateToRestore = (JBundle) a [0]);

			// Listeners
			Do<JNavController> (nc, "addOnDestinationChangedListener.(Landroidx/navigation/NavController$OnDestinationChangedListener;)V", (c, a) =>
				c.AddOnDestinationChangedListener ((JObject) a [0]));
			Do<JNavController> (nc, "removeOnDestinationChangedListener.(Landroidx/navigation/NavController$OnDestinationChangedListener;)V", (c, a) =>
				c.Listeners.Remove ((JObject) a [0]));
		}

		static object ActionId (object directions)
		{
			return Vm.Call ((JObject) directions, "getActionId.()I");
		}

		static object Arguments (object directions)
		{
			return Vm.Call ((JObject) directions, "getArguments.()Landroid/os/Bundle;");
		}
	}

	/// <summary>
	/// The stand-in host's part that the library's types do not show: the system back button.
	/// </summary>
	public static class Host
	{
		public static bool PressBack (Android.Runtime.IJavaObject navController)
		{
			return Vm.Get<JNavController> (navController.Handle).OnBackPressed ();
		}
	}
}
