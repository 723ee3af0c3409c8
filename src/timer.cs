/*
 * Both Unity callbacks are empty, so the component adds no behavior.
 */
using UnityEngine;

public class timer : MonoBehaviour
{
	private void Start()
	{
	}

	private void Update()
	{
	}
}
