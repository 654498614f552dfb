// Stand-in for DOTween (DG.Tweening), which is not served: nothing of it is called, so only its namespace is here.
namespace DG.Tweening {
}
