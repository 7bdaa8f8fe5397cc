/*
 * Loads the Items, Materials and Storage assets through a ContentManager rooted at Content. It
 * then prints values that the library derives from them: quality-scaled value and wording, effect
 * amounts, material colour and damage properties, and item permissions.
 */
using System;
using GameLibrary;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;

// Loads the built content the way the game does and prints what the library computes from it.
var content = new ContentManager(new GameServiceContainer(), "Content");

foreach (ItemDef item in content.Load<ItemDef[]>("Items"))
{
    Console.WriteLine("{0}: value {1} ({2} when {3}), food {4}, sleeps: {5}", item.Name, item.Value,
        item.Value * ItemDef.ValueModifier(ItemQuality.Fine), ItemDef.CraftedText(ItemQuality.Fine),
        item.EffectAmount(ItemEffectType.Food), item.HasEffect(ItemEffectType.Sleep));
}

MaterialProperty material = content.Load<MaterialProperty[]>("Materials")[0];
Console.WriteLine("{0} ({1}), shown at half light as {2}:", material.GroupNameOrName(), material.Type, material.ConvertColor(0.5f));
// The loop stops before Count and casts each type to index DamageProperties, so the array needs an
// entry for every damage type below Count.
for (DamageType type = DamageType.Slash; type < DamageType.Count; type++)
{
    DamageProperty damage = material.DamageProperties[(int)type];
    Console.WriteLine("  {0}: blocks {1}, breaks at {2}, receives {3:P0}", type, damage.Blocks, damage.Break, damage.PercentReceived);
}

StorageDef storage = content.Load<StorageDef>("Storage");
foreach (ItemID id in new[] { ItemID.Bread, ItemID.Meat, ItemID.RawStone })
{
    Console.WriteLine("storage allows {0}: {1}", id, storage.AllowedItems.IsItemAllowed(id));
}
