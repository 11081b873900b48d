/*
 * Lists the sign-in providers that can be configured. Some members carry a Display description
 * giving a hyphenated string form.
 */
namespace AppCore.Configuration
{
    using System.ComponentModel.DataAnnotations;

    public enum AuthenticationProvider
    {
        Olo,
        Apple,
        Facebook,
        Google,
        LevelUp,
        Punchh,
        Paytronix,
        [Display(Description="american-eagle")]
        AmericanEagle,
        [Display(Description="fishbowl-pritetia")]
        FishbowlPritetia,
        Spendgo,
        [Display(Description="fishbowl-brirefen")]
        FishbowlBrirefen,
    }
}
