using UnityEngine;

public class objectVarSmalObject : MonoBehaviour {
	
	public string data;
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		// While the manager's isChange is false the collider is reset to 1x1 on every frame.
		if (!GameObject.Find("DemoManager").GetComponent<NewObjectScriptObjectSmall>().isChange) {
			gameObject.GetComponent<BoxCollider2D>().size = new Vector2(1,1);
		}
		if (data != null) {
			// Loads from Resources on every frame while data is set; an unknown path yields null
			// and clears the sprite.
			GetComponent<SpriteRenderer>().sprite = Resources.Load(data,typeof(Sprite)) as Sprite;
		}
	}
}
