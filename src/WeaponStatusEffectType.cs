namespace GameLibrary
{
    /// <summary>
    /// Saved as an int from save version 14 on. None is 0, so older saves read as None.
    /// </summary>
    public enum WeaponStatusEffectType
    {
        None
    }
}
