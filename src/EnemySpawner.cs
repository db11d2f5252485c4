using UnityEngine;

/// <summary>
/// Once switched on, brings copies of its enemy at its spawn point, count of them, one every
/// interval seconds.
/// </summary>
public class EnemySpawner : MonoBehaviour {

	public GameObject enemy;
	public Transform spawnPoint;
	public int count = 4;
	public float interval = 2f;
	private int spawned;
	private float timer;

	void Update () {
		if (spawned >= count) {
			return;
		}
		timer -= Time.deltaTime;
		if (timer <= 0f) {
			timer = interval;
			Instantiate (enemy, spawnPoint.position, spawnPoint.rotation);
			spawned++;
		}
	}
}
