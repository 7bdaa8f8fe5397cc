/*
 * Describes a defensive action that is loaded from content or from a binary save and written back
 * by Serialize. DefendsAgainst tests whether it counters a given attack type. The reading
 * constructor consumes fields in exactly the order Serialize writes them, so the two must change
 * together.
 */
using System.IO;
using Microsoft.Xna.Framework.Content;

namespace GameLibrary
{
    public sealed class DefendDef
    {
        public DefendDef()
        {
        }

        public DefendDef(BinaryReader reader, uint saveFileVersion)
        {
            Verb = reader.ReadString();
            DefendTime = reader.ReadSingle();
            // Saves below version 47 carry no AttackDelay. The reader skips it and uses 1.0 rather
            // than consuming bytes that belong to the type count.
            if (saveFileVersion >= 47)
                AttackDelay = reader.ReadSingle();
            else
                AttackDelay = 1.0f;

            int defendTypeCount = reader.ReadInt32();
            DefendTypes = new AttackType[defendTypeCount];
            for (int i = 0; i < defendTypeCount; ++i)
                DefendTypes[i] = (AttackType)reader.ReadInt32();
        }

        public void Serialize(BinaryWriter writer)
        {
            writer.Write(Verb);
            writer.Write(DefendTime);
            writer.Write(AttackDelay);
            writer.Write(DefendTypes.Length);
            foreach (AttackType attackType in DefendTypes)
                writer.Write((int)attackType);
        }

        public string Verb;
        [ContentSerializer(Optional = true)]
        public string SFXEventName;

        [ContentSerializer(Optional = true)]
        public float DefendTime = 1.0f;

        [ContentSerializer(Optional = true)]
        public float AttackDelay = 1.0f;

        [ContentSerializer(FlattenContent = true, CollectionItemName = "DefendType")]
        public AttackType[] DefendTypes;

        /// <summary>
        /// Does a linear scan that needs a non-null DefendTypes; an empty array defends against
        /// nothing.
        /// </summary>
        public bool DefendsAgainst(AttackType attackType)
        {
            foreach (AttackType curType in DefendTypes)
            {
                if (curType == attackType)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
