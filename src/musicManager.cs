using System;
/// <summary>
/// The music object; menuScript drops this reference when the music is switched off.
/// </summary>
[Serializable]
public class musicManager : UnityEngine.MonoBehaviour
{
	[NonSerialized]
	public static UnityEngine.GameObject go;
}
