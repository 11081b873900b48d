/*
 * Configures MvvmCross JSON localization to load text under the "Olo" namespace from
 * AppResources/Text, with a single "Language" type read from the "language" resource file.
 */
namespace AppCore.Configuration
{
    using System.Collections.Generic;
    using MvvmCross.Plugin.JsonLocalization;

    public class TextProviderBuilder : MvxTextProviderBuilder
    {
        public TextProviderBuilder()
            : base("Olo", "AppResources/Text")
        {
        }

        protected override IDictionary<string, string> ResourceFiles
        {
            get
            {
                // Each read builds a new dictionary, so callers cannot change the mapping.
                return new Dictionary<string, string> { { "Language", "language" } };
            }
        }
    }
}
