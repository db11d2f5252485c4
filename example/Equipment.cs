// The "equipment" scene: an object that turns to look at its target, and the equipment screen: an item
// database, a hero who equips his listed items on start, a button that equips a random item, and a slot
// on screen for each slot in use.
using UnityEngine;

public static partial class Scenes
{
	static void Equipment()
	{
		var target = Obj("Target", 0f, 0f, 5f);
		Obj("Looker").Add<LookAtTarget>(l => l.target = target.transform);

		Obj("ItemDatabase").Add<InvDatabase>(d => d.items.AddRange(new[]
		{
			Item(1, "Sword", InvBaseItem.Slot.Weapon, 1, 10),
			Item(2, "Axe", InvBaseItem.Slot.Weapon, 5, 20),
			Item(3, "Shield", InvBaseItem.Slot.Shield, 1, 5),
			Item(4, "Leather Armor", InvBaseItem.Slot.Body, 2, 8),
			Item(5, "Boots", InvBaseItem.Slot.Boots, 10, 15),
		}));

		// 99 is in no database: it is logged and the others still equip.
		var hero = Obj("Hero");
		var equipment = hero.Add<InvEquipment>();
		hero.Add<EquipItems>(e => e.itemIDs = new[] { 1, 3, 99, 4 });

		Obj("RandomItemButton").Add<EquipRandomItem>(b => b.equipment = equipment);

		foreach (var slot in new[] { InvBaseItem.Slot.Weapon, InvBaseItem.Slot.Shield, InvBaseItem.Slot.Body, InvBaseItem.Slot.Boots })
		{
			var go = Obj(slot + "Slot");
			var label = go.Add<TextMesh>();
			go.Add<UIEquipmentSlot>(s => { s.equipment = equipment; s.slot = slot; s.label = label; });
		}
	}

	static InvBaseItem Item(int id, string name, InvBaseItem.Slot slot, int minLevel, int maxLevel)
	{
		return new InvBaseItem { id = id, name = name, slot = slot, minItemLevel = minLevel, maxItemLevel = maxLevel };
	}
}
