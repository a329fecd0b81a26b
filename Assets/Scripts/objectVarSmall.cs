using UnityEngine;

public class objectVarSmall : MonoBehaviour {

	public string data;
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		if (data != null) {
			// Reloads every frame, so a change to data shows without any other call.
			GetComponent<SpriteRenderer>().sprite = Resources.Load(data,typeof(Sprite)) as Sprite;
		}
	}
}
