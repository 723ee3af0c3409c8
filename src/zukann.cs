/*
 * Copies menubutton.zukaid on Awake; the tap handler requests details only when that id's level is
 * nonzero.
 */
using UnityEngine;

public class zukann : MonoBehaviour
{
	public int id;

	private void Awake()
	{
		this.id = menubutton.zukaid;
	}

	public void zukasyousai()
	{
		if (datakyara.LV[this.id] == 0)
		{
			return;
		}
		se.toto[1] = 1;
		MonsterDetailView.PendingDetailId = this.id;
	}
}
