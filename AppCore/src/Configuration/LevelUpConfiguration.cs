/*
 * Declares the LevelUpConfiguration class, which has no members.
 */
namespace AppCore.Configuration
{
	public class LevelUpConfiguration
	{
	}
}
