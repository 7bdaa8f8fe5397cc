/*
 * Declares Material, a flat list of materials with Start and End aliases marking stone, metal and
 * leather groups, and MaterialType, a separate coarser enum; both number implicitly from zero.
 */
namespace GameLibrary
{
    public enum Material
    {
        Air,
        Grass,
        Dirt,
        Clay,

        /// <summary>
        /// StoneStart and Granite are 4, and StoneEnd aliases Brick at 12, so the stone range
        /// includes Brick.
        /// </summary>
        StoneStart,
        Granite = StoneStart,
        Basalt,
        Marble,
        Sandstone,
        Bauxite,
        Serpentine,
        LapisLazuli,
        Obsidian,
        Brick,
        StoneEnd = Brick,

        Water,
        Lava,

        Oak,
        AppleWood,
        Birch,

        Coal,

        /// <summary>
        /// MetalStart is Copper at 19 and MetalEnd is Platinum at 29, an inclusive range that also
        /// takes in Malachite at 20.
        /// </summary>
        MetalStart,
        Copper = MetalStart,
        Malachite,
        Tin,
        Bronze,
        Iron,
        Steel,
        Lead,
        Silver,
        Gold,
        RoseGold,
        Platinum,
        MetalEnd = Platinum,

        GreenGem,
        BlueGem,

        Strawberry,
        Apple,
        Wheat,
        Cotton,

        Wool,

        StandardBone,
        StandardShell,
        ThinChitin,
        ThickChitin,

        StandardSkin,
        /// <summary>
        /// LeatherStart is YakHide at 42 and LeatherEnd is BearHide at 43; hides declared later,
        /// such as AlpacaHide at 52, fall outside this range.
        /// </summary>
        LeatherStart,
        YakHide = LeatherStart,
        BearHide,
        LeatherEnd = BearHide,

        StandardWeakFlesh,
        StandardStrongFlesh,

        Milk,
        Egg,

        OgreHide,
        ToughOgreHide,

        ThinMantChitin,
        ThickMantChitin,

        AlpacaHide,
        EmuHide,
        HoneyBadgerHide,
        MonitorLizardHide,

        YakFlesh,
        AlpacaFlesh,
        EmuFlesh,
        HoneyBadgerFlesh,
        MonitorLizardFlesh,
        BearFlesh,
        OgreFlesh,
        TwoHeadedOgreFlesh,

        YakBone,
        AlpacaBone,
        EmuBone,
        HoneyBadgerBone,
        MonitorLizardBone,
        BearBone,
        OgreBone,
        TwoHeadedOgreBone,

        YakSkull,
        AlpacaSkull,
        EmuSkull,
        HoneyBadgerSkull,
        MonitorLizardSkull,
        BearSkull,
        OgreSkull,
        TwoHeadedOgreSkull,

        Grape,
        Orange,
        OrangeWood,

        Mushroom,
        
        /// <summary>
        /// Count is 84, the number of distinct values, because the alias pairs add none.
        /// </summary>
        Count
    }

    /// <summary>
    /// Fourteen categories run from Air at 0 to BodyFluid at 13, with no Count member.
    /// </summary>
    public enum MaterialType
    {
        Air,
        Soil,
        Stone,
        Liquid,

        Wood,
        Coal,
        Metal,
        Gem,

        Plant,
        Cloth,
        Bone,
        Hide,
        Flesh,
        BodyFluid
    }
}
