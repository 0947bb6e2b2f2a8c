/*
 * Lists message identifiers for application, input, model, model-element, property, context-menu
 * and lock notifications as int-returning methods, so each implementer supplies the numbers and
 * none are fixed here.
 */
using com.ms.vjsharp.cor;
using ValdeLor.Collections;
namespace UML13
{
	[JavaInterface()]
	public interface IWinChangeConstants
	{
		int MSG_ACTIVATE_APPLICATION();

		int MSG_DEACTIVATE_APPLICATION();

		int MSG_MOUSE_EVENT();

		int MSG_KEYBOARD_EVENT();

		int MSG_NEW_MODEL();

		int MSG_OPEN_MODEL();

		int MSG_CLOSE_MODEL();

		int MSG_CANCEL_MODEL();

		int MSG_SAVE_MODEL();

		int MSG_NEW_MODEL_ELEMENT();

		int MSG_DELETED_MODEL_ELEMENT();

		int MSG_MODIFIED_MODEL_ELEMENT();

		int MSG_PROPERTY_SPEC_OPEN();

		int MSG_CONTEXT_MENU_OPEN();

		int MSG_CONTEXT_MENU_SELECTED();

		int MSG_LOCKED();

		int MSG_UNLOCKED();
	}
}
