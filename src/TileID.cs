namespace GameLibrary
{
    /// <summary>
    /// Count follows the last tile and marks no tile, as in BodyDef.BaseTile and
    /// ItemDef.EquippedTileID.
    /// </summary>
    public enum TileID
    {
        SolidSelectionFloor,

        Count
    }
}
