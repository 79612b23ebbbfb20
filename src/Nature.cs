/*
 * Spawns the scenery for the chosen fishing spot: at scene start, the prefab matching
 * Global.LOCATION is instantiated, LAKE1 for 0 through LAKE7 for 6.
 */
using UnityEngine;

public class Nature : MonoBehaviour {

	public GameObject LAKE1;
	public GameObject LAKE2;
	public GameObject LAKE3;
	public GameObject LAKE4;
	public GameObject LAKE5;
	public GameObject LAKE6;
	public GameObject LAKE7;

	// Use this for initialization
	void Start () {

		// A LOCATION outside 0–6 matches no branch, so no lake prefab is created.
		if (Global.LOCATION==0) {
		
			Instantiate (LAKE1);
		
		}

		if (Global.LOCATION==1) {
			
			Instantiate (LAKE2);
			
		}

		if (Global.LOCATION==2) {
			
			Instantiate (LAKE3);
			
		}

		if (Global.LOCATION==3) {
			
			Instantiate (LAKE4);
			
		}

		if (Global.LOCATION==4) {
			
			Instantiate (LAKE5);
			
		}

		if (Global.LOCATION==5) {
			
			Instantiate (LAKE6);
			
		}

		if (Global.LOCATION==6) {
			
			Instantiate (LAKE7);
			
		}
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
