/*
 * Writes the hideFlags input onto the input camera, passes the same camera to CameraOut and fires
 * the success trigger. A missing camera writes an error message and fires Error, with nothing
 * changed.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("hideFlags","UnityEngine/Camera", ParentName="[Inherited] Camera Set")]
	[System.Obsolete()]
	[VisualLogicBlockDescription(@"Sets hideFlags (HideFlags) property of Camera")]
	public class CamerahideFlagsSet : LogicBlock
	{
		public Variable CameraIn;	
			
		[Parameter( VariableType.Input , typeof( HideFlags) , Name = "hideFlags"  )]
		public Variable hideFlagsIn;	
			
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
				// The unboxing cast needs a boxed HideFlags value; anything else, including null,
				// throws here before CameraOut is written.
				_camera_1.hideFlags = (HideFlags) hideFlagsIn.Value;
				CameraOut.Value = _camera_1;
				
				ActivateTrigger();
				
			}
		}
	}
}
