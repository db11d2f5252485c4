// The street levels "level3" ... "level17" (build indexes 3 to 17), where the hero runs heroattack.
using UnityEngine;

public static partial class Scenes
{
	static void StreetLevel()
	{
	}
}
