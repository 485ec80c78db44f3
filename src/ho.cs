using System;
/// <summary>
/// Whether sound may play in the next scene: refresh sets it before a reload, and the failed and
/// cleared paths of the pirate scripts clear it.
/// </summary>
[Serializable]
public class ho : UnityEngine.MonoBehaviour
{
	[NonSerialized]
	public static bool soundPlay;
}
