/*
 * Sets the name of the input camera from nameIn, passes the same camera to CameraOut and fires the
 * success trigger. When the camera is missing, it writes an error message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("name","UnityEngine/Camera", ParentName="[Inherited] Camera Set")]
	[System.Obsolete()]
	[VisualLogicBlockDescription(@"Sets name (String) property of Camera")]
	public class CameranameSet : LogicBlock
	{
		public Variable CameraIn;	
			
		[Parameter( VariableType.Input , typeof( string) , Name = "name"  )]
		public Variable nameIn;	
			
		public Variable CameraOut;	
			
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
			
			if(evaluador_1 == opcion_1)
			{
				// Setting a component's name renames its GameObject, so every component on it
				// reports the new name; the string cast lets a null value through.
				_camera_1.name = (string) nameIn.Value;
				CameraOut.Value = _camera_1;
				
				ActivateTrigger();
				
			}
		}
	}
}
