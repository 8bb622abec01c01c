// Stand-ins for DOTween, SimpleJSON and PlayMaker: the scripts only name these namespaces.
namespace DG.Tweening { }
namespace SimpleJSON { }
namespace HutongGames.PlayMaker { }
