/*
 * Start runs as a coroutine that waits four seconds and then loads the "story" scene.
 */
using System.Collections;
using System;
[Serializable]
public class logo : UnityEngine.MonoBehaviour
{
	public virtual  IEnumerator Start (
	) {
		yield return new UnityEngine.WaitForSeconds(4f);
		UnityEngine.Application.LoadLevel("story");
	}

	public virtual  void  Main (
	) {}
}
