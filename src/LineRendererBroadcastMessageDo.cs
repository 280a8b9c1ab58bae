/*
 * Runs Unity's BroadcastMessage on a LineRenderer, using a method name, one argument and send
 * options taken from inputs. On entry it resolves the renderer and stops on the Error trigger when
 * none is available. Otherwise it broadcasts the call to the renderer's GameObject and its
 * children. It then echoes each input to its matching output, places the renderer itself in result
 * and fires the parameterless success trigger.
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
		" - options (SendMessageOptions)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - methodName (String)\r\n" +
		" - parameter (System.Object)\r\n" +
		" - options (SendMessageOptions)\r\n"
	)]
	[Obsolete]
	public class LineRendererBroadcastMessageDo : LogicBlock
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
			// The as cast yields null for an empty value or for any object that is not a
			// LineRenderer, and Unity's overloaded null check also counts a destroyed renderer as
			// null.
			LineRenderer tLineRenderer = LineRendererIn.Value as LineRenderer;

			if (tLineRenderer == null)
			{
				errorMessage.Value = "LineRenderer Instance is NULL";
                ActivateTrigger("Error");
                // Returning here skips the broadcast and every output write, so the echoed outputs
                // and result keep whatever an earlier run left in them.
                return;
			}

			// The options cast unboxes, so optionsIn must hold a SendMessageOptions value or it
			// throws; the echo outputs below are written only after the broadcast returns.
			tLineRenderer.BroadcastMessage((string)methodNameIn.Value, (System.Object)parameterIn.Value, (SendMessageOptions)optionsIn.Value);
methodNameOut.Value = methodNameIn.Value;
parameterOut.Value = parameterIn.Value;
optionsOut.Value = optionsIn.Value;
result.Value = (LineRenderer)tLineRenderer;
			ActivateTrigger();
		}
	}
}
