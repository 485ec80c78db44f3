/*
 * Loads the "Level_cleared_1" scene when OnCollision is passed an object tagged "Ground"; other
 * tags are ignored.
 */
using System;
[Serializable]
public class levelfailed : UnityEngine.MonoBehaviour
{
    public string levelToLoad;

	public virtual  void  OnCollision (
        UnityEngine.GameObject other
	) {
		if ( other.gameObject.tag == "Ground" )
        UnityEngine.Application.LoadLevel("Level_cleared_1");
	}

	public virtual  void  Main (
	) {}
}
