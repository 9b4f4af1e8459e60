/*
 * Lists the operating-system families that the UI layer can distinguish.
 */
namespace UI{
	public enum Platform{
		PocketPC,
		WindowsCE,
		Smartphone,
		Win32NT,
		Win32S,
		Win32Windows,
		Unknown
	}
}
