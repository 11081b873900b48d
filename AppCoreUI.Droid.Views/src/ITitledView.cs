/*
 * Titled views expose settable delegate slots, declared below, for updating the title text and for
 * setting Ada focus on the title.
 */
namespace AppCoreUI.Droid.Views
{
	public interface ITitledView
	{
		#region Properties

		UpdateTitleDelegate UpdateTitleDelegate { get; set; }

		SetAdaFocusOnTitleDelegate SetAdaFocusOnTitleDelegate { get; set; }

		#endregion
	}

	public delegate void UpdateTitleDelegate (string title);

	public delegate void SetAdaFocusOnTitleDelegate ();
}
