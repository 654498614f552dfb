/// <summary>
/// Steering modes the control screen selects; the other two enums declare no members.
/// </summary>
public enum eSteerMode {
	SteeringWheel,
	Steering_Button,
	Steering_Tilt
}

public enum eVehicleType {
}

public enum eEnvoirnments {
}
