/*
 * Runs Camera.ResetAspect on the camera taken from the block's input, so its aspect again follows
 * the screen. If the input is missing or is not a Camera, it writes an error message and fires
 * Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("ResetAspect","UnityEngine/Camera", ParentName="Camera Do")]
	[VisualLogicBlockDescription(@"Camera.ResetAspect()

Input parameters:
 - Camera Instance (Camera)

")]
	public class CameraResetAspectDo : LogicBlock
	{
		public Variable CameraIn;	
			
		[Parameter( VariableType.Output , typeof( string) , Name = "Error Message"  )]
		public Variable errorMessage;	
			
		public Variable result;	
			
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger()]
		public void In()
		{
			Camera _camera_1 = CameraIn.Value as Camera;
			// Unity's overloaded null test also treats a destroyed camera as null, so it comes
			// here too.
			if(_camera_1==null)
			{
				errorMessage.Value = "Camera Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			_camera_1.ResetAspect();
			result.Value = _camera_1;
			
			ActivateTrigger();
		}
	}
}
