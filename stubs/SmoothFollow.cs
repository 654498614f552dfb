// Stand-in for the Standard Assets camera script SmoothFollow (not served): the fields CameraController sets.
namespace UnityStandardAssets.Utility {
	public class SmoothFollow : UnityEngine.MonoBehaviour {
		public UnityEngine.Transform target;
		public float distance;
		public float height;
		public float heightDamping;
	}
}
