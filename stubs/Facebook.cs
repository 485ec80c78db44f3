// Stand-in for the Facebook sharing service: a share prints what would be posted.
using System;

public static class Facebook
{
	public static void Share(string message)
	{
		Console.WriteLine("Facebook: share \"" + message + "\"");
	}
}
