/*
 * Parameterless callbacks signalling finish, finished execution and error.
 */
namespace SDK.Common
{
	interface ISDKListener
	{
		void OnFinishedListener ();

		void OnFinishedExcuteListener ();

		void OnErrorListener ();
	}
}
