// Stand-in for the Standard Assets camera script SmoothFollow, which is not served: only the fields that
// CameraController sets; following the target each frame is the engine's part and is not here.
namespace UnityStandardAssets.Utility {
	public class SmoothFollow : UnityEngine.MonoBehaviour {
		public UnityEngine.Transform target;
		public float distance;
		public float height;
		public float heightDamping;
	}
}
