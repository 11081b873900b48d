// Does the host's part that MvvmCross and Android do in the app, through the project's classes.
using System;
using System.Threading.Tasks;
using Android.Support.V4.App;
using AppCore.Accessibility;
using AppCore.Configuration;
using AppCore.Messaging.Messages;
using AppCore.ViewModels.Adapters;
using AppCore.ViewModels.Vendor;
using AppCoreUI.Droid.Views;
using OloApiClient.Entities;
using OrderingServer;

var texts = new TextProviderBuilder();
texts.LoadResources();
// GetText needs the exact namespace, type and name triple, and only finds texts after
// LoadResources has run.
Console.WriteLine("Title: " + texts.GetText("Olo", "Language", "LocationTitle"));

// The search matches City ignoring case, so "springfield" finds Main Street, Old Mill and Station
// Square in that order, and leaves out Harbor.
var search = new SearchService(new[]
{
    new Restaurant { Id = 1, Name = "Main Street", City = "Springfield", IsAvailable = true },
    new Restaurant { Id = 2, Name = "Old Mill", City = "Springfield", IsAvailable = false },
    new Restaurant { Id = 3, Name = "Station Square", City = "Springfield", IsAvailable = true },
    new Restaurant { Id = 4, Name = "Harbor", City = "Shelbyville", IsAvailable = true },
});
var viewModel = new GetLocationResultViewModel(null, null, search, null, null, null, null, null, null);
// The opening screen receives the chosen restaurant through this OnResult, as a BindableRestaurant
// typed as object.
viewModel.Prepare(new GetLocationResultViewModel.NavigationParameters
{
    OnResult = result =>
    {
        Console.WriteLine("Opener received: " + ((BindableRestaurant)result).Name);
        return Task.CompletedTask;
    },
});
// Initialize follows Prepare, the order MvvmCross uses.
await viewModel.Initialize();
viewModel.SearchText = "springfield";
// ExecuteAsync awaits the search, so Restaurants is filled before the loop below reads it.
await viewModel.SearchCommand.ExecuteAsync();
foreach (var restaurant in viewModel.Restaurants)
    Console.WriteLine($"Found: {restaurant.Name}, {restaurant.City}{(restaurant.IsAvailable ? "" : " (unavailable)")}");
Console.WriteLine("Selecting Old Mill, then Main Street");
// Restaurants[1] is Old Mill, which is unavailable, so the base command returns without calling
// the subclass and nothing prints; only Main Street reaches the opener.
await viewModel.SelectRestaurantCommand.ExecuteAsync(viewModel.Restaurants[1]);
await viewModel.SelectRestaurantCommand.ExecuteAsync(viewModel.Restaurants[0]);

// The using declaration disposes the setter at the end of the program.
using var focusSetter = new AdaFocusSetter();
focusSetter.AddFocusCommand(code => Console.WriteLine("Focus action got result code " + code), viewModel.SearchCommand);
// The message names the command mapped just above, so its focus action runs with code 200.
focusSetter.PublishCommandFinished(new CommandFinishedMessage(viewModel, viewModel.SearchCommand, 200));

var callbacks = new OloFragmentLifecycleCallbacks();
callbacks.FragmentResumed += (sender, e) => Console.WriteLine("Fragment resumed event with " + e.Fragment.GetType().Name);
// Called directly, as the platform would on a resume; handlers get the fragment through
// e.Fragment.
callbacks.OnFragmentResumed(null, new Fragment());
