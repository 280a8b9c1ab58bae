/*
 * Builds a Ray from the input camera through a viewport point and writes it to result. It copies
 * the input position to positionOut unchanged before firing the success trigger; a null or
 * destroyed camera writes an error message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("ViewportPointToRay","UnityEngine/Camera", ParentName="Camera Do")]
	[VisualLogicBlockDescription(@"Camera.ViewportPointToRay()

Input parameters:
 - Camera Instance (Camera)
 - position (Vector3)

Output parameters:
 - position (Vector3)
 - result (Ray)
")]
	public class CameraViewportPointToRayDo : LogicBlock
	{
		public Variable CameraIn;	
			
		[Parameter( VariableType.Output , typeof( string) , Name = "Error Message"  )]
		public Variable errorMessage;	
			
		[Parameter( VariableType.Input , typeof( Vector3) , Name = "position"  )]
		public Variable positionIn;	
			
		[Parameter( VariableType.Output , typeof( Vector3) , Name = "position"  )]
		public Variable positionOut;	
			
		[Parameter( VariableType.Output , typeof( Ray) , Name = "result"  )]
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
			
			// Only x and y matter here, in the 0 to 1 viewport range, and z is ignored; (0.5, 0.5,
			// z) gives the ray from the camera through the centre of its view.
			result.Value = _camera_1.ViewportPointToRay(((Vector3)positionIn.Value));
			positionOut.Value = positionIn.Value;
			
			ActivateTrigger();
		}
	}
}
