/*
 * Wraps naming rules loaded from content as repeated Rule elements.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework.Content;

namespace GameLibrary
{
    public sealed class NameRules
    {
        [ContentSerializer(FlattenContent = true, CollectionItemName = "Rule")]
        public List<SpeechRule> Rules;
    }
}
