using System;
using UnityEngine;

[Serializable]
public class MoreGamesLink : MonoBehaviour
{
	public RaycastHit hit;
    string moreGames = "https://play.google.com/store/apps/developer?id=Sample+Studio";


	// Use this for initialization
	public virtual void Start(){}
	
	// Update is called once per frame
	public virtual void  Update ()
	{
        if (Input.GetMouseButtonDown(0) && collider.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit, Mathf.Infinity)) Application.OpenURL(moreGames);
	}
}
