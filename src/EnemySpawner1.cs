using UnityEngine;

/// <summary>
/// The level's second spawner, for a second spawn point and enemy.
/// </summary>
public class EnemySpawner1 : EnemySpawner {
}
