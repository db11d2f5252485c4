// Small replacement for the NGUI kit's inventory example classes (which can't be had here), written from
// what the equipment scripts call: an item database, the items, and a character's equipment.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>The kind of an item: where it is worn.</summary>
public class InvBaseItem
{
	public enum Slot { None, Weapon, Shield, Body, Boots }

	public int id;
	public string name;
	public Slot slot;
	public int minItemLevel = 1;
	public int maxItemLevel = 50;
}

/// <summary>One item that exists in play: its kind, quality and level.</summary>
public class InvGameItem
{
	public enum Quality { Broken, Cursed, Damaged, Worn, Sturdy, Polished, Improved, Crafted, Superior, Enchanted, Epic, Legendary }

	public readonly int id;
	public readonly InvBaseItem baseItem;
	public Quality quality = Quality.Sturdy;
	public int itemLevel = 1;

	public InvGameItem(int id, InvBaseItem baseItem)
	{
		this.id = id;
		this.baseItem = baseItem;
	}

	public string name { get { return quality + " " + baseItem.name; } }
}

/// <summary>A list of item kinds; every database of the scene is searched by id.</summary>
public class InvDatabase : MonoBehaviour
{
	public List<InvBaseItem> items = new List<InvBaseItem>();

	/// <summary>The databases of the loaded scene.</summary>
	public static List<InvDatabase> list
	{
		get { return Engine.SceneObjects().Select(g => g.GetComponent<InvDatabase>()).Where(d => d != null).ToList(); }
	}

	/// <summary>The item kind with this id, or null when no database has it.</summary>
	public static InvBaseItem FindByID(int id)
	{
		return list.SelectMany(d => d.items).FirstOrDefault(i => i.id == id);
	}
}

/// <summary>What a character wears: one item per slot.</summary>
public class InvEquipment : MonoBehaviour
{
	readonly Dictionary<InvBaseItem.Slot, InvGameItem> worn = new Dictionary<InvBaseItem.Slot, InvGameItem>();

	/// <summary>Wears the item in its own slot and gives back what was there.</summary>
	public InvGameItem Equip(InvGameItem item)
	{
		return Replace(item.baseItem.slot, item);
	}

	/// <summary>Puts the item into the slot and gives back the one that was there; an item that doesn't
	/// belong in this slot is given back instead.</summary>
	public InvGameItem Replace(InvBaseItem.Slot slot, InvGameItem item)
	{
		if (item != null && item.baseItem.slot != slot) return item;
		var old = GetItem(slot);
		worn[slot] = item;
		return old;
	}

	public InvGameItem GetItem(InvBaseItem.Slot slot)
	{
		return worn.TryGetValue(slot, out var item) ? item : null;
	}
}

/// <summary>A slot on screen: its label shows the item it watches; a click swaps the held item in.</summary>
public abstract class UIItemSlot : MonoBehaviour
{
	/// <summary>The item the player holds, picked up from a slot.</summary>
	public static InvGameItem heldItem;

	public TextMesh label;

	protected abstract InvGameItem observedItem { get; }
	protected abstract InvGameItem Replace(InvGameItem item);

	void Update()
	{
		var item = observedItem;
		if (label != null) label.text = item != null ? item.name : "";
	}

	void OnClick()
	{
		heldItem = Replace(heldItem);
	}
}

public static class NGUITools
{
	/// <summary>A whole number from min to max, both included.</summary>
	public static int RandomRange(int min, int max)
	{
		return Random.Range(min, max + 1);
	}
}
