/*
 * Content record for a speech rule: a flattened list of parts of speech, read from Part elements.
 */
using Microsoft.Xna.Framework.Content;
namespace GameLibrary
{
    public sealed class SpeechRule
    {
        [ContentSerializer(FlattenContent = true, CollectionItemName = "Part")]
        public System.Collections.Generic.List<PartOfSpeech> SpeechParts;
    }
}
