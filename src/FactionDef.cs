/*
 * Defines a faction from content: its type, language, population bounds and the squads it fields,
 * listed as repeated Squad elements.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace GameLibrary
{
    public sealed class FactionDef
    {
        public FactionType Type;
        public Language Language;
        public int MinPopulation;
        public int MaxPopulation;

        [ContentSerializer(FlattenContent = true, CollectionItemName = "Squad")]
        public List<SquadDef> Squads;
    }
}
