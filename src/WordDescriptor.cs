namespace GameLibrary
{
    /// <summary>
    /// A word and its part of speech, as listed in a language's preferred and disallowed words.
    /// </summary>
    public sealed class WordDescriptor
    {
        public string Word;
        public PartOfSpeech PartOfSpeech;
    }
}
