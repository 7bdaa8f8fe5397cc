/*
 * Holds content-loaded ammunition stats and static lookups that relate item IDs to ammo kinds and
 * to the containers that carry them. ItemIDToAmmoType and ContainersByAmmoID both key on the ammo
 * item IDs (MusketRound, CrossbowBolt). IsAmmoContainer keys on the container IDs those lists hand
 * out, so a new ammo kind means extending all three switches together.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework.Content;

namespace GameLibrary
{
    public enum AmmoType
    {
        MusketRound,
        Bolt,

        /// <summary>
        /// Count is also what ItemIDToAmmoType returns for an item that is not ammo.
        /// </summary>
        Count
    }

    public sealed class AmmoDef
    {
        /// <summary>
        /// Required and flattened: each entry appears as a repeated Damage element directly inside
        /// the ammo entry.
        /// </summary>
        [ContentSerializer(FlattenContent = true, CollectionItemName = "Damage")]
        public DamageType[] DamageTypes;

        [ContentSerializer(Optional = true)]
        public float Point = 0.0f;

        [ContentSerializer(Optional = true)]
        public float PenetrationDepth = 0.0f;

        [ContentSerializer(Optional = true)]
        public float Edge = 0.0f;

        [ContentSerializer(Optional = true)]
        public float BluntModifier = 1.0f;

        [ContentSerializer(Optional = true)]
        public float VelocityModifier = 1.0f;

        [ContentSerializer(Optional = true)]
        public float WeaponSize = 1.0f;

        [ContentSerializer(Optional = true)]
        public float KnockbackModifier = 0.0f;

        public static AmmoType ItemIDToAmmoType(ItemID itemID)
        {
            switch (itemID)
            {
                case ItemID.MusketRound:
                    return AmmoType.MusketRound;
                case ItemID.CrossbowBolt:
                    return AmmoType.Bolt;
            }

            return AmmoType.Count;
        }

        /// <summary>
        /// Builds a fresh one-item list on every call, so callers may modify it. Any ID other than
        /// the two ammo items yields null, not an empty list.
        /// </summary>
        public static List<ItemID> ContainersByAmmoID(ItemID ammo)
        {
            switch (ammo)
            {
                case ItemID.MusketRound:
                    List<ItemID> ammoPouches = new List<ItemID>();
                    ammoPouches.Add(ItemID.AmmoPouch);
                    return ammoPouches;
                case ItemID.CrossbowBolt:
                    List<ItemID> quivers = new List<ItemID>();
                    quivers.Add(ItemID.Quiver);
                    return quivers;
            }

            return null;
        }

        /// <summary>
        /// Despite the parameter name, this expects a container ID. It is true only for AmmoPouch
        /// and Quiver, the IDs that ContainersByAmmoID returns.
        /// </summary>
        public static bool IsAmmoContainer(ItemID ammo)
        {
            switch (ammo)
            {
                case ItemID.AmmoPouch:
                case ItemID.Quiver:
                    return true;
            }

            return false;
        }
    }
}
