/*
 * Lists every item kind as one implicitly numbered enum, grouped by paired Start and End aliases
 * that share the numeric values of a group's first and last members, so a group test is value >=
 * Start && value <= End, inclusive at both ends. Because values are positional, inserting a member
 * anywhere renumbers all later members and shifts Count. Count sits after the last real item, and
 * Any and Any2H follow it, outside the range 0 to Count - 1.
 */
using System;

namespace GameLibrary
{
    public enum ItemID
    {
        /// <summary>
        /// RawStart and RawSoil are both 0, and RawEnd and RawHide are both 7, so the raw group
        /// spans eight values.
        /// </summary>
        RawStart,
        RawSoil = RawStart,
        RawStone,
        RawWood,
        RawCoal,
        RawOre,
        RawGem,
        RawCloth,
        RawHide,
        RawEnd = RawHide,

        /// <summary>
        /// An implicit value is one more than the member above, even when that member is an alias:
        /// RawEnd is 7, so Seed is 8, Clipping 9, Wheat 10, and FoodStart with Fruit is 11.
        /// </summary>
        Seed,
        Clipping,
        Wheat,

        FoodStart,
        Fruit = FoodStart,
        Egg,
        Bread,
        Meat,
        Sausage,
        Sandwich,
        FoodEnd = Sandwich,

        /// <summary>
        /// Continuing the count, FoodEnd is Sandwich at 16, so DrinkStart and Milk are 17, and
        /// DrinkEnd with Beer is 19.
        /// </summary>
        DrinkStart,
        Milk = DrinkStart,
        Wine,
        Beer,
        DrinkEnd = Beer,

        Bone,
        Skull,
        Block,
        Plank,
        Bar,
        Gem,
        Bolt,
        Bandage,
        Rod,
        Gear,
        Spring,
        PetRock,
        PuzzleBox,

        CommemorativeCoin,
        Statuette,
        Ring,
        GemmedRing,
        Necklace,
        GemmedNecklace,

        Axle,
        Gearbox,
        Handcrank,
        Lever,
        PressurePlate,
        Floodgate,
        Hatch,

        SpikeTrap,
        BladeTrap,
        ResourcePile,

        StorageStart,
        Crate = StorageStart,
        Barrel,
        Bag,
        StorageEnd = Bag,

        FurnitureStart,
        WoodDoor = FurnitureStart,
        StoneDoor,
        Table,
        Chair,
        Bed,
        FancyBed,
        Statue,
        FurnitureEnd = Statue,

        ToolStart,
        Pickaxe = ToolStart,
        FellingAxe,
        ToolEnd = FellingAxe,

        WeaponStart,
        Sword = WeaponStart,
        HandAxe,
        Hammer,
        Claymore,
        BattleAxe,
        Warhammer,

        /// <summary>
        /// Shield and Torch come before WeaponEnd, which aliases Torch, so a WeaponStart..WeaponEnd
        /// test includes both.
        /// </summary>
        Shield,
        Torch,
        WeaponEnd = Torch,

        EquipmentStart,
        Helmet = EquipmentStart,
        Breastplate,
        Pauldron,
        Greave,
        Gauntlet,
        Boot,

        LeatherHelm,
        LeatherCuirass,
        LeatherBracer,
        LeatherGreave,
        LeatherGlove,
        LeatherBoot,
        EquipmentEnd = LeatherBoot,

        /// <summary>
        /// The equipment range ends at LeatherBoot; later wearables such as WornHelmet, LeatherRobe
        /// or MailCowl lie outside it.
        /// </summary>
        Corpse,
        BodyPart,

        Pistol,
        Blunderbuss,
        Crossbow,
        MusketRound,
        CrossbowBolt,
        MusketRoundPile,
        CrossbowBoltPile,
        AmmoPouch,
        Quiver,

        Pillar,
        Workbench,
        Chisel,

        Stick,
        Loom,
        Hilt,
        StoneKnifeBlade,
        Knife,
        Needle,
        Sawblade,
        Hearth,
        Mold,
        Furnace,
        Bellows,
        Anvil,
        CuttingWheel,
        File,
        BallPeenHammer,
        Wrench,
        Haft,

        Mattress,
        BedFrame,
        FancyBedFrame,
        Straw,
        StrawPile,
        String,
        Padding,

        PickaxeHead,
        FellingAxeHead,
        SwordBlade,
        HandAxeHead,
        HammerHead,
        ClaymoreBlade,
        BattleAxeHead,
        WarhammerHead,

        ShieldBoss,
        ShieldBacking,

        LeatherStrap,
        LeatherArmorPanel,
        ArmorPlate,

        PistolStock,
        PistolBarrel,
        BlunderbussStock,
        BlunderbussBarrel,
        CrossbowBow,
        CrossbowStock,

        TrapBase,
        Spike,

        MechanismBase,
        WindmillBlade,
        Cylinder,
        TrainingDummy,
        Dresser,
        Cabinet,

        SkullHelmet,
        BoneShirt,
        Screw,
        WornHelmet,
        WornBreastplate,
        WornPauldron,
        WornGreave,
        WornGauntlet,
        WornBoot,
        WornSword,
        WornHandAxe,
        WornHammer,
        WornClaymore,
        WornBattleAxe,
        WornWarhammer,
        WornShield,
        MetalSliver,

        Trough,
        Mushroom,
        Cheese,
        CheeseOmelette,
        SausageOmelette,
        MushroomOmelette,
        Tea,
        Wheelbarrow,

        AlarmBell,

        WoodenShield,
        TowerShield,
        StoneSword,
        StoneHandAxe,
        StoneHammer,
        TowerShieldBacking,

        Flail,
        Mace,
        Morningstar,
        Longsword,
        Spear,
        GreatAxe,
        GreatSword,
        Bow,
        Arrow,
        EmptyMug,
        FullMug,
        FullBottle,
        BrokenBottle,
        LeatherRobe,
        WoolRobe,
        RawHidePadding,
        LeatherPadding,
        WoolPadding,
        LeatherTunic,
        WoolTunic,
        LeatherDuster,
        WoolDuster,
        LeatherCap,
        WoolCap,
        WoolSocks,
        StuddedLinen,
        FlintKnappingApron,
        MaleShoes,
        FemaleShoes,
        MaleHeeledShoes,
        FemaleHeeledShoes,
        MailSleeves,
        MailCowl,

        /// <summary>
        /// Count equals the number of distinct values before it, since aliases add none.
        /// </summary>
        Count,

        /// <summary>
        /// Any is Count + 1 and Any2H is Count + 2, beyond every real item value.
        /// </summary>
        Any,
        Any2H
    }
}
