using System;
using Android.Runtime;
using AndroidX.Navigation;

// The host's part, as the Android runtime does it: a Context and a Java controller wrapped for managed code.
var context = Android.App.Application.Context;
var handle = JNIEnv.StartCreateInstance ("androidx/navigation/NavController", "(Landroid/content/Context;)V", new JValue (context.Handle));
JNIEnv.FinishCreateInstance (handle, "(Landroid/content/Context;)V", new JValue (context.Handle));
var nav = Java.Lang.Object.GetObject<NavController> (handle, JniHandleOwnership.TransferLocalRef);

// A small graph: home (1) with an action (10) to list (2), and detail (3) reached by route.
var graph = new NavGraph (nav.NavigatorProvider.GetNavigator ("navigation"));
var home = new NavDestination ("fragment") { Id = 1, Route = "home" };
home.PutAction (10, 2);
graph.AddDestination (home);
graph.AddDestination (new NavDestination ("fragment") { Id = 2, Route = "list" });
graph.AddDestination (new NavDestination ("fragment") { Id = 3, Route = "detail" });
graph.SetStartDestination (1);

void Show (string step)
{
	Console.WriteLine ($"{step}: {nav.CurrentDestination.Route}");
}

nav.Graph = graph;
Show ("set graph");
nav.Navigate (10);
Show ("navigate (10)");
var item = new Android.OS.Bundle ();
item.PutString ("item", "42");
nav.Navigate ("detail", (NavOptions) null);
Show ("navigate (\"detail\")");
nav.Navigate (3, item, new NavOptions.Builder ().SetLaunchSingleTop (true).Build ());
Console.WriteLine ($"single top: {nav.CurrentDestination.Route}, item {nav.CurrentBackStackEntry.Arguments.GetString ("item")}");
nav.PopBackStack ();
Show ("pop");
nav.PopBackStack (1, false);
Show ("pop to home");
