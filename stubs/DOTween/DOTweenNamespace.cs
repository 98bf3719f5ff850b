// Stand-in for DOTween (not the library itself): only the namespace that the files name in their
// usings, until the library's stand-in is written.
namespace DG.Tweening
{
    static class DOTweenNamespace { }
}
