/*
 * On click, equips a random item from the first database list onto the assigned equipment, with a
 * random quality and level; it does nothing if no equipment is assigned or the list is empty.
 */
using UnityEngine;

/// <summary>
/// Example script that will equip a random item.
/// </summary>

[AddComponentMenu("NGUI/Examples/Equip Random Item")]
public class EquipRandomItem : MonoBehaviour
{
	public InvEquipment equipment;

	void OnClick ()
	{
		if (equipment == null) return;
		var items = InvDatabase.list[0].items;
		if (items.Count == 0) return;

		const int maxQuality = 12;
		int id = Random.Range(0, items.Count);
		InvBaseItem bi = items[id];
		InvGameItem gi = new InvGameItem(id, bi);
		gi.quality = (InvGameItem.Quality)Random.Range(0, maxQuality);
		gi.itemLevel = NGUITools.RandomRange(bi.minItemLevel, bi.maxItemLevel);
		equipment.Equip(gi);
	}
}
