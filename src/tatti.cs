/*
 * Logs, on each left mouse press, the name of the object whose 2D collider lies under the pointer,
 * found through the main camera.
 */
using UnityEngine;

public class tatti : MonoBehaviour {

	void Start () {
		
	}
	
	void Update () {

        if (Input.GetMouseButtonDown(0))
        {
            Vector3 mousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            Collider2D c2d = Physics2D.OverlapPoint(mousePosition);
            if (c2d)
            {
                GameObject obj = c2d.transform.gameObject;
                Debug.Log(obj.name);
            }
        }
    }
}
