/*
 * Converts a viewport position to screen pixels with the input camera and writes it to result,
 * alongside an unchanged copy of the input position. It then fires the success trigger; with no
 * camera, it fires Error and leaves both outputs as they were.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("ViewportToScreenPoint","UnityEngine/Camera", ParentName="Camera Do")]
	[VisualLogicBlockDescription(@"Camera.ViewportToScreenPoint()

Input parameters:
 - Camera Instance (Camera)
 - position (Vector3)

Output parameters:
 - position (Vector3)
 - result (Vector3)
")]
	public class CameraViewportToScreenPointDo : LogicBlock
	{
		public Variable CameraIn;	
			
		[Parameter( VariableType.Output , typeof( string) , Name = "Error Message"  )]
		public Variable errorMessage;	
			
		[Parameter( VariableType.Input , typeof( Vector3) , Name = "position"  )]
		public Variable positionIn;	
			
		[Parameter( VariableType.Output , typeof( Vector3) , Name = "position"  )]
		public Variable positionOut;	
			
		[Parameter( VariableType.Output , typeof( Vector3) , Name = "result"  )]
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
			if(_camera_1==null)
			{
				errorMessage.Value = "Camera Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Example: on a full-screen camera at 1920 by 1080, (0.5, 0.5, 5) maps to (960, 540,
			// 5), with z passed through.
			result.Value = _camera_1.ViewportToScreenPoint(((Vector3)positionIn.Value));
			positionOut.Value = positionIn.Value;
			
			ActivateTrigger();
		}
	}
}
