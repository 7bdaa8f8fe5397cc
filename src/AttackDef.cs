/*
 * Describes one attack, loaded either from content or from a binary save stream, and written back
 * with Serialize. The reading constructor and Serialize must stay in step. Serialize always writes
 * the newest layout: verb, sound event name, attack type, time, range X and Y, ammo flag, then a
 * damage count and values. The reader skips fields that older save versions lack and fills in
 * defaults for them. Helper methods classify the attack by type range and by reach, and give verb
 * phrases for damage types.
 */
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;

namespace GameLibrary
{
    public sealed class AttackDef
    {
        public string Verb;
        [ContentSerializer(Optional = true)]
        public float AttackTime = 3.0f;
        [ContentSerializer(Optional = true)]
        public string SFXEventName;
        public AttackType AttackType;
        [ContentSerializer(Optional = true)]
        public Vector2 AttackRange = new Vector2(0.0f, 2.0f);
        [ContentSerializer(Optional = true)]
        public bool RequiresAmmo = false;
        [ContentSerializer(FlattenContent = true, CollectionItemName = "Damage")]
        public DamageType[] DamageTypes;

        public AttackDef() { }

        /// <summary>
        /// Reads fields in the order Serialize writes them, gated on the save version. The sound
        /// name exists only from version 46, and the range and ammo flag only from version 5.
        /// </summary>
        public AttackDef(BinaryReader reader, uint saveFileVersion)
        {
            this.Verb = reader.ReadString();

            if (saveFileVersion >= 46)
            {
                this.SFXEventName = reader.ReadString();
                // Serialize writes "" for a null sound name, so this turns the empty string back
                // into null.
                if (this.SFXEventName == "") this.SFXEventName = null;
            }

            this.AttackType = (AttackType)reader.ReadInt32();
            this.AttackTime = reader.ReadSingle();

            // Saves before version 5 lack the range and ammo fields, so they get the same values
            // as the field initializers.
            if (saveFileVersion < 5)
            {
                this.AttackRange = new Vector2(0.0f, 2.0f);
                this.RequiresAmmo = false;
            }
            else
            {
                this.AttackRange = new Vector2(reader.ReadSingle(), reader.ReadSingle());
                this.RequiresAmmo = reader.ReadBoolean();
            }

            // Saves before version 46 stored no sound name, so shooting attacks get one chosen
            // from the exact upper range value. For example, a Y of 64 gives BLUNDERBUSS_FIRE. Any
            // other value, or any other verb, leaves the sound name null.
            if (saveFileVersion < 46 && this.Verb == "shoots")
            {
                if (this.AttackRange.Y == 25.0f)
                {
                    this.SFXEventName = "PISTOL_FIRE";
                }
                else if (this.AttackRange.Y == 64.0f)
                {
                    this.SFXEventName = "BLUNDERBUSS_FIRE";
                }
                else if (this.AttackRange.Y == 256.0f)
                {
                    this.SFXEventName = "CROSSBOW_FIRE";
                }
            }

            // Damage types are stored as a count followed by that many integers. Serialize writes
            // the same layout.
            int numberDamageTypes = reader.ReadInt32();

            this.DamageTypes = new DamageType[numberDamageTypes];

            for (int i = 0; i < numberDamageTypes; i++)
            {
                this.DamageTypes[i] = (DamageType)reader.ReadInt32();
            }
        }

        public void Serialize(BinaryWriter writer)
        {
            writer.Write(this.Verb);
            // A null sound name is written as an empty string, which the reader maps back to null.
            if (this.SFXEventName == null)
            {
                writer.Write("");
            }
            else
            {
                writer.Write(this.SFXEventName);
            }
            writer.Write((int)this.AttackType);
            writer.Write(this.AttackTime);
            writer.Write(this.AttackRange.X);
            writer.Write(this.AttackRange.Y);
            writer.Write(this.RequiresAmmo);

            // DamageTypes must be set here. Its length is written before the values because the
            // reader needs the count to size the array.
            writer.Write(this.DamageTypes.Length);

            foreach (var damageType in this.DamageTypes)
            {
                writer.Write((int)damageType);
            }
        }

        /// <summary>
        /// Relies on the physical attack types lying together from PhysicalStart to PhysicalEnd in
        /// AttackType. A value inserted between them would change the result.
        /// </summary>
        public bool IsPhysicalAttack()
        {
            return this.AttackType >= AttackType.PhysicalStart && this.AttackType <= AttackType.PhysicalEnd;
        }

        /// <summary>
        /// Only an upper range strictly above 2.0 counts as ranged, so the default range (0, 2) is
        /// not ranged.
        /// </summary>
        public bool IsRangedAttack()
        {
            return this.AttackRange.Y > 2.0f;
        }


        /// <summary>
        /// Types not listed here, such as Poison, fall back to "damaging".
        /// </summary>
        public static string DamageString(DamageType damageType)
        {
            switch (damageType)
            {
                case DamageType.Slash: return "cutting";
                case DamageType.Pierce: return "poking";
                case DamageType.Blunt: return "smashing";
                case DamageType.Heat: return "heating";
                case DamageType.Cold: return "cooling";
                default: return "damaging";
            }
        }

        /// <summary>
        /// Same mapping as DamageString, but for destruction; unlisted types give "destroying".
        /// </summary>
        public static string DestroyString(DamageType damageType)
        {
            switch (damageType)
            {
                case DamageType.Slash: return "slicing through";
                case DamageType.Pierce: return "piercing through";
                case DamageType.Blunt: return "crushing";
                case DamageType.Heat: return "burning";
                case DamageType.Cold: return "freezing";
                default: return "destroying";
            }
        }
    }
}
