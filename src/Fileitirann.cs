/*
 * One row of the key-file or help list. Awake copies the shared id, and Start picks key or help
 * text by whether the parent is menu.fuuiti6. The button writes the row's number back to id before
 * calling keykobetu or helpkobetu. Disabling the row destroys it.
 */
using UnityEngine;
using UnityEngine.UI;

public class Fileitirann : MonoBehaviour
{
	public static int id;	//作る前にmenubuttonが入れる;
	public Text Txt;
	int bango;
	int key;				//1:キーファイル 0:ヘルプ;
	menubutton menu;

	void Awake()
	{
		bango = id;
		menu = GameObject.Find("ButtonController").GetComponent<menubutton>();
	}

	void Start()
	{
		if (transform.parent != null && transform.parent.gameObject == menu.fuuiti6)
		{
			key = 1;
			Txt.text = datatext.key[bango];
		}
		else
		{
			key = 0;
			Txt.text = datatext.help[bango];
		}
	}

	public void buttonFile()
	{
		id = bango;
		if (key == 1)
		{
			menu.keykobetu();
		}
		else
		{
			menu.helpkobetu();
		}
	}

	void OnDisable()
	{
		Destroy(gameObject);//一覧を閉じたら消す
	}
}
