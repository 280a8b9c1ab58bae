/*
 * Runs Unity's BroadcastMessage on a LineRenderer with only a method name, reaching the renderer's
 * GameObject and its children. A missing renderer fires Error; otherwise the name is echoed,
 * result receives the renderer and the success trigger fires.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  	[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Do")]
	[VisualLogicBlockDescription(
		"LineRenderer.BroadcastMessage()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - LineRenderer Instance (LineRenderer)\r\n" +
		" - methodName (String)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - methodName (String)\r\n"
	)]
	[Obsolete]
	public class LineRendererBroadcastMessageDo2 : LogicBlock
	{
		public Variable LineRendererIn;
		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(String), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(String), Name="methodName")]
		public Variable methodNameOut;
public Variable result;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
  		}

		[EntryTrigger]
		public void In()
		{
			// Null, a non-LineRenderer value or a destroyed renderer all fail this check and skip
			// the call.
			LineRenderer tLineRenderer = LineRendererIn.Value as LineRenderer;

			if (tLineRenderer == null)
			{
				errorMessage.Value = "LineRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
			}

			// With no options argument, Unity requires a receiver and logs an error if nothing
			// handles methodName.
			tLineRenderer.BroadcastMessage((string)methodNameIn.Value);
methodNameOut.Value = methodNameIn.Value;
result.Value = (LineRenderer)tLineRenderer;
			ActivateTrigger();
		}
	}
}
