/*
 * Inside AppCore.Configuration, the name Environment means this empty class, not
 * System.Environment.
 */
namespace AppCore.Configuration
{
	public class Environment
	{
	}
}
