// Stand-in for RCC_Settings, the Realistic Car Controller settings asset, which is not served: its one instance
// and the two steering flags that ControllSelection sets.
public class RCC_Settings {
	public static RCC_Settings Instance = new RCC_Settings();
	public bool useAccelerometerForSteering;
	public bool useSteeringWheelForSteering;
}
