using UnityEngine;
using UnityEngine.UI;

public class kyarasyousai2 : MonoBehaviour {


	// Use this for initialization
	void Start () 
	{
	}
	
	// Update is called once per frame
	void Update () 
	{
	}
}
