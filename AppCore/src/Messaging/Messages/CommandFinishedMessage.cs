namespace AppCore.Messaging.Messages
{
	using System.Windows.Input;

	using MvvmCross.Plugin.Messenger;

	/// <summary>
	/// Tells that a command has finished, with its result code.
	/// </summary>
	public class CommandFinishedMessage : MvxMessage
	{
		public CommandFinishedMessage(object sender, ICommand command, int resultCode)
			: base(sender)
		{
			Command = command;
			ResultCode = resultCode;
		}

		public ICommand Command { get; }

		public int ResultCode { get; }
	}
}
