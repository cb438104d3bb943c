/*
 * Ad client contract: set a listener, load then show ads, or do both in one bool-returning call.
 */
using UnityEngine;



namespace SDK.Common
{
	interface IntertitialAdClient
	{
		void setAdListener ();

		bool loadAndShow (string param);

		bool loadAndShowWithoutActivity (string param);

		void loadAd (string param);

		void loadAdWithoutActivity (string param);

		void showAd (string param);
		void showTest (string str);
	}	
}
