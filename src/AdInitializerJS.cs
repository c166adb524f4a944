/*
 * Turns static ad requests into Unity messages. Start stores this component's GameObject in a
 * static field. Each static method then calls SendMessage on that object with its own name plus
 * NonStatic, so any component there with that method gets the call.
 */
using System;
using UnityEngine;

[Serializable]
public class AdInitializerJS : MonoBehaviour
{
	/// <summary>
	/// Stays null until an instance's Start runs. If several instances start, the last one is kept.
	/// </summary>
	public static GameObject CurrentgameObject;

	public virtual void Start() {
		CurrentgameObject = gameObject;
	}

	public virtual void Update() {
	}

	public static void ShowStartButtonPressAdd() {
		// By default SendMessage requires a receiver, so a name with no matching method logs an
		// error.
		CurrentgameObject.SendMessage("ShowStartButtonPressAddNonStatic");
	}

	public static void ShowGamePlayStartAdd() {
		CurrentgameObject.SendMessage("ShowGamePlayStartAddNonStatic");
	}

	public static void ShowGamePausedAdd() {
		CurrentgameObject.SendMessage("ShowGamePausedAddNonStatic");
	}

	public static void ShowGameCompleteScreenAdd() {
		CurrentgameObject.SendMessage("ShowGameCompleteScreenAddNonStatic");
	}

	public static void ShowGameFaillScreenAdd() {
		CurrentgameObject.SendMessage("ShowGameFaillScreenAddNonStatic");
	}

	public static void ShowBackToMainMenuScreenAdd() {
		CurrentgameObject.SendMessage("ShowBackToMainMenuScreenAddNonStatic");
	}

	public static void ShowSelectionScreenEntredAd() {
		CurrentgameObject.SendMessage("ShowSelectionScreenEntredAdNonStatic");
	}

	public static void ShowGameStartedAdd() {
		CurrentgameObject.SendMessage("ShowGameStartedAddNonStatic");
	}

	public virtual void Main() {
	}

}
