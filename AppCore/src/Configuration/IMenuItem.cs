namespace AppCore.Configuration
{
	using AppCore.Data.Entities;
	using AppCore.Data.Repositories;

	using MvvmCross.Commands;

	/// <summary>
	/// An entry of the main or home menu.
	/// </summary>
	public interface IMenuItem
	{
		string Text { get; }
		string Subtitle { get; }
		string IconPath { get; }
		object Context { get; }
		MvxAsyncCommand Command { get; }

		bool IsVisible(User user, IKeyValueStore keyValueStore);
	}
}
