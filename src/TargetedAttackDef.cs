/*
 * Pairs an attack with the material types it targets, and reads and writes both to a binary
 * stream. The layout is a count, then that many material-type integers, then the attack in
 * AttackDef's own format. The reader and Serialize must change together.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;

namespace GameLibrary
{
    public sealed class TargetedAttackDef
    {
        [ContentSerializer(FlattenContent = true, CollectionItemName = "TargetedMaterial")]
        public List<MaterialType> TargetedMaterials = new List<MaterialType>();
        public AttackDef AttackDef;

        public TargetedAttackDef() { }

        public TargetedAttackDef(BinaryReader reader, uint saveFileVersion)
        {
            int numberTargeted = reader.ReadInt32();

            this.TargetedMaterials = new List<MaterialType>(numberTargeted);

            for (int i = 0; i < numberTargeted; i++)
            {
                this.TargetedMaterials.Add((MaterialType)reader.ReadInt32());
            }

            // The save version is passed on so that AttackDef can handle its own older layouts.
            this.AttackDef = new AttackDef(reader, saveFileVersion);
        }

        public void Serialize(BinaryWriter writer)
        {
            writer.Write(this.TargetedMaterials.Count);

            foreach (var targetedMaterial in this.TargetedMaterials)
            {
                writer.Write((int)targetedMaterial);
            }

            // AttackDef must be set. It is written last to match the order in which the reading
            // constructor expects it.
            this.AttackDef.Serialize(writer);
        }
    }
}
