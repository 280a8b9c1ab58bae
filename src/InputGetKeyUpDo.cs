using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Input.GetKeyUp()
    /// 
    /// Input parameters:
    ///  - name (String)
    /// 
    /// Output parameters:
    ///  - name (String)
    ///  - result (Boolean)
    /// </summary>
	[VisualLogicBlock("GetKeyUp", "UnityEngine/Input", ParentName = "Input Do")]
	[VisualLogicBlockDescription("Input.GetKeyUp()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - name (String)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - name (String)\r\n" +
		" - result (Boolean)\r\n" +
		"")]
	public class InputGetKeyUpDo : LogicBlock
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
    public InputGetKeyUpDo()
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
    /// Implementation of behaviour InputGetKeyUpDo
    /// Defined trough trigger: In
    /// </summary>
		[EntryTrigger]
		public void In()
		{
			// GetKeyUp is true only in the frame the key was released. An unknown name throws
			// ArgumentException and no outputs change.
			result.Value = UnityEngine.Input.GetKeyUp((string)nameIn.Value);
			nameOut.Value = nameIn.Value;
			// Only one trigger fires per call. The FALSE string must match the one registered in
			// OnInitializeDefaultData.
			if((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}
