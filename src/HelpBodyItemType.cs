namespace GameLibrary
{
    /// <summary>
    /// Text is 0, so an unset value reads as Text.
    /// </summary>
    public enum HelpBodyItemType
    {
        Text,
        Image,
    }
}
