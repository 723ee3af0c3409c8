/*
 * Plays a bounce on its own transform, started when other code sets the static ugoku. That value
 * is shared by every instance and advanced by whichever instance updates each frame; syokai makes
 * each instance ignore the first trigger it sees.
 */
using UnityEngine;
using UnityEngine.UI;
public class kyarae : MonoBehaviour
{
  public static int ugoku;
  int syokai;
  // Start is called before the first frame update
  void Start()
  {

  }

  // Update is called once per frame
  void Update()
  {

    if(ugoku >= 1){
      if(syokai == 0){
        // The first trigger this instance sees only clears ugoku, so that trigger produces no
        // animation.
        syokai = 1;
        ugoku = 0;
        return;
      }
      else if(ugoku == 5){
        ugoku = 0;
        gameObject.transform.localScale = new Vector3(1f,1f,1f);
        // Resets to 1 and then adds 0.3, leaving a uniform 1.3; this is the only place x and z
        // change.
        gameObject.transform.localScale = new Vector3(gameObject.transform.localScale.x+0.3f,gameObject.transform.localScale.y+0.3f,gameObject.transform.localScale.z+0.3f);
      }
      else if(gameObject.transform.localScale.y < 1.3 && ugoku == 4){
        ugoku = 5;
      }
      else if(ugoku == 4){
        gameObject.transform.localScale = new Vector3(gameObject.transform.localScale.x,gameObject.transform.localScale.y-Time.deltaTime*1,gameObject.transform.localScale.z);
      }
      else if(gameObject.transform.localScale.y > 1.35 && ugoku == 3){
        ugoku = 4;
      }
      else if(gameObject.transform.localScale.y < 1.25  || ugoku == 3){
        ugoku = 3;
        gameObject.transform.localScale = new Vector3(gameObject.transform.localScale.x,gameObject.transform.localScale.y+Time.deltaTime*1,gameObject.transform.localScale.z);
      }
      else if(gameObject.transform.localScale.y > 1.45  || ugoku == 2){
        ugoku = 2;
        gameObject.transform.localScale = new Vector3(gameObject.transform.localScale.x,gameObject.transform.localScale.y-Time.deltaTime*3,gameObject.transform.localScale.z);
      }
      else if(ugoku == 1){
        gameObject.transform.localScale = new Vector3(gameObject.transform.localScale.x,gameObject.transform.localScale.y+Time.deltaTime*3,gameObject.transform.localScale.z);
      }


    }

  }

}
