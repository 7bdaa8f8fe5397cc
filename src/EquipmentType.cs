/*
 * Slots number 0 to 9, None takes 10, so Count is 11, one past None.
 */
namespace GameLibrary
{
    public enum EquipmentType
    {
        Head,
        Body,
        Arm,
        Leg,
        Glove,
        Foot,
        LeftHand,
        RightHand,
        Back,
        Belt,
        None,
        Count
    }
}
