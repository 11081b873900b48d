// Stand-in for MvvmCross (its messenger plugin, commands, view models, localization and JSON
// localization plugin), which no package registry here serves. Only the members this project calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;

namespace MvvmCross.Plugin.Messenger
{
    public abstract class MvxMessage
    {
        /// <summary>
        /// This stub drops the sender and accepts null, where MvvmCross keeps it in Sender and
        /// throws ArgumentNullException on null.
        /// </summary>
        protected MvxMessage(object sender)
        {
        }
    }

    public sealed class MvxSubscriptionToken
    {
    }

    public interface IMvxMessenger
    {
        MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction) where TMessage : MvxMessage;

        void Unsubscribe<TMessage>(MvxSubscriptionToken token) where TMessage : MvxMessage;

        void Publish<TMessage>(TMessage message) where TMessage : MvxMessage;
    }

    /// <summary>Delivers each published message to the subscribers of its type.</summary>
    public class MvxMessengerHub : IMvxMessenger
    {
        private readonly Dictionary<MvxSubscriptionToken, (Type Type, Action<MvxMessage> Deliver)> _subscriptions = new();

        /// <summary>
        /// The stub holds the action strongly, where MvvmCross by default holds only a weak
        /// reference that lives as long as the token is kept.
        /// </summary>
        public MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction) where TMessage : MvxMessage
        {
            var token = new MvxSubscriptionToken();
            _subscriptions[token] = (typeof(TMessage), message => deliveryAction((TMessage)message));
            return token;
        }

        public void Unsubscribe<TMessage>(MvxSubscriptionToken token) where TMessage : MvxMessage => _subscriptions.Remove(token);

        public void Publish<TMessage>(TMessage message) where TMessage : MvxMessage
        {
            foreach (var subscription in _subscriptions.Values.Where(s => s.Type == message.GetType()).ToList())
                subscription.Deliver(message);
        }
    }
}

namespace MvvmCross.Commands
{
    public class MvxAsyncCommand<T> : ICommand
    {
        private readonly Func<T, CancellationToken, Task> _execute;
        private readonly Func<T, bool> _canExecute;

        /// <summary>
        /// allowConcurrentExecutions is ignored and CanExecute stays true while a run is in
        /// progress, unlike MvvmCross, which by default refuses a second run until the first
        /// finishes.
        /// </summary>
        public MvxAsyncCommand(Func<T, CancellationToken, Task> execute, Func<T, bool> canExecute = null, bool allowConcurrentExecutions = false)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter) => _canExecute?.Invoke((T)parameter) ?? true;

        public void Execute(object parameter) => _ = ExecuteAsync(parameter);

        /// <summary>Runs ExecuteAsyncImpl when CanExecute allows it.</summary>
        public Task ExecuteAsync(object parameter = null) => CanExecute(parameter) ? ExecuteAsyncImpl(parameter) : Task.CompletedTask;

        protected virtual Task ExecuteAsyncImpl(object parameter) => _execute((T)parameter, CancellationToken.None);
    }

    public class MvxAsyncCommand : MvxAsyncCommand<object>
    {
        public MvxAsyncCommand(Func<Task> execute)
            : base((_, _) => execute())
        {
        }
    }
}

namespace MvvmCross.ViewModels
{
    public interface IMvxViewModel
    {
    }

    public interface IMvxViewModel<TParameter> : IMvxViewModel
    {
        void Prepare(TParameter parameter);
    }

    public abstract class MvxViewModel : IMvxViewModel
    {
        public virtual Task Initialize() => Task.CompletedTask;
    }

    public class MvxViewModelRequest
    {
    }
}

namespace MvvmCross.Localization
{
    public interface IMvxLanguageBinder
    {
    }
}

namespace MvvmCross.Plugin.JsonLocalization
{
    /// <summary>Loads flat JSON objects of name and text, one file a type key.</summary>
    public abstract class MvxTextProviderBuilder
    {
        private readonly string _generalNamespace;
        private readonly string _rootFolder;
        private readonly Dictionary<(string, string, string), string> _texts = new();

        protected MvxTextProviderBuilder(string generalNamespace, string rootFolder)
        {
            _generalNamespace = generalNamespace;
            _rootFolder = rootFolder;
        }

        protected abstract IDictionary<string, string> ResourceFiles { get; }

        /// <summary>Reads each file from the root folder under the program's folder.</summary>
        public void LoadResources()
        {
            foreach (var file in ResourceFiles)
            {
                var path = Path.Combine(AppContext.BaseDirectory, _rootFolder, file.Value + ".json");
                foreach (var text in JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(path)))
                    _texts[(_generalNamespace, file.Key, text.Key)] = text.Value;
            }
        }

        public string GetText(string namespaceKey, string typeKey, string name) => _texts[(namespaceKey, typeKey, name)];
    }
}
