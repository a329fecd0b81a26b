using UnityEngine;

/// <summary>
/// Sits on the "DemoManager" object. While isChange is false, objectVarSmalObject resets its
/// collider to 1x1 on every frame.
/// </summary>
public class NewObjectScriptObjectSmall : MonoBehaviour {
	public bool isChange;
}
