/*
 * Holds ad settings as public fields with defaults; JsonExporter serializes a new instance, so
 * these initializers become the exported template's values.
 */
using JALLEVIO.AdConfig;
using Newtonsoft.Json;

public class GameConfig 
{
	/// <summary>
	/// Has no initializer, so a new GameConfig leaves this null.
	/// </summary>
	public CrossAdsConfig crossAdConfig;

	public int maInFr = 10;             //显示插屏的频次
	public int maFrToSh = 50;             //插屏的ecpm小于此值时ABTestGroup无效
	public int maAuInFr = 100;             //插屏每日最大次数

	public bool InFrByCuDi = true;             //插屏频次采用冷却模式
	public bool auInFrEn = true;             //插屏每日最大次数开关

	/// <summary>
	/// Float, so fractional cooldowns work, e.g. 0.5 gives 30 seconds.
	/// </summary>
	public float InCyDaCo = 1;             //插屏冷却时间,单位分钟

	public bool AInEn = true;                //强插屏开关

	public string AdmobIntertialId = string.Empty;        //admob插屏广告ID

	public bool ABaE = true;                //强banner开关

	public bool AGoPE = true;               //强开屏开关

	public string AdmobBannerId = string.Empty;           //admob横幅广告ID
}
