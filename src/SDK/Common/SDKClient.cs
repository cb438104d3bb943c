/*
 * Contract for starting the SDK, exiting the app and showing test text.
 */
using UnityEngine;



namespace SDK.Common
{
	interface SDKClient
	{

		void startSDK ();


		void exitApp ();
		void showTest (string str);
	}	
}
