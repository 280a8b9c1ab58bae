/*
 * Checks a key given by name with Input.GetKey when In fires, copies the name to its output and
 * stores the pressed state in result. OnInitializeDefaultData registers TRUE and FALSE triggers
 * that choose the next path: when the key is pressed, In makes the parameterless ActivateTrigger
 * call, otherwise it fires FALSE by name.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetKey", "UnityEngine/Input", ParentName = "Input Do")]
	[VisualLogicBlockDescription("Input.GetKey()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - name (String)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - name (String)\r\n" +
		" - result (Boolean)\r\n" +
		"")]
	public class InputGetKeyDo : LogicBlock
	{
		[Parameter(VariableType.In, typeof(string), Name = "name")]
		public Variable nameIn;

		[Parameter(VariableType.Out, typeof(string), Name = "name")]
		public Variable nameOut;

		[Parameter(VariableType.Out, typeof(bool), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			result.Value = UnityEngine.Input.GetKey((string)nameIn.Value);
			nameOut.Value = nameIn.Value;
			if((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}
