// Stand-in for DOTween (not served): nothing of it is called, so only its namespace.
namespace DG.Tweening {
}
