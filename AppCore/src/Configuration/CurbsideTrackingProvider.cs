/*
 * Declares the curbside tracking provider enum, which names no values.
 */
namespace AppCore.Configuration
{
	public enum CurbsideTrackingProvider
	{
	}
}
