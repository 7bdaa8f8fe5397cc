/*
 * Content record holding a flattened list of names, together with order, minimum length and
 * maximum length values.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework.Content;

namespace GameLibrary
{
    public sealed class NameDef
    {
        [ContentSerializer(FlattenContent=true, CollectionItemName="Name")]
        public List<string> Names;
        public int Order;
        public int MinLength;
        public int MaxLength;
        public NameDef() { }
    }
}
