/*
 * Contract for registering per-command focus callbacks and for publishing the command-finished
 * messages that trigger them.
 */
namespace AppCore
{
	using System;
	using System.Windows.Input;
	using AppCore.Messaging.Messages;
	
	public interface IAdaFocusSetter : IDisposable
	{
		void AddFocusCommand(Action<int> action, params ICommand[] commands);

		void PublishCommandFinished(CommandFinishedMessage commandFinishedMessage);
	}
}
