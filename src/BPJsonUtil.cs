using System.IO;
using Newtonsoft.Json;
using UnityEngine;

namespace JALLEVIO.AdConfig
{
	public class BPJsonUtil
	{
		public static void ExportTemplateJson(string fileName, object obj)
		{
			File.WriteAllText(Path.Combine(Application.dataPath, fileName), JsonConvert.SerializeObject(obj, Formatting.Indented));
		}
	}
}
