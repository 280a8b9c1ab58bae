/*
 * Reads Unity's instance ID of the TextMesh on the input variable and writes it to result. It then
 * signals success through the parameterless ActivateTrigger call. A null or non-TextMesh input
 * sets errorMessage and fires Error instead, leaving result as it was.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// TextMesh.GetInstanceID()
    /// 
    /// Input parameters:
    ///  - TextMesh Instance (TextMesh)
    /// 
    /// Output parameters:
    ///  - result (Int32)
    /// </summary>
    [VisualLogicBlock("GetInstanceID",  "UnityEngine/TextMesh", ParentName = "[Inherited] TextMesh Do")]
    [ObsoleteAttribute()]
    [VisualLogicBlockDescription("TextMesh.GetInstanceID()\r\n\r\nInput parameters:\r\n - TextMesh Instance (TextMesh)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
    public class TextMeshGetInstanceIDDo : LogicBlock
    {

		public Variable TextMeshIn;

		[Parameter ( VariableType.Output, typeof(string), Name = "Error Message" ) ]
		public Variable errorMessage;

		[Parameter ( VariableType.Output, typeof(Int32), Name = "result" ) ]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		
		[EntryTrigger]
		public void In()
		{
			var textmesh = TextMeshIn.Value as TextMesh;
			// Unity's overloaded equality makes a destroyed TextMesh compare equal to null, so it
			// also goes to Error rather than having its ID read.
			if( textmesh == null ){
				errorMessage.Value = "TextMesh Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// The ID is read directly from the live instance each time the block runs. Nothing is
			// cached between calls.
			result.Value = textmesh.GetInstanceID();

			ActivateTrigger();
		}

    }
}
