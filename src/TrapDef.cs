/*
 * Trap stats plus a mapping from mechanism to trap kind.
 */
namespace GameLibrary {
	public sealed class TrapDef {

		public float AttackSpeed;
		public float WeaponSize;
		public WeaponDef WeaponDef;

		public static TrapID MechanismIDToTrapID(MechanismID id) {
			switch (id) {
				// default shares the SpikeTrap branch, so any mechanism other than BladeTrap maps
				// to SpikeTrap.
				default:
				case MechanismID.SpikeTrap:
					return TrapID.SpikeTrap;
				case MechanismID.BladeTrap:
					return TrapID.BladeTrap;
			}
		}

	}

}
