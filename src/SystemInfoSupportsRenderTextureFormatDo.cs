/*
 * Asks Unity's SystemInfo whether a RenderTextureFormat is supported, stores the answer in result,
 * and branches on it, firing FALSE when the format is unsupported.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute(
"SystemInfo.SupportsRenderTextureFormat()\r\n\r\nInput parameters:\r\n - format (RenderTextureFormat)\r\n\r\nOutput parameters:\r\n - format (RenderTextureFormat)\r\n - result (Boolean)\r\n")]
	[VisualLogicBlockAttribute("SupportsRenderTextureFormat", "UnityEngine/SystemInfo", ParentName = "SystemInfo Do")]
	public class SystemInfoSupportsRenderTextureFormatDo : LogicBlock
	{
		public Variable formatIn;
		public Variable formatOut;
		[Parameter(VariableType.Out, typeof(Boolean), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// The input must hold a RenderTextureFormat, because it is cast without a check before
			// the query.
			result.Value = UnityEngine.SystemInfo.SupportsRenderTextureFormat((UnityEngine.RenderTextureFormat)formatIn.Value);
			// The format passes through unchanged on both branches, so later blocks can reuse it
			// whatever the answer was.
			formatOut.Value = formatIn.Value;
			
			if ((Boolean)result.Value == true)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
}
