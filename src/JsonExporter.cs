/*
 * Exports a default GameConfig as GameConfig.json once, at Start.
 */
using JALLEVIO.AdConfig;
using UnityEngine;

public class JsonExporter : MonoBehaviour
{
	private void Start()
	{
		BPJsonUtil.ExportTemplateJson("GameConfig.json", new GameConfig());
	}
	private void Update()
	{
		
	}
}
