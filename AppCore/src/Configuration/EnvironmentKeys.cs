/*
 * Declares the EnvironmentKeys class, which has no members.
 */
namespace AppCore.Configuration
{
	public class EnvironmentKeys
	{
	}
}
