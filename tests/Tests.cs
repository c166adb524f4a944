using UnityEngine;
using Xunit;

// The scene is static, so every test stays in this one class, which xunit runs in order, never in parallel.
public class Tests
{
	[Fact]
	public void CameraSettlesBehindAndAboveThePlayer() {
		GameObject player = new GameObject { tag = "Player" };
		player.transform.position = new Vector3(0f, 0f, 20f);
		player.transform.eulerAngles = new Vector3(0f, 90f, 0f);
		SmoothFollow follow = new GameObject().AddComponent<SmoothFollow>();
		Time.deltaTime = 1f / 60f;
		// 600 frames of 1/60 s are ten simulated seconds.
		for (int frame = 0; frame < 600; frame++)
			follow.LateUpdate();
		// Untags the player so later tests sharing the static scene find none.
		player.tag = null;
		// Yaw 90 faces +x, so 10 behind and 5 up from (0, 0, 20) is (-10, 5, 20).
		Assert.Equal("(-10.00, 5.00, 20.00)", follow.transform.position.ToString());
		Assert.Equal(90f, follow.transform.eulerAngles.y, 0.01f);
	}

	[Fact]
	public void CameraStaysWithNoPlayer() {
		SmoothFollow follow = new GameObject().AddComponent<SmoothFollow>();
		follow.transform.position = new Vector3(1f, 2f, 3f);
		follow.LateUpdate();
		Assert.Equal("(1.00, 2.00, 3.00)", follow.transform.position.ToString());
	}

	[Fact]
	public void ButtonPressReachesTheAdNetwork() {
		GameObject ads = new GameObject();
		// The network sits on the initializer's object so it receives its messages.
		AdNetwork network = ads.AddComponent<AdNetwork>();
		ads.AddComponent<AdInitializerJS>().Start();
		new GameObject().AddComponent<AdCallingTestJS>().ShowGameFaillScreenAdd();
		Assert.Equal("GameFaillScreen", network.lastShown);
	}
}
