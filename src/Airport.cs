/// <summary>
/// The eight airports that can be selected.
/// </summary>
public enum Airport {KingstonJamaica, TorontoIsland, RockyMountain, LaGuardia,
	Vancouver, Castlegar, LosAngeles, Boston};
