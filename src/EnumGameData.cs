/*
 * Declares shared game enumerations for blueprints, attack types, camera orientations, body parts
 * and body types. Values are implicit and follow declaration order, so inserting or reordering
 * members renumbers everything after them. Where a trailing Count is present, it equals the number
 * of real members.
 */
namespace GameLibrary
{
    /// <summary>
    /// Count is 27, one past Blunderbuss at 26.
    /// </summary>
    public enum BlueprintID
    {
        Rod,
        Gear,
        Spring,
        Plate,
        Axle,
        MechanismBase,
        Gearbox,
        Lever,
        PressurePlate,
        Floodgate,
        Hatch,
        Pump,
        TrapBase,
        SpikeTrap,
        BladeTrap,
        Handcrank,
        WindmillBlade,
        Windmill,
        Cylinder,
        SteamEngine,
        Crossbow,
        CrossbowBolt,
        Quiver,
        Pistol,
        MusketRound,
        AmmoPouch,
        Blunderbuss,

        Count,
    }

    /// <summary>
    /// Swing through Projectile form the physical range 0..3 through the PhysicalStart and
    /// PhysicalEnd aliases; Temperature (4), Gas (5) and Mental (6) fall outside it. DefendDef
    /// saves these values as integers, so their order matters for saved data.
    /// </summary>
    public enum AttackType
    {
        PhysicalStart,
        Swing = PhysicalStart,
        Thrust,
        HandToHand,
        Projectile,
        PhysicalEnd = Projectile,

        Temperature,
        Gas,
        Mental,
    }

    /// <summary>
    /// Count is 4, one per listed orientation.
    /// </summary>
    public enum CameraOrientation
    {
        FrontLeft,
        FrontRight,
        BackRight,
        BackLeft,

        Count,
    }

    /// <summary>
    /// Members are grouped by creature. There is no Count member, so the enum's size cannot be read
    /// from the enum itself.
    /// </summary>
    public enum BodyPartType
    {
        GnomeUpperBody,
        GnomeLowerBody,
        GnomeHead,
        GnomeEye,
        GnomeMouth,
        GnomeNeck,
        GnomeArm,
        GnomeLeg,
        GnomeHand,
        GnomeFoot,

        AlpacaUpperBody,
        AlpacaLowerBody,
        AlpacaHead,
        AlpacaNeck,
        AlpacaLeg,
        AlpacaHoof,

        YakUpperBody,
        YakLowerBody,
        YakHead,
        YakNeck,
        YakLeg,
        YakHoof,

        EmuUpperBody,
        EmuHead,
        EmuBeak,
        EmuNeck,
        EmuLeg,
        EmuWing,
        EmuClaw,

        HoneyBadgerUpperBody,
        HoneyBadgerLowerBody,
        HoneyBadgerHead,
        HoneyBadgerMouth,
        HoneyBadgerNeck,
        HoneyBadgerArm,
        HoneyBadgerLeg,
        HoneyBadgerHand,
        HoneyBadgerFoot,

        MonitorLizardUpperBody,
        MonitorLizardLowerBody,
        MonitorLizardHead,
        MonitorLizardMouth,
        MonitorLizardNeck,
        MonitorLizardArm,
        MonitorLizardLeg,
        MonitorLizardTail,
        MonitorLizardHand,
        MonitorLizardFoot,

        BearUpperBody,
        BearLowerBody,
        BearHead,
        BearMouth,
        BearNeck,
        BearArm,
        BearLeg,
        BearHand,
        BearFoot,

        SpiderCephalothorax,
        SpiderAbdoman,
        SpiderLeg,
        SpiderFang,
        SpiderStinger,

        GolemUpperBody,
        GolemLowerBody,
        GolemArm,
        GolemLeg,
        GolemHand,
        GolemFoot,

        OgreUpperBody,
        OgreLowerBody,
        OgreHead,
        OgreMouth,
        OgreNeck,
        OgreArm,
        OgreLeg,
        OgreHand,
        OgreFoot,

        BlueOgreUpperBody,
        BlueOgreLowerBody,
        BlueOgreHead,
        BlueOgreMouth,
        BlueOgreNeck,
        BlueOgreArm,
        BlueOgreLeg,
        BlueOgreHand,
        BlueOgreFoot,

        MantThorax,
        MantAbdomen,
        MantHead,
        MantMandibles,
        MantAntennae,
        MantArm,
        MantLeg,
        MantStinger,

        BeetleThorax,
        BeetleAbdomen,
        BeetleHead,
        BeetleMandibles,
        BeetleAntennae,
        BeetleLeg,
        BeetleCocoon,

        ZombieUpperBody,
        ZombieLowerBody,
        ZombieHead,
        ZombieMouth,
        ZombieNeck,
        ZombieArm,
        ZombieLeg,
        ZombieHand,
        ZombieFoot,

        SkeletonUpperBody,
        SkeletonHead,
        SkeletonNeck,
        SkeletonArm,
        SkeletonLeg,
        SkeletonHand,
        SkeletonFoot,
    }

    /// <summary>
    /// There is no Count member; Gnome is 0 and Skeleton is 16.
    /// </summary>
    public enum BodyType
    {
        Gnome,
        Goblin,
        Alpaca,
        Yak,
        Emu,
        HoneyBadger,
        MonitorLizard,
        Bear,
        Spider,
        Golem,
        Ogre,
        BlueOgre,
        Mant,
        Beetle,
        BeetleCocoon,
        Zombie,
        Skeleton,
    }
}
