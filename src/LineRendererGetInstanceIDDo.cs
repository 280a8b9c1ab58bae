/*
 * Reads the instance ID of a LineRenderer taken from an input variable and publishes it as an
 * Int32 on result. When no renderer is available, it sets the error text and fires Error instead.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  	[VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Do")]
	[VisualLogicBlockDescription(
		"LineRenderer.GetInstanceID()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - LineRenderer Instance (LineRenderer)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - result (Int32)\r\n"
	)]
	[Obsolete]
	public class LineRendererGetInstanceIDDo : LogicBlock
	{
		public Variable LineRendererIn;
		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Output, typeof(Int32), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
  		}

		[EntryTrigger]
		public void In()
		{
			// Null, a non-LineRenderer value or a destroyed renderer all take the Error branch
			// below.
			LineRenderer tLineRenderer = LineRendererIn.Value as LineRenderer;

			if (tLineRenderer == null)
			{
				errorMessage.Value = "LineRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
			}

			// The ID distinguishes objects only within the running session, so it should not be
			// stored for later sessions.
			result.Value = (Int32)(tLineRenderer.GetInstanceID());
			ActivateTrigger();
		}
	}
}
