/*
 * Runs Unity's SendMessage on a LineRenderer with a method name, one value and send options,
 * reaching only components on the renderer's own GameObject. A missing renderer sets the error
 * text and fires Error. Otherwise, after the call, each input is echoed to its output, result
 * receives the renderer and the success trigger fires.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  	[VisualLogicBlockAttribute("SendMessage", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Do")]
	[VisualLogicBlockDescription(
		"LineRenderer.SendMessage()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - LineRenderer Instance (LineRenderer)\r\n" +
		" - methodName (String)\r\n" +
		" - value (Object)\r\n" +
		" - options (SendMessageOptions)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - methodName (String)\r\n" +
		" - value (System.Object)\r\n" +
		" - options (SendMessageOptions)\r\n"
	)]
	[Obsolete]
	public class LineRendererSendMessageDo : LogicBlock
	{
		public Variable LineRendererIn;
		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(String), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(String), Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(System.Object), Name="value")]
		public Variable valueIn;
		[Parameter(VariableType.Output, typeof(System.Object), Name="value")]
		public Variable valueOut;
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
			// The as cast gives null for an empty or wrong-typed value, and Unity's overloaded
			// null check also treats a destroyed renderer as null.
			LineRenderer tLineRenderer = LineRendererIn.Value as LineRenderer;

			if (tLineRenderer == null)
			{
				// The early return leaves every echo output and result as an earlier run set them.
				errorMessage.Value = "LineRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
			}

			// optionsIn is unboxed and must hold a SendMessageOptions value or the cast throws;
			// the outputs below are written only after the call returns.
			tLineRenderer.SendMessage((string)methodNameIn.Value, (System.Object)valueIn.Value, (SendMessageOptions)optionsIn.Value);
methodNameOut.Value = methodNameIn.Value;
valueOut.Value = valueIn.Value;
optionsOut.Value = optionsIn.Value;
result.Value = (LineRenderer)tLineRenderer;
			ActivateTrigger();
		}
	}
}
