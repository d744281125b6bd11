public class Share {

	// The text to share, in the language chosen last.
	public static string content;
}
