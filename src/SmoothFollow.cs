/*
 * Moves this object each late frame so it trails the object tagged Player. It eases its yaw and
 * height toward the target's, places itself a fixed distance behind the target, and then looks at
 * it.
 */
using System;
using UnityEngine;

[Serializable]
public class SmoothFollow : MonoBehaviour
{
	public Transform target;

	public float distance;

	public float height;

	public float heightDamping;

	public float rotationDamping;

	public float wantedRotationAngle;

	public float wantedHeight;

	public float currentRotationAngle;

	public float currentHeight;

	public Quaternion currentRotation;

	public virtual void Awake() {
	}

	public virtual void Start() {
	}

	public virtual void LateUpdate() {
		// The tag is searched every frame. With no Player present, the object stays where it is.
		if (GameObject.FindGameObjectWithTag("Player")) {
			target = GameObject.FindGameObjectWithTag("Player").transform;
			wantedRotationAngle = target.eulerAngles.y;
			wantedHeight = target.position.y + height;
			currentRotationAngle = transform.eulerAngles.y;
			currentHeight = transform.position.y;
			// The lerp factor is damping times frame time. For example, 3 × 0.02 s = 0.06, so the
			// angle closes 6% of its gap each frame. LerpAngle takes the shorter way round 360°.
			currentRotationAngle = Mathf.LerpAngle(currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
			currentHeight = Mathf.Lerp(currentHeight, wantedHeight, heightDamping * Time.deltaTime);
			currentRotation = Quaternion.Euler(0f, currentRotationAngle, 0f);
			transform.position = target.position;
			transform.position -= currentRotation * Vector3.forward * distance;
			Vector3 position = transform.position;
			position.y = currentHeight;
			transform.position = position;
			transform.LookAt(target);
		}
	}

	public virtual void OnDisable() {
		Debug.Log("disabling smooth follow");
		Debug.LogError("disabling smooth follow");
	}

	public virtual void Main() {
	}

	public SmoothFollow() {
		distance = 10f;
		height = 5f;
		heightDamping = 2f;
		rotationDamping = 3f;
		wantedRotationAngle = 3f;
		wantedHeight = 3f;
		currentRotationAngle = 3f;
		currentHeight = 3f;
	}

}
