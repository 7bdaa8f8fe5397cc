/*
 * Content record for a squad: its race classes, a base combat value that defaults to 1, and an
 * AllClasses flag that defaults to true.
 */
using Microsoft.Xna.Framework.Content;
namespace GameLibrary
{
    using System.Collections.Generic;

    public sealed class SquadDef
    {
        [ContentSerializer(FlattenContent = true, CollectionItemName = "Class")]
        public List<RaceClassDef> Classes;
        [ContentSerializer(Optional = true)]
        public float BaseCombatValue = 1.0f;
        [ContentSerializer(Optional = true)]
        public bool AllClasses = true;

        public SquadDef()
        {
        }
    }
}
