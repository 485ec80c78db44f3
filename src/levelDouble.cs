using System;
/// <summary>
/// Which entry of the menu opened the level list: menuScript sets it for "levels1" and clears it
/// for "levels".
/// </summary>
[Serializable]
public class levelDouble : UnityEngine.MonoBehaviour
{
	[NonSerialized]
	public static bool levelDoubleStart;
}
