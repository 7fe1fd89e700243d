/*
 * Holds a list root and an EntourageSingleDetail template for an entourage list.
 */
using UnityEngine;

public class EntourageList : MonoBehaviour
{
	public GameObject entourageListRoot;
	public EntourageSingleDetail entourageListTemplate;
	
	public void CreateEntourageList()
	{
		
	}
}
