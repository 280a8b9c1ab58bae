/*
 * Runs Unity's BroadcastMessage on a LineRenderer with a method name and one argument, sending the
 * call to the renderer's GameObject and its children. A missing renderer sets the error text and
 * fires Error. Otherwise, after the call, the inputs are echoed to their outputs, result receives
 * the renderer and the success trigger fires.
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
		" - parameter (Object)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - methodName (String)\r\n" +
		" - parameter (System.Object)\r\n"
	)]
	[Obsolete]
	public class LineRendererBroadcastMessageDo1 : LogicBlock
	{
		public Variable LineRendererIn;
		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(String), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(String), Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(System.Object), Name="parameter")]
		public Variable parameterIn;
		[Parameter(VariableType.Output, typeof(System.Object), Name="parameter")]
		public Variable parameterOut;
public Variable result;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
  		}

		[EntryTrigger]
		public void In()
		{
			// The as cast turns a wrong type into null, and Unity's null check also matches a
			// destroyed renderer, so both take the Error path.
			LineRenderer tLineRenderer = LineRendererIn.Value as LineRenderer;

			if (tLineRenderer == null)
			{
				errorMessage.Value = "LineRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
			}

			// This overload passes no options, so Unity requires a receiver and logs an error when
			// no component handles methodName.
			tLineRenderer.BroadcastMessage((string)methodNameIn.Value, (System.Object)parameterIn.Value);
methodNameOut.Value = methodNameIn.Value;
parameterOut.Value = parameterIn.Value;
result.Value = (LineRenderer)tLineRenderer;
			ActivateTrigger();
		}
	}
}
