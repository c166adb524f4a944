// Plays the engine's part: creates the objects, calls Start, presses the buttons, runs the frames and switches the camera off.
using UnityEngine;

GameObject ads = new GameObject();
ads.AddComponent<AdNetwork>();
ads.AddComponent<AdInitializerJS>().Start();
AdCallingTestJS buttons = new GameObject().AddComponent<AdCallingTestJS>();
// Each argument names a button's handler, called by name as the engine's button wiring does.
foreach (string handler in args)
	typeof(AdCallingTestJS).GetMethod(handler).Invoke(buttons, null);

GameObject player = new GameObject { tag = "Player" };
player.transform.position = new Vector3(0f, 0f, 20f);
player.transform.eulerAngles = new Vector3(0f, 90f, 0f);
SmoothFollow follow = new GameObject().AddComponent<SmoothFollow>();
Time.deltaTime = 1f / 60f;
for (int frame = 1; frame <= 180; frame++) {
	follow.LateUpdate();
	if (frame % 60 == 0)
		Debug.Log($"frame {frame}: camera at {follow.transform.position}, angles {follow.transform.eulerAngles}");
}
follow.OnDisable();
