/*
 * Exposes the MvvmCross language binder used for localized text lookups.
 */
namespace AppCore
{
    using MvvmCross.Localization;

    public interface ILanguageProvider
    {
        IMvxLanguageBinder Language { get; }
    }
}
