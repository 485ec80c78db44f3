using System.Collections;
using System;
using Boo.Lang.Runtime;
[Serializable]
public class logo : UnityEngine.MonoBehaviour
{
	public logo()
	{
	}

	public virtual  IEnumerator Start (
	) {
		// The splash screen stays up for four seconds before the story scene loads.
		yield return new UnityEngine.WaitForSeconds((float)(4));
		UnityEngine.Application.LoadLevel("story");
	}

	public virtual  void  Main (
	) {}
}
