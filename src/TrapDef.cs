namespace GameLibrary {
	public sealed class TrapDef {

		public float AttackSpeed;
		public float WeaponSize;
		public WeaponDef WeaponDef;

		public static TrapID MechanismIDToTrapID(MechanismID id) {
			TrapID outID;
			switch (id) {
				// Any mechanism other than BladeTrap maps to SpikeTrap, including unknown values.
				default:
				case MechanismID.SpikeTrap:
					outID = TrapID.SpikeTrap;
					break;
				case MechanismID.BladeTrap:
					outID = TrapID.BladeTrap;
					break;
			}
			return outID;
		}

	}

}
