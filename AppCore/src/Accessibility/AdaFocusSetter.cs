/*
 * Routes command-completion messages to focus callbacks through a private messenger hub that each
 * instance creates and subscribes to in its constructor. Callers register actions keyed by a
 * command's hash code. PublishCommandFinished sends a message through that hub, and the
 * subscription passes the message's result code to the matching action. Dispose unsubscribes and
 * clears the mapping.
 */
namespace AppCore.Accessibility
{
	using System;
	using System.Collections.Generic;
	using System.Windows.Input;

	using AppCore.Messaging.Messages;
	
	using MvvmCross.Plugin.Messenger;

	public class AdaFocusSetter : IAdaFocusSetter
	{
		private Lazy<IMvxMessenger> AdaFocusMessenger { get; } = new Lazy<IMvxMessenger>(() => new MvxMessengerHub(), isThreadSafe:true);

		private MvxSubscriptionToken _focusToken;

		private Dictionary<int, Action<int>> _commandMapping = new Dictionary<int, Action<int>>();

		public AdaFocusSetter()
		{
			_focusToken = AdaFocusMessenger.Value.Subscribe<CommandFinishedMessage>(OnCommandFinished);
		}

		public void AddFocusCommand(Action<int> action, params ICommand[] commands)
		{
			// A repeated command replaces its earlier action, and one action can serve several
			// commands.
			foreach (var command in commands)
				_commandMapping[command.GetHashCode()] = action;
		}

		public void Dispose()
		{
			AdaFocusMessenger.Value.Unsubscribe<CommandFinishedMessage>(_focusToken);
			_commandMapping?.Clear();
		}

		public void PublishCommandFinished(CommandFinishedMessage commandFinishedMessage) => AdaFocusMessenger.Value.Publish(commandFinishedMessage);

		private void OnCommandFinished(CommandFinishedMessage message)
		{
			if (message == null || message.Command == null) return;

			// An unregistered command leaves action null, so its message is ignored.
			_commandMapping.TryGetValue(message.Command.GetHashCode(), out var action);

			action?.Invoke(message.ResultCode);
		}
	}
}
