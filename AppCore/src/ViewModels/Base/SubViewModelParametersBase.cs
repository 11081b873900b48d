using System;
using System.Threading.Tasks;

namespace AppCore.ViewModels.Base
{
    /// <summary>
    /// Navigation parameters through which the opening screen receives the result.
    /// </summary>
    public abstract class SubViewModelParametersBase
    {
        public Func<object, Task> OnResult { get; set; }
    }
}
