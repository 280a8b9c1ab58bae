using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Input.GetKeyDown()
    /// 
    /// Input parameters:
    ///  - name (String)
    /// 
    /// Output parameters:
    ///  - name (String)
    ///  - result (Boolean)
    /// </summary>
	[VisualLogicBlock("GetKeyDown", "UnityEngine/Input", ParentName = "Input Do")]
	[VisualLogicBlockDescription("Input.GetKeyDown()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - name (String)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - name (String)\r\n" +
		" - result (Boolean)\r\n" +
		"")]
	public class InputGetKeyDownDo : LogicBlock
	{
		[Parameter(VariableType.In, typeof(string), Name = "name")]
		public Variable nameIn;

		[Parameter(VariableType.Out, typeof(string), Name = "name")]
		public Variable nameOut;

		[Parameter(VariableType.Out, typeof(bool), Name = "result")]
		public Variable result;

    /// <summary>
    /// Constructor
    /// </summary>
    public InputGetKeyDownDo()
    {
    }

    /// <summary>
    /// Override of OnInitializeDefaultData
    /// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

    /// <summary>
    /// Implementation of behaviour InputGetKeyDownDo
    /// Defined trough trigger: In
    /// </summary>
		[EntryTrigger]
		public void In()
		{
			// GetKeyDown is true only in the frame the key was pressed. An unknown key name throws
			// ArgumentException before the name is passed through.
			result.Value = UnityEngine.Input.GetKeyDown((string)nameIn.Value);
			nameOut.Value = nameIn.Value;
			// Only one trigger fires per call. The FALSE string must stay identical to the one
			// registered above.
			if((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}
