/*
 * Checks the equipment scene through messages and frames. Items listed for the hero are equipped
 * on the first frame and shown as slot text. Clicking a slot moves its item to or from the static
 * held item, and the random-item button replaces the item in exactly one slot. The other tests
 * clear the button's equipment, the database or a slot's equipment, then assert that the items
 * stay put and the log shows no exception.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class EquipmentTests
{
	/// <summary>
	/// The four slots compared before and after a click.
	/// </summary>
	static readonly InvBaseItem.Slot[] Slots = { InvBaseItem.Slot.Weapon, InvBaseItem.Slot.Shield, InvBaseItem.Slot.Body, InvBaseItem.Slot.Boots };

	[Fact]
	public void EquipsListedItemsOnStartAndARandomItemOnClick()
	{
		Game.Load("equipment");
		var hero = Game.Find("Hero");
		var eq = hero.GetComponent<InvEquipment>();
		Engine.Frame();

		// Expected item IDs per slot. Boots stays empty, and the log must name ID 99 as
		// unresolvable.
		foreach (var (slot, id) in new[] { (InvBaseItem.Slot.Weapon, 1), (InvBaseItem.Slot.Shield, 3), (InvBaseItem.Slot.Body, 4) })
		{
			var item = eq.GetItem(slot);
			Assert.Equal(id, item.id);
			Assert.InRange(item.itemLevel, item.baseItem.minItemLevel, item.baseItem.maxItemLevel);
			Assert.InRange((int)item.quality, 0, 11);
			Assert.Equal(item.name, Game.Find(slot + "Slot").GetComponent<TextMesh>().text);
		}
		Assert.Null(eq.GetItem(InvBaseItem.Slot.Boots));
		Assert.Contains("Can't resolve the item ID of 99", Game.Log.ToString());
		// No EquipItems component may remain on the hero after the first frame.
		Assert.Null(hero.GetComponent<EquipItems>());

		var sword = eq.GetItem(InvBaseItem.Slot.Weapon);
		var shield = eq.GetItem(InvBaseItem.Slot.Shield);
		// heldItem is static, so it is reset to keep state from other tests out.
		UIItemSlot.heldItem = null;
		Game.Find("WeaponSlot").SendMessage("OnClick");
		Engine.Frame();
		Assert.Same(sword, UIItemSlot.heldItem);
		Assert.Null(eq.GetItem(InvBaseItem.Slot.Weapon));
		Assert.Equal("", Game.Find("WeaponSlot").GetComponent<TextMesh>().text);
		// Clicking the shield slot while holding the sword changes neither the held item nor the
		// shield.
		Game.Find("ShieldSlot").SendMessage("OnClick");
		Assert.Same(sword, UIItemSlot.heldItem);
		Assert.Same(shield, eq.GetItem(InvBaseItem.Slot.Shield));
		Game.Find("WeaponSlot").SendMessage("OnClick");
		Assert.Null(UIItemSlot.heldItem);
		Assert.Same(sword, eq.GetItem(InvBaseItem.Slot.Weapon));

		var before = Slots.Select(eq.GetItem).ToArray();
		Game.Find("RandomItemButton").SendMessage("OnClick");
		Engine.Frame();
		// Collects slots whose item differs by reference from before. Assert.Single below requires
		// exactly one such slot.
		var changed = Slots.Where((s, i) => eq.GetItem(s) != before[i]).ToList();
		var random = eq.GetItem(Assert.Single(changed));
		Assert.Contains(random.baseItem, InvDatabase.list[0].items);
		Assert.Equal(random.name, Game.Find(changed[0] + "Slot").GetComponent<TextMesh>().text);
	}

	[Fact]
	public void RandomItemWithNoEquipmentOrAnEmptyDatabaseDoesNothing()
	{
		Game.Load("equipment");
		Engine.Frame();
		var eq = Game.Find("Hero").GetComponent<InvEquipment>();
		var button = Game.Find("RandomItemButton");
		var before = Slots.Select(eq.GetItem).ToArray();

		button.GetComponent<EquipRandomItem>().equipment = null;
		button.SendMessage("OnClick");
		button.GetComponent<EquipRandomItem>().equipment = eq;
		// Empties the database's first list, which the assert at 808 treats as the source of
		// random items.
		InvDatabase.list[0].items.Clear();
		button.SendMessage("OnClick");

		Assert.Equal(before, Slots.Select(eq.GetItem));
		Assert.DoesNotContain("Exception", Game.Log.ToString());
	}

	[Fact]
	public void SlotWithNoEquipmentShowsNothingAndGivesADroppedItemBack()
	{
		Game.Load("equipment");
		var slot = Game.Find("WeaponSlot");
		slot.GetComponent<UIEquipmentSlot>().equipment = null;
		Engine.Frame();
		Assert.Equal("", slot.GetComponent<TextMesh>().text);

		// Builds item 2 directly from the database to drop on a slot that has no equipment.
		var held = new InvGameItem(2, InvDatabase.FindByID(2));
		UIItemSlot.heldItem = held;
		slot.SendMessage("OnClick");
		Assert.Same(held, UIItemSlot.heldItem);
		UIItemSlot.heldItem = null;
		Assert.DoesNotContain("Exception", Game.Log.ToString());
	}
}
