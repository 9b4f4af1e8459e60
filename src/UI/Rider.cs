/*
 * Declares MenuAction, a callback type that takes no arguments and returns void.
 */
namespace UI{
	public delegate void MenuAction();
}
