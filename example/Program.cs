// The host's part: a wired scene and its frames, one per command read (screen prints the last one).
using System;
using UnityEngine;

const float frameTime = 1 / 32f;
foreach (string script in args.Length > 0 ? args : new[] { "AdmobExample" })
{
	new GameObject(script).AddComponent(typeof(AdmobExample).Assembly.GetType(script, true));
}
new GameObject("AdMobManager").AddComponent<AdMobManager>().config = new GameConfig
{
	AdmobBannerId = "ca-app-pub-3940256099942544/6300978111",
	AdmobIntertialId = "ca-app-pub-3940256099942544/1033173712",
};
FloatAdPostion floatAd = new GameObject("FloatAdPostion").AddComponent<FloatAdPostion>();
floatAd.topLeft = new GameObject("topLeft").transform;
floatAd.topRight = new GameObject("topRight").transform;
floatAd.bottomLeft = new GameObject("bottomLeft").transform;
floatAd.bottomRight = new GameObject("bottomRight").transform;
floatAd.floatIcon = new GameObject("floatIcon").transform;
CrossAdsItem crossAd = new GameObject("CrossAdsItem").AddComponent<CrossAdsItem>();
crossAd.icon = crossAd.gameObject.AddComponent<UITexture>();
crossAd.title = crossAd.gameObject.AddComponent<UILabel>();
crossAd.description = crossAd.gameObject.AddComponent<UILabel>();
GameObject loadingPrefab = new GameObject("LoadingSystem");
loadingPrefab.SetActive(false);
loadingPrefab.AddComponent<LoadingSystem>();
loadingPrefab.AddComponent<Rotate>().speed = 90;
Player.AddPrefab("LoadingSystem", loadingPrefab);

LoadingSystem loading = null;
int nextIndex = 0;
Player.Frame(frameTime);
string line;
while (!Player.quit && (line = Console.ReadLine()) != null)
{
	string[] words = line.Split(' ');
	string arg = line.Substring(words[0].Length).Trim();
	int frames = 1;
	switch (words[0])
	{
		case "size": Screen.SetResolution(int.Parse(words[1]), int.Parse(words[2])); break;
		case "click": Player.Click(float.Parse(words[1]), float.Parse(words[2])); break;
		case "type": Player.Type(arg); break;
		case "wait": frames = Math.Max(1, (int)Math.Round(float.Parse(arg) / frameTime)); break;
		case "screen": frames = 0; break;
		case "float": floatAd.SetFloadAdPos(Enum.Parse<FloatAdPos>(arg)); break;
		case "crossad":
			string[] ad = arg.Split('|');
			AdsItem item = new AdsItem { adsTitle = ad[0], adsDescription = ad[1], adsIconUrl = ad[2] };
			crossAd.SetAdapter(item, index => Console.WriteLine("cross ad clicked: " + index), nextIndex++);
			break;
		case "crossclick": crossAd.OnButtonClick(); break;
		case "loading" when arg == "show": (loading = LoadingSystem.Instance).ShowLoading(); break;
		case "loading" when arg == "hide": (loading = LoadingSystem.Instance).HideLoading(); break;
		default: Console.WriteLine("unknown command: " + words[0]); break;
	}
	for (int i = 0; i < frames; i++) Player.Frame(frameTime);
	if (frames > 0) continue;
	foreach ((string kind, string text, Rect rect) in Player.controls) Console.WriteLine($"{kind} \"{text}\" {rect}");
	Console.WriteLine($"button font: {GUI.skin.button.fontSize}; float icon: {floatAd.floatIcon.parent?.name} {floatAd.floatIcon.localPosition}");
	Console.WriteLine($"cross ad: {crossAd.title.text} | {crossAd.description.text} | icon bytes: {(crossAd.icon.mainTexture as Texture2D)?.EncodeToPNG().Length ?? 0}");
	Console.WriteLine(loading == null ? "loading: none" : $"loading: {(loading.gameObject.activeSelf ? "shown" : "hidden")}, spinner z {loading.transform.localRotation.eulerAngles.z}");
}
// Lets what the last command posted land.
if (!Player.quit) Player.Frame(frameTime);
