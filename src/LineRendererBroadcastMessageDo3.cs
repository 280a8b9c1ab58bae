/*
 * Runs Unity's BroadcastMessage on a LineRenderer with a method name and send options but no
 * argument, covering the renderer's GameObject and its children. A missing renderer sets the error
 * text and fires Error. Otherwise, after the call, the name and options are echoed, result
 * receives the renderer and the success trigger fires.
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
		" - options (SendMessageOptions)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - methodName (String)\r\n" +
		" - options (SendMessageOptions)\r\n"
	)]
	[Obsolete]
	public class LineRendererBroadcastMessageDo3 : LogicBlock
	{
		public Variable LineRendererIn;
		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(String), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(String), Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name="options")]
		public Variable optionsIn;
		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name="options")]
		public Variable optionsOut;
public Variable result;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
  		}

		[EntryTrigger]
		public void In()
		{
			// The as cast gives null for a wrong type, and Unity's null check also matches a
			// destroyed renderer.
			LineRenderer tLineRenderer = LineRendererIn.Value as LineRenderer;

			if (tLineRenderer == null)
			{
				errorMessage.Value = "LineRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
			}

			// optionsIn is unboxed here and must hold a SendMessageOptions value;
			// DontRequireReceiver suppresses the missing-receiver error that RequireReceiver logs.
			tLineRenderer.BroadcastMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
methodNameOut.Value = methodNameIn.Value;
optionsOut.Value = optionsIn.Value;
result.Value = (LineRenderer)tLineRenderer;
			ActivateTrigger();
		}
	}
}
