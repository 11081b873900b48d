/*
 * Extends MvxAsyncCommand so that a validation callback runs before each execution. The command is
 * skipped only when validation returns an invalid result that carries an error payload. That
 * payload goes to the error callback instead.
 */
namespace AppCore.Commands
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    using AppCore.Data.Entities;

    using MvvmCross.Commands;

    public class ValidatedAsyncCommand<T> : MvxAsyncCommand<T>
    {
        private Func<CommandValidationResult> _validate;
        /// <summary>
        /// For displaying error messages to the user
        /// </summary>
        private Action<UserMessagePayload> _onError;

        private bool _hasExecuted = false;

        public ValidatedAsyncCommand(Func<T, CancellationToken, Task> execute, Func<CommandValidationResult> validate, Action<UserMessagePayload> onError, Func<T, bool> canExecute = null, bool allowConcurrentExecutions = false)
            : base(execute, canExecute, allowConcurrentExecutions)
        {
            _validate = validate;
            _onError = onError;
        }

        protected override async Task ExecuteAsyncImpl(object parameter)
        {
            if (_validate != null)
            {
                var validationResult = _validate.Invoke();
                // A null validator, a null result or a valid result all fall through to normal
                // execution.
                if (validationResult != null
                    && !validationResult.IsValid)
                {
                    if (validationResult.ErrorPayload != null)
                    {
                        _onError?.Invoke(validationResult.ErrorPayload);
                    }
                    else
                    {
                        // An invalid result with no payload gives the user nothing to show, so the
                        // command still runs.
                        await base.ExecuteAsyncImpl(parameter).ConfigureAwait(true);
                    }
                }
                else
                {
                    // ConfigureAwait(true) resumes on the captured context after the base
                    // execution, which suits UI-bound handlers.
                    await base.ExecuteAsyncImpl(parameter).ConfigureAwait(true);
                }
            }
            else
            {
                await base.ExecuteAsyncImpl(parameter).ConfigureAwait(true);
            }
        }
    }
}
