namespace LORBEREX.IDE {
	/// <summary>
	/// Message texts shown by the main form.
	/// </summary>
	public static class ErrorWarningString {
		public const string PROJECT_CLOSING_NOT_SAVED = "The current project has been modified.\nDo you want to save the changes before closing it?";
	}
}
