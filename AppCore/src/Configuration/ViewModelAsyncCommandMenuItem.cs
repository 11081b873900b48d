/*
 * Menu item whose text, subtitle, context and visibility are recomputed by callbacks on every
 * read. The icon path and async command are fixed at construction.
 */
namespace AppCore.Configuration
{
	using System;

	using AppCore.Data.Entities;
	using AppCore.Data.Repositories;

	using MvvmCross.Commands;

	public class ViewModelAsyncCommandMenuItem : IMenuItem
	{
		private readonly Func<object> _getContext;
		private readonly Func<string> _getText;
		private readonly Func<string> _getSubtitle;
		private readonly Func<bool> _isVisible;
		public string Text => _getText.Invoke();
		public string Subtitle => _getSubtitle.Invoke();
		public string IconPath { get; private set; }
		public object Context => _getContext.Invoke();
		public MvxAsyncCommand Command { get; private set; }

		/// <summary>
		/// All four callbacks must be non-null, because each is invoked without a check whenever
		/// its member is read.
		/// </summary>
		internal ViewModelAsyncCommandMenuItem(Func<object> getContext, Func<string> getText, Func<string> getSubtitle, string iconPath, Func<bool> isVisible, MvxAsyncCommand command)
		{
			_getContext = getContext;
			_getText = getText;
			_isVisible = isVisible;
			_getSubtitle = getSubtitle;
			Command = command;
			IconPath = iconPath;
		}

		/// <summary>
		/// Ignores both the user and the key-value store and returns whatever the visibility
		/// callback gives.
		/// </summary>
		public bool IsVisible(User user, IKeyValueStore keyValueStore) => _isVisible.Invoke();
	}
}
