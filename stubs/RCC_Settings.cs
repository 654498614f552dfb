// Stand-in for the Realistic Car Controller settings asset (not served): the flags ControllSelection sets.
public class RCC_Settings {
	public static RCC_Settings Instance = new RCC_Settings();
	public bool useAccelerometerForSteering;
	public bool useSteeringWheelForSteering;
}
