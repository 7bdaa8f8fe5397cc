/*
 * Help content tree: each topic has a title, body items and nested subtopics of the same type, so
 * topics can nest to any depth.
 */
using Microsoft.Xna.Framework.Content;
namespace GameLibrary
{

    public sealed class HelpTopic
    {
        public string Title;
        [ContentSerializer(FlattenContent = true, CollectionItemName = "Item")]
        public HelpBodyItem[] BodyItems;
        [ContentSerializer(FlattenContent = true, CollectionItemName = "Topic")]
        public HelpTopic[] Topics;
    }
}
