using System;
/// <summary>
/// Empty behaviour whose Start, Update and Main hooks do nothing.
/// </summary>
[Serializable]
public class levelSingle : UnityEngine.MonoBehaviour
{
	// Use this for initialization
	public virtual  void  Start (
	) {}

	// Update is called once per frame
	public virtual  void  Update (
	) {}

	public virtual  void  Main (
	) {}
}
