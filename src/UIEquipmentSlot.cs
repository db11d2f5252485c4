using UnityEngine;

/// <summary>
/// This component represents a single item slot. Item slots are used to display currently equipped items such as the weapon or the armor.
/// </summary>

[AddComponentMenu("NGUI/Examples/UI Equipment Slot")]
public class UIEquipmentSlot : UIItemSlot
{
	public InvEquipment equipment;
	public InvBaseItem.Slot slot;

	/// <summary>
	/// Re-read through equipment on every access, so the slot follows changes made elsewhere. With
	/// no equipment assigned, it shows no item.
	/// </summary>
	protected override InvGameItem observedItem { get { return equipment != null ? equipment.GetItem(slot) : null; } }

	// Item can be dropped if it can be equipped
	protected override InvGameItem Replace (InvGameItem item) { return (equipment != null) ? equipment.Replace(slot, item) : item; }
}
