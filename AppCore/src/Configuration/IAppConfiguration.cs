/*
 * Contract for app-wide settings that shared code reads: environment and keys, app identity, menu
 * contents, enabled sign-in providers, feature flags, service URLs, curbside options and Facebook
 * identifiers.
 */
namespace AppCore.Configuration
{
	using System.Collections.Generic;

	using OloApiClient.Entities;

	public interface IAppConfiguration
	{
		Environment CurrentEnvironment { get; }

		EnvironmentKeys Keys { get; }

        string ApplicationName { get; }

        string ApplicationVersion { get; }

        string DeviceId { get; }

        string StoreNamePrefix { get; }

		IList<IMenuItem> MainMenuItems { get; }

		IList<IMenuItem> HomeMenuItems { get; }

		/// <summary>
		/// Values come from the AuthenticationProvider enum.
		/// </summary>
		List<AuthenticationProvider> AuthenticationProviders { get; }

		LevelUpConfiguration LevelUpConfiguration { get; }

		bool PrimarilyOrderingEnabled { get; }

		string FeedbackUrl { get; }

		string ExternalLoyaltySiteUrl { get; }

		string AccountUrl { get; }

		bool DisableContactPreferences { get; }

		bool ShowLegend { get; }

		bool SupportsOffersInbox { get; }

		bool SupportsQRCode { get; }
        
        string OnDemandUrl { get; }

		string VersionLabel { get; }

        string UrlScheme { get; }

        string CurbsideToken { get; }

        string CurbsideAccountName { get; }

        string AppLinks { get; }

        /// <summary>
        /// Uses the OloApiClient DeliveryMode entity, so the handoff modes match those the API
        /// client reports.
        /// </summary>
        List<DeliveryMode> CurbsideSupportedHandoffModes { get; }

        CurbsideTrackingProvider CurbsideTrackingProvider { get; }

        string FBApplicationId { get; }

        string FBApplicationDisplayName { get; }
        
        bool ForceWebViewLogin { get; }

        bool DisplayRewardPoints { get; }

        string DisplayGroupStyle { get; }

        /// <summary>
        /// ApplyStyles is the contract's only method. Every other member is a read-only property.
        /// </summary>
        void ApplyStyles();
	}
}
