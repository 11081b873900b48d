namespace AppCore.ViewModels.Base
{
    /// <summary>
    /// A view model that hands a T back to the screen that opened it.
    /// </summary>
    public interface IReturn<T>
    {
    }
}
