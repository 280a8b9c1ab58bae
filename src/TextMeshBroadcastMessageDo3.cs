/*
 * Calls BroadcastMessage on the TextMesh from the input, which asks the scripts on its game object
 * and on that object's children to run the named method. It then copies the method name and
 * options to their outputs and puts the TextMesh itself in result. A missing or non-TextMesh input
 * sets errorMessage and fires Error without broadcasting. Otherwise it signals success through the
 * parameterless ActivateTrigger call.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// TextMesh.BroadcastMessage()
    /// 
    /// Input parameters:
    ///  - TextMesh Instance (TextMesh)
    ///  - methodName (String)
    ///  - options (SendMessageOptions)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - options (SendMessageOptions)
    /// </summary>
    [ObsoleteAttribute()]
    [VisualLogicBlock("BroadcastMessage",  "UnityEngine/TextMesh", ParentName = "[Inherited] TextMesh Do")]
    [VisualLogicBlockDescription("TextMesh.BroadcastMessage()\r\n\r\nInput parameters:\r\n - TextMesh Instance (TextMesh)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    public class TextMeshBroadcastMessageDo3 : LogicBlock
    {

		public Variable TextMeshIn;

		[Parameter ( VariableType.Output, typeof(string), Name = "Error Message" ) ]
		public Variable errorMessage;

		[Parameter ( VariableType.Input, typeof(string), Name = "methodName" ) ]
		public Variable methodNameIn;

		[Parameter ( VariableType.Output, typeof(string), Name = "methodName" ) ]
		public Variable methodNameOut;

		[Parameter ( VariableType.Input, typeof(SendMessageOptions), Name = "options" ) ]
		public Variable optionsIn;

		[Parameter ( VariableType.Output, typeof(SendMessageOptions), Name = "options" ) ]
		public Variable optionsOut;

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
			// Because textmesh is typed as TextMesh, Unity's overloaded equality applies here, so
			// a destroyed TextMesh also takes the Error path.
			if( textmesh == null ){
				errorMessage.Value = "TextMesh Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Both inputs are cast with no check, and the receivers run inside this call before
			// any output is written. If either cast throws, none of the three outputs is updated.
			textmesh.BroadcastMessage( (System.String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value );

			methodNameOut.Value = methodNameIn.Value;

			optionsOut.Value = optionsIn.Value;

			// result holds the TextMesh that was broadcast from, not a value returned by
			// BroadcastMessage, which returns nothing.
			result.Value = textmesh;

			ActivateTrigger();
		}

    }
}
