/*
 * Sets the tag of the input camera from tagIn, passes the same camera to CameraOut and fires the
 * success trigger. A missing camera writes an error message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("tag","UnityEngine/Camera", ParentName="[Inherited] Camera Set")]
	[System.Obsolete()]
	[VisualLogicBlockDescription(@"Sets tag (String) property of Camera")]
	public class CameratagSet : LogicBlock
	{
		public Variable CameraIn;	
			
		[Parameter( VariableType.Input , typeof( string) , Name = "tag"  )]
		public Variable tagIn;	
			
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
				// The tag belongs to the camera's GameObject, and Unity throws if the string is
				// not a tag defined in the project, in which case CameraOut is never written.
				_camera_1.tag = (string) tagIn.Value;
				CameraOut.Value = _camera_1;
				
				ActivateTrigger();
				
			}
		}
	}
}
