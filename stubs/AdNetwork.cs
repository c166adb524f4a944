// A plain stand-in for the ad network's component, which receives AdInitializerJS's messages on the
// same object. It shows no ad: it logs the placement and keeps the last one.
using UnityEngine;

public class AdNetwork : MonoBehaviour
{
	public string lastShown;

	void ShowStartButtonPressAddNonStatic() => Show("StartButtonPress");

	void ShowGamePlayStartAddNonStatic() => Show("GamePlayStart");

	void ShowGamePausedAddNonStatic() => Show("GamePaused");

	void ShowGameCompleteScreenAddNonStatic() => Show("GameCompleteScreen");

	void ShowGameFaillScreenAddNonStatic() => Show("GameFaillScreen");

	void ShowBackToMainMenuScreenAddNonStatic() => Show("BackToMainMenuScreen");

	void ShowSelectionScreenEntredAdNonStatic() => Show("SelectionScreenEntred");

	void ShowGameStartedAddNonStatic() => Show("GameStarted");

	void Show(string placement) {
		Debug.Log("ad shown: " + placement);
		lastShown = placement;
	}
}
