using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace AppCore.ViewModels.Base
{
    public static class SubViewModelExtensions
    {
        private static readonly ConditionalWeakTable<object, SubViewModelParametersBase> Parameters = new ConditionalWeakTable<object, SubViewModelParametersBase>();

        /// <summary>
        /// Keeps the parameters that the opening screen passed in.
        /// </summary>
        public static void InitSubViewModel<T>(this IReturn<T> viewModel, SubViewModelParametersBase parameters)
        {
            Parameters.AddOrUpdate(viewModel, parameters);
        }

        /// <summary>
        /// Hands the result back through the kept parameters.
        /// </summary>
        public static Task ReturnResult<T>(this IReturn<T> viewModel, T result)
        {
            Parameters.TryGetValue(viewModel, out var parameters);
            return parameters.OnResult(result);
        }
    }
}
