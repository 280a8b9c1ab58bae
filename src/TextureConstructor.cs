/*
 * Creates a new Texture each time In fires, stores it in result and signals success. Any exception
 * during creation is caught, replaced by a fixed error message and routed to Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Texture Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of Texture)\r\n - errorMessage (String)\r\n")]
	[VisualLogicBlock("Instance", "UnityEngine/Texture",  ParentName = "Texture Create")]
	public class TextureConstructor : LogicBlock
	{
		public Variable result;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In ()
		{
			try
			{
				result.Value = new Texture();
				ActivateTrigger();
			}catch{
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}

}
