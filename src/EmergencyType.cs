/// <summary>
/// Thirteen emergency kinds, with none as the final no-emergency value.
/// </summary>
public enum EmergencyType {birdstrike, engine_fire,
	engine_failure, crash, fire_on_board, blown_tire, runway_excursion, medical_issue, cheetah, pressurization, hydraulic, fuel, none};
