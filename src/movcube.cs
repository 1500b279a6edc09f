/*
 * Moves the object up and down forever along local y: two coroutines start each other in turn,
 * each waiting one second, then starting a one-second linear iTween move to y 2 or 0.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class movcube : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine(MovUp());
    }

    IEnumerator MovUp ()
    {
        yield return new WaitForSeconds(1f);
        iTween.MoveTo(gameObject, iTween.Hash("y",2f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
        // The next wait runs while this tween plays, so the moves follow back to back.
        StartCoroutine(MovDown());
    }

    IEnumerator MovDown()
    {
        yield return new WaitForSeconds(1f);
        iTween.MoveTo(gameObject, iTween.Hash("y", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
        StartCoroutine(MovUp());
    } 
    // Update is called once per frame
    void Update()
    {
        
    }
}
