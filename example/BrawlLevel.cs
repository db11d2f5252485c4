// The Animator-hero levels "brawl3" ... "brawl12" (build indexes 3 to 12), where the hero runs HeroController.
using UnityEngine;

public static partial class Scenes
{
	static void BrawlLevel()
	{
	}
}
