/*
 * Content record pairing a material with an optional flattened list of starting items. The list
 * stays null when content gives none.
 */
using System.Collections.Generic;

using Microsoft.Xna.Framework.Content;

namespace GameLibrary
{
    public sealed class StartingItemDef
    {
        public Material Material;

        [ContentSerializer(Optional = true, FlattenContent = true)]
        public List<StartingItem> IDs;

        public StartingItemDef()
        {
        }
    }
}
