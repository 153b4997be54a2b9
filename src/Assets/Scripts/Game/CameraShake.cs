/*
 * Each frame moves the object to a random point up to amount (0.1) from its Awake position, in x
 * and y only.
 */
using UnityEngine;

public class CameraShake : MonoBehaviour
{
	private Vector3 start;
	private float amount = 0.1f;

	void Awake()
	{
		start = transform.localPosition;
	}

	//тряска камеры вокруг начальной точки
	void Update()
	{
		transform.localPosition = start + (Vector3)(Random.insideUnitCircle * amount);
	}
}
