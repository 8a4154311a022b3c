// The namespaces of the DOTween and Sky Studio assets, which the scripts import and do not use.
namespace DG.Tweening { }
namespace Funly.SkyStudio { }
