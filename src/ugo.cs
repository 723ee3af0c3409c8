/*
 * On start, iTween moves the object by habax, habay over sokudo seconds at constant speed, then
 * back, repeating indefinitely.
 */
using UnityEngine;

public class ugo : MonoBehaviour
{
	public float habax;
	public float habay;
	public float sokudo;

	private void Start()
	{
		iTween.MoveBy(base.gameObject, iTween.Hash(new object[]
		{
			"x",
			this.habax,
			"y",
			this.habay,
			"time",
			this.sokudo,
			"easeType",
			iTween.EaseType.linear,
			"loopType",
			"pingPong"
		}));
	}

	private void Update()
	{
	}
}
