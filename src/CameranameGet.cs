/*
 * Reads the name of the input camera into nameOut and fires the success trigger; a null or
 * destroyed camera writes an error message and fires Error. On a component, name is the name of
 * the GameObject it sits on.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("name","UnityEngine/Camera", ParentName="[Inherited] Camera Get")]
	[System.Obsolete()]
	[VisualLogicBlockDescription(@"Return name (String) property of Camera")]
	public class CameranameGet : LogicBlock
	{
		public Variable CameraIn;	
			
		[Parameter( VariableType.Output , typeof( string) , Name = "name"  )]
		public Variable nameOut;	
			
		[Parameter( VariableType.Output , typeof( string) , Name = "Error Message"  )]
		public Variable errorMessage;	
			
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger()]
		public void In()
		{
			bool opcion_1 = true;
			Camera _camera_1 = CameraIn.Value as Camera;
			bool evaluador_1 = _camera_1!=null;
			if(!evaluador_1)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Past the early return, evaluador_1 is true, so this block always runs.
			if(evaluador_1 == opcion_1)
			{
				nameOut.Value = _camera_1.name;
				
				ActivateTrigger();
				
			}
		}
	}
}
